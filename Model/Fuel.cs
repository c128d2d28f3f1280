/*
 * Adds a price average over a payback span to the fuel data, reading from the current cycle's
 * block of the price table.
 */
namespace Model
{
    public class Fuel:DataAccess.Fuel
    {
        public Fuel()
        {}

        public float ComputeAvgPrice(float payback, int cy)
        {
            float priceSum  = 0;
            for (int i = 1; i <= payback; i++)
            {
                // Each cycle owns five price slots, so cy 2 with payback 3 sums price[6], price[7]
                // and price[8]; a payback of 0 leaves the sum 0 and the division gives NaN.
                priceSum = priceSum+ base.price[i+(cy-1) * 5];
            }
            float LifeAvgPrice = priceSum/ payback;
            return LifeAvgPrice;
        }
    }
}

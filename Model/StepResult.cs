/*
 * Captures one step for a vehicle: the number, sales and total cost of its last used package, plus
 * its CO2 before that package (from the previous package) and after it.
 */
namespace Model
{
    public class StepResult : DataAccess.StepResult
    {
        public StepResult()
        {}

        public void Update(Vehicle v)
        {
            int tpNo = v.GetLastTechPack(v.TechPacks);
	        int prevNo = v.GetPrevTechPack(tpNo,v.TechPacks);
            base.indexNo = v.indexNo;
	        base.Co2o = v.Co2t[prevNo];
	        base.Co2n = v.Co2t[tpNo];
            base.techPackNo = tpNo;
            base.techPackSales = v.Sales[tpNo];
            base.techPackCost = v.TechPacks[tpNo].TotCost;
        }
    }
}

/*
 * Converts refrigerant leakage into a CO2 equivalent and compares global warming potentials. Each
 * type's GWP is read through the base GetByType lookup, which overwrites the base state on every
 * call.
 */
namespace Model
{
    public class Refrigerant:DataAccess.Refrigerant
    {
        public Refrigerant()
        {}

        public float ComputeCo2Eqv(string rfType, float lifeLK, Economics econ, float[] VMT)
        {
            float Co2 = 0;
            float GWP = 0;
            float DRc = 0;
	        for(int iDR=1;iDR<VMT.Length;iDR++)
            {
		        DRc = DRc+ VMT[iDR] * econ.DRc[iDR];
            }

            float DRy = 0;
            for(int iDR=1;iDR<xLLY.Length;iDR++)
            {
                DRy = DRy + base.xLLY[iDR] * econ.DRc[iDR];
            }

            // xLLY is one fixed table for every type, so only GWP depends on rfType.
            base.GetByType(rfType);
	        GWP = base.GWP;

	        // lifeLK 2, DRy 3, GWP 100 and DRc 6 give 2*3*100/6 = 100.
	        Co2 = lifeLK * DRy * GWP/ DRc;

            return Co2;
        }

        public float ComputeGWPFactor(string rfTypen, string rfTypeo)
        {
            float gwp_n = 0;
            float gwp_o = 0;
            float factor = 0;

            base.GetByType(rfTypen);
            gwp_n = base.GWP;
            base.GetByType(rfTypeo);
            gwp_o = base.GWP;
            // A new type with half the old GWP gives 0.5. Afterwards the base holds the old type's
            // data.
            factor= gwp_n / gwp_o;
            return factor;
        }
    }
}

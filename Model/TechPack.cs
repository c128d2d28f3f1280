/*
 * Prices a technology package per unit of CO2 avoided (TARF) from its cost, discounted fuel
 * savings and a compliance credit, and inverts the package CO2 formula to recover a CAP value.
 * ComputeTARF reuses one Fuel object for the original, target and gasoline fuels, so each read
 * must follow the matching GetByType call.
 */
using System;

namespace Model
{
    public class TechPack:DataAccess.TechPack
    {
        double _TARF;
        bool _Used;
        double _TotCost;

        public TechPack()
        {}

        public double ComputeTARF(int Option, int cy, Economics econ, 
                                  float techCost, float AIE, float pipeCo2o, 
                                  float ARE, float refrCo2o, float GWPx, 
                                  float[] VMT, float lifeVMT, float EL_EC, 
                                  string fuelo, string fuelt, float fltSFx, float Co2trg)
        {
            float TARF = -1;
            float totCost = 0;
            float tarf = 0;

            Fuel fo = new Fuel();
            fo.GetByType(fuelo);
            float CDo = fo.CD;
            float EDo = fo.ED;
            float CAFEEqvo = fo.CAFEEqvx;

            fo.GetByType(fuelt);
            float CDt = fo.CD;
            float EDt = fo.ED;
            float CAFEEqvt = fo.CAFEEqvx;

            // Divides per-mile CO2 by CD times 44/12, the CO2-to-carbon mass ratio, giving a
            // per-mile fuel amount. The new amount applies the AIE reduction and the target fuel's
            // CD.
            float egCO2x = (float)Math.Round(pipeCo2o / (CDo *44f/12f),6);
            float npCO2x = (float)Math.Round(pipeCo2o * (1d- AIE)/ (CDt *44f/12f),6);

            float fuelSavings = 0;
	        for(int yr=1; yr<= econ.payback; yr++)
            {
		        // fo holds the target fuel at this point, so its prices are used. The index uses
		        // the same five-slot cycle offset as Fuel.ComputeAvgPrice, and econ.DRx discounts
		        // each year.
		        fuelSavings += fo.price[yr+(cy-1)*5] * (egCO2x - npCO2x) * VMT[yr] * econ.DRx[yr];
	        }

            float egEC = 0;
            float EDe = 0;
	        // When EL_EC is positive, the electricity consumed is priced each year and subtracted
	        // from the savings.
	        if (EL_EC > 0)
            {
		        Fuel fe = new Fuel();
                fe.GetByType("EL");
		        egEC = (egCO2x * EDo - npCO2x * EDt)* EL_EC / fe.ED; 
		        EDe = fe.CAFEEqvx;
                for(int yr = 1; yr <= econ.payback; yr++)
                {
			        fuelSavings -= fe.price[yr+(cy-1)*5] * egEC * VMT[yr] * econ.DRx[yr];
		        }
	        }

            float DRc = 0;
	        for(int yr = 1; yr < VMT.Length; yr++)
            {
		        DRc += VMT[yr] * econ.DRc[yr];
	        }

            float Eqv = 0;
	        // Option 2 weights the per-mile CO2 reduction by discounted VMT and option 3 by
	        // lifetime VMT; option 1 leaves Eqv unused.
	        if (Option == 2) 
            {
		        Eqv = (pipeCo2o *AIE + refrCo2o *GWPx *ARE) * DRc;
	        }
	        if (Option == 3) 
            {
		        Eqv = (pipeCo2o *AIE + refrCo2o *GWPx *ARE) * lifeVMT;
	        }

            float Co2eqvo = egCO2x *CAFEEqvo;
            float Co2eqvt = npCO2x *CAFEEqvt + egEC *EDe;

            // Loading gasoline must come after the savings loops, which read the target fuel's
            // prices from fo.
            fo.GetByType("G");
            float CDg = fo.CD;

            float CO2trg = Co2trg/ (CDg *44f/12f);

	        // Compares the inverse of the gasoline-equivalent target before and after the
	        // package's change in equivalent CO2, scaled by fine and fltSFx.
	        float cr = econ.fine *1/fltSFx *(1/ CO2trg-1/ (CO2trg-fltSFx *(Co2eqvt-Co2eqvo)));

            //total technology cost
            totCost= techCost - fuelSavings/ (1- econ.gap) - cr;

            // TARF stays -1 when AIE is not positive or Option is outside 1 to 3, and the package
            // search then skips the package.
            if (AIE > 0)
            {
                switch (Option)
                {
                    case 1:    
                        TARF = totCost; break;
                    case 2:    
                        tarf = totCost * (1 - econ.gap) / Eqv;  
	                    // Rounded to 8 places, then scaled by 1000.
	                    TARF = (float)Math.Round(tarf,8) * 1000; break;   
                    case 3:           
                        tarf = totCost / Eqv;
                        TARF = (float)Math.Round(tarf,8) * 1000; break;
                }
            }
            return TARF;
         }

        public float ComputeAdjustedCap(float Co2prv, float Co2adj, float AIE, float TEB)
        {
            float CAP = 0;
            // Inverse of Vehicle.ApplyTechPack: Co2prv 200, Co2adj 180, AIE 0.1 and TEB 0 give
            // (200 - 180) / 20 = 1, and CAP 1 maps 200 back to 180. An AIE or Co2prv of 0 yields
            // infinity or NaN.
            CAP = (Co2prv- (1- TEB *AIE) * Co2adj) / (AIE * Co2prv);
            return CAP;
        }

        public double TARF { get { return _TARF; } set { _TARF = value; } }

        public bool Used { get { return _Used; } set { _Used = value; } }

        public double TotCost { get { return _TotCost; } set { _TotCost = value; } }
    }
}

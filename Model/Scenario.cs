/*
 * Holds a scenario's settings together with its economics and target coefficients, and turns them
 * into CO2 or mpg targets for a fleet. ComputeTarget picks a flat, linear or logistic footprint
 * curve by targetFunType. The fitted curves take sales-weighted means over the fleet's vehicles,
 * skipping the placeholder at index 0. The combined-fleet and low-limit methods weight cars and
 * trucks by sales times the lifetime VMT totals from VehicleUse. GetById loads the base record and
 * the economics for the same id.
 */
using System;
using System.Collections.Generic;
namespace Model
{
    public class Scenario:DataAccess.Scenario
    {
        Economics _Econs;
        DataAccess.Target _target;
        public Scenario()
        {
            // Both are created only here and have no setters, so Econs and target are never null,
            // even before anything is loaded.
            _Econs = new Economics();
            _target = new DataAccess.Target();
        }

        //retrieve scenario and economics
        public new void GetById(int id)
        {
            // Declared with new, so it runs only when called through a Model.Scenario reference; a
            // call through a DataAccess.Scenario reference skips loading the economics.
            base.GetById(id);
            Econs.GetForScenario(id);
        }

        public float ComputeTarget(List<Vehicle> vehicles,string fleetType, int cy)
        {
            // Stays -1 when fleetType matches no case, for example "A" under the default function.
            float target = -1;

            switch (targetFunType)
            {
                case 1:
                    switch (fleetType)
                    {
                        case "C" ://"C" in mfr_cert_record.fleet_type (prior to that it was "A"];
                        case "A":
                            target = this.target.carA;
                            break;
                        case "T":
                            target = this.target.trkA;
                            break;
                    }
                    break;
                case 2:
                    switch (fleetType)
                    {
                        case "C":
                        case "A":
                            // carA to carD serve as LinearFit's a, b, xmin and xmax.
                            target = this.LinearFit(vehicles,cy,this.target.carA,this.target.carB,this.target.carC,this.target.carD);
                            break;
                        case "T":
                            target = this.LinearFit(vehicles, cy,this.target.trkA, this.target.trkB, this.target.trkC, this.target.trkD);
                            break;
                    }
                    break;
                case 3:
                    switch (fleetType)
                    {
                        case "C":
                        case "A":
                            // Under the logistic form, the same four coefficients become a, b, the
                            // footprint midpoint c and the scale d.
                            target = this.LogisticFit(vehicles,cy,this.target.carA, this.target.carB, this.target.carC, this.target.carD);
                            break;
                        case "T":
                            target = this.LogisticFit(vehicles,cy,this.target.trkA, this.target.trkB, this.target.trkC, this.target.trkD);
                            break;
                    }
                    break;
                default:
                    switch (fleetType)
                    {
                        case "C":
                            target = this.target.carA;
                            break;
                        case "T":
                            target = this.target.trkA;
                            break;
                    }
                    break;
            }
            return target;
        }

        public float ComputeLLTarget(float allTarget, List<Vehicle> cars, float carTarget, List<Vehicle> trucks, float trkTarget,string fleetType, int cy)
        {
            // Gives the target one fleet may drop to while the other fleet sits at its own target
            // plus tradeLimit, keeping the VMT-weighted combination at allTarget. Other fleet
            // types return 0.
            DataAccess.VehicleUse vu= new DataAccess.VehicleUse();
            float llTarget=0;

            float carVMT= 0;
            for(int i = 1;i<cars.Count;i++)
            {
                carVMT+= cars[i].cycleSales[cy]* vu.totCarVMT;
            }
            float truckVMT= 0;
            for(int i = 1;i<trucks.Count;i++)
            {
                truckVMT+= trucks[i].cycleSales[cy]* vu.totTruckVMT;
            }

            switch (fleetType)
            {
                case "C":
                    // allTarget 230, car weight 3, truck weight 1, truck target 270 and tradeLimit
                    // 10 give (920 - 280) / 3 = 213.33.
                    llTarget = (allTarget * (carVMT + truckVMT) - (trkTarget + tradeLimit) * truckVMT) / carVMT;
                    break;
                case "T":
                    llTarget =(allTarget * (carVMT + truckVMT) - (carTarget + tradeLimit) * carVMT) / truckVMT;
                    break;
            }
            return llTarget;
        }

       public float Compute2FWTarget(List<Vehicle> cars, float carTarget, List<Vehicle> trucks, float trkTarget, int cy)
       {
            DataAccess.VehicleUse vu = new DataAccess.VehicleUse();
            // VMT-weighted mean of the two fleet targets, not rounded. Weights 3 and 1 with
            // targets 200 and 280 give 220; two empty fleets give NaN.
            float all2FWTarget = -1;
            float carQ = 0;
            for (int i = 1; i < cars.Count; i++)
            {
                carQ += cars[i].cycleSales[cy] * vu.totCarVMT;
            }
            float truckQ = 0;
            for (int i = 1; i < trucks.Count; i++)
            {
                truckQ += trucks[i].cycleSales[cy] * vu.totTruckVMT;
            }
            all2FWTarget = (carQ *carTarget + truckQ *trkTarget)/(carQ+truckQ);
            return all2FWTarget;
       }


        //ComputeTarget via different target function
        private float LinearFit(List<Vehicle> vehicles, int cy, float a, float b, float xmin, float xmax)
        { 
            // Returns -1 when targetType, compared case-insensitively, is neither mpg nor co2.
            float target = -1;
            float fitted = 0;
            float salesSum = 0;
            float vfpSum = 0;

            for (int i = 1; i < vehicles.Count; i++)
            {
                salesSum+=  vehicles[i].cycleSales[cy];
            }

            for (int i = 1; i < vehicles.Count; i++)
            {
                float sales= vehicles[i].cycleSales[cy];
                float footPrint= vehicles[i].footPrint;

	            //calculate TFP for vehcile class
	            if (footPrint < xmin) 
                {
                    fitted = a;
	            }
	            // The fitted value is a below xmin, rises linearly to b across [xmin, xmax), and
	            // is b from xmax up. With a 200, b 300, xmin 40 and xmax 60, a footprint of 50
	            // gives 250.
	            if ((xmin <= footPrint)&& (footPrint < xmax))
                {
		            fitted = a + (b-a)/ (xmax-xmin) * (footPrint-xmin);
	            }
	            if (footPrint >= xmax) 
                {
		            fitted = b;
                }

	            vfpSum = vfpSum+ sales * fitted;
            }

            switch (targetType.ToLower()) 
            {
                case "mpg":
	                // For mpg the result is total sales over the sales-weighted sum, a harmonic
	                // form; for co2 it is a plain sales-weighted mean.
	                target = salesSum/ vfpSum;
                    break;
                case "co2":
	                target = vfpSum/ salesSum;
                    break;
            }

            return target;
        }

        private float LogisticFit(List<Vehicle> vehicles, int cy, float a, float b, float c, float d)
        {
            // h is a logistic weight between 0 and 1. It is 0.5 at footprint c and steeper for
            // smaller d, so each vehicle's value slides from the a end to the b end.
            float target  = -1;
            float w, g, h;

            float salesSum  = 0;
            float vfpSum  = 0;

            for(int i = 1; i < vehicles.Count; i++)
            {
	            salesSum = salesSum+ vehicles[i].cycleSales[cy];
            }

            float sales,footPrint;
            switch (targetType.ToLower())
            {
                case "mpg":
		            // The mpg curve blends 1/a and 1/b, and the result is inverted back. With a 40
		            // and b 20, a single vehicle at footprint c gives 1/(0.025 + 0.5*0.025) =
		            // 26.67.
		            w = 1/ a;
		            g = 1/ b -1/ a;

		            for(int i = 1; i < vehicles.Count; i++)
                    {
                        sales= vehicles[i].cycleSales[cy];
                        footPrint= vehicles[i].footPrint;
                        h = (float)Math.Exp((footPrint - c) / d);
			            h = h/ (1+ h);

			            vfpSum = vfpSum+ sales * (w+ g* h);
		            }

		            target = salesSum/ vfpSum;
                    break;
                case "co2":
		            // The co2 curve blends a and b directly, so a 200 and b 300 at footprint c
		            // give 250.
		            w =a;
		            g = b -a;

		            for(int i = 1; i < vehicles.Count;i++)
                    {
                        sales = vehicles[i].cycleSales[cy];
                        footPrint= vehicles[i].footPrint;

			            h = (float)Math.Exp((footPrint-c)/d);
			            h = h/(1+ h);

			            vfpSum = vfpSum+sales*(w+g*h);
		            }
		            target = vfpSum/ salesSum;
                    break;
            }
        return target;
    }

        public Economics Econs { get { return _Econs; } }

        public DataAccess.Target target { get { return _target; } }
    }
}

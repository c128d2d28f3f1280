/*
 * Runs a manufacturer's fleet through compliance. It loads the fleet's vehicles, picks the vehicle
 * whose next unused technology package has the lowest TARF, and tests sales-weighted CO2 averages
 * against targets. Vehicle lists hold a placeholder at index 0, so every loop starts at 1, and
 * each vehicle's package arrays keep the untreated baseline at index 0. A vehicle's current CO2 is
 * Co2t at its highest used package, found by GetLastTechPack, so marking packages Used is what
 * moves the averages. IsTargetMet stores its verdict in flags that Reset clears, along with the
 * tech cost total.
 */
using System;
using System.Collections.Generic;
using DataAccess;

namespace Model
{
    public class Manufacturer:DataAccess.Manufacturer
    {
        bool _isTargetMet;
        bool _isOverComply;
        bool _AllPacksUsed;  
        DataAccess.Credit _credit = null;

        public Manufacturer()
        {
            Reset();
        }

        /// <summary>
        /// cy is not stored; only the name is set before the flags are cleared.
        /// </summary>
        public Manufacturer(string name, int cy)
        {
            base.name = name;
            Reset();
        }

        //get vehicle class from fleet		
        public List<Vehicle> GetVehicles(int sid, string mfr, string fleetType, int cy)
        {
            // The placeholder keeps vehicle positions aligned with the 1-based loops used by every
            // method here.
            List<Vehicle> vehicles = new List<Vehicle>();
            //Initial dummy vehicle object
            vehicles.Add(new Vehicle());

            base.GetVehicleIDs(sid, mfr, fleetType);
            // VehicleIDs is read from index 1, so its slot 0 is skipped, just like the list's slot
            // 0.
            for(int vid=1; vid<base.VehicleIDs.Length;vid++)
            {
                int id= base.VehicleIDs[vid];

                Vehicle v = new Vehicle();
                // Level 2 makes Vehicle.GetById also build the per-package arrays, TechPacks
                // entries and VMT profile that the package search and averages need.
                v.GetById(id,cy,2);
                vehicles.Add(v);
            }
            return vehicles;
        }

        //Get the max cost effectiveness technology package
        public int FindTopVehicle(List<Vehicle> vehicles)
        {
            // Slot 0 stays 0 and is never compared, because the scan below begins at 1.
            float [] nextTarf= new float[vehicles.Count];
	        for(int id=1; id<vehicles.Count;id++)
            {
                int upBound= vehicles[id].TechPacks.Count;
		        int nextNo=-1;
                for(int ln=1; ln< upBound; ln++)
                {
			        // Packages whose TARF is -1 were not costed and are passed over, so the first
			        // package that is neither used nor -1 becomes the candidate;
			        // Vehicle.GetNextTechPack uses the same rule.
			        if ((!vehicles[id].TechPacks[ln].Used) && (vehicles[id].TechPacks[ln].TARF != -1)) 
                    {
				        nextNo = ln;
				        break;
			        }
		        }
		        // nextNo is -1 when nothing is left. Such a vehicle is flagged and given a huge
		        // sentinel, so it loses any comparison with a real TARF.
		        if (nextNo > 0) 
                {
			        nextTarf[id] =(float) vehicles[id].TechPacks[nextNo].TARF;
		        } 
                else 
                {
			        vehicles[id].AllPacksUsed = true;	
                    nextTarf[id] = (float)100000000000.00;
		        }
	        }
	        // Ties go to the later vehicle because of <=, so TARFs 5, 3, 3 give index 3. If every
	        // vehicle holds the sentinel, the last index is returned; AreAllPacksUsed is what
	        // reports that case.
	        float minVal = nextTarf[1]; 
	        int topNo = -1;
	        for(int i=1; i< nextTarf.Length;i++)
            {
		        if (nextTarf[i] <= minVal) 
                {
			        minVal = nextTarf[i];
                    topNo = i;
                }
	        }
            
	        return topNo;
        }

        // All technology packages for all vehicles in this manufacturer applied
        public bool AreAllPacksUsed(List<Vehicle> vehicles)
        {
            // A fleet holding only the placeholder counts as all used. The result depends on the
            // AllPacksUsed flags that FindTopVehicle sets.
            bool allPacksUsed = true;

	        for(int vid = 1; vid< vehicles.Count;vid++)
            {
                Vehicle v=vehicles[vid];
		        if (v.AllPacksUsed==false) 
                {
			        allPacksUsed = false;
			        break;
		        }
	        }
	        return allPacksUsed;
        }

        public void Reset()
        {
            // Only the manufacturer's own state is cleared; ResetTechPacks clears the vehicles'
            // package state.
            _isTargetMet = false;
            _isOverComply = false;
            AllPacksUsed = false;
            base.TotTechCost = 0;
        }

        public void ResetTechPacks(List<Vehicle> vehicles)
        {
            for (int i = 1; i < vehicles.Count; i++)
            {
                Vehicle v = vehicles[i];
                v.AllPacksUsed = false;
                // Index 0 is kept so each vehicle falls back to its untreated CO2. Packages from 1
                // up are unmarked and their computed values are zeroed.
                for (int ln = 1; ln < v.TechPacks.Count; ln++)
                {
                    v.TechPacks[ln].Used = false;
                    v.tpCo2t[ln] = 0;
                    v.tpBKF[ln] = 0;
                    v.rfCo2t[ln] = 0;
                    v.rfBKF[ln] = 0;
                    v.Co2t[ln] = 0;
                }
            }
        }

        public double TotalSales(List<Vehicle> vehicles, int cy)
        {
            double totSales = 0;
            for (int i = 1; i < vehicles.Count;i++)
            {
                totSales = totSales + vehicles[i].cycleSales[cy];
            }
            return totSales;
        }

        public float ComputeAvgCo2(List<Vehicle> vehicles, int cy)
        {
		    // Sales-weighted mean of each vehicle's CO2 at its last used package (the baseline if
		    // none), rounded to 2 places. Sales of 100 at 200 and 300 at 300 give (20000 + 90000)
		    // / 400 = 275. Zero total sales gives NaN.
		    float CO2avg = 0;
            float salesSum = 0;
            float productSum =0;
            float product = 0;

		    for(int i =1; i< vehicles.Count;i++)
            {
                Vehicle v=vehicles[i];
			    int tpNo = v.GetLastTechPack(v.TechPacks);
                product = v.cycleSales[cy] * v.Co2t[tpNo];
			    productSum = productSum+ product;
			    salesSum = salesSum+ v.cycleSales[cy];
		    }

            CO2avg = productSum / salesSum;
		    return (float)Math.Round(CO2avg,2);
	    }

        public float ComputeAvgCo2(float Co2avg_p, Vehicle v, List<Vehicle> vehicles, int cy)
        {
		    // Updates a previous average for one step of vehicle v instead of recomputing every
		    // vehicle. v's new package must already be marked Used, so that GetLastTechPack finds
		    // it.
		    float Co2avg = 0;
            float salesSum = 0;
            for (int i = 1; i < vehicles.Count; i++)
            {
                salesSum = salesSum + vehicles[i].cycleSales[cy];
            }
            int thisNo = v.GetLastTechPack(v.TechPacks);
            int prevNo = v.GetPrevTechPack(thisNo,v.TechPacks);

		    //deduct the impact of the last package from the weighted average Co2
            float diffCo2 = v.Co2t[prevNo] - v.Co2t[thisNo];
            // A previous average of 275, total sales of 400, and v with sales 100 moving from 220
            // to 200 give (275*400 - 20*100) / 400 = 270.
            Co2avg = (Co2avg_p * salesSum - diffCo2 * v.cycleSales[cy]) / salesSum;
		    return (float)Math.Round(Co2avg,2);
	    }

        public float Compute2FWAvgCo2(List<Vehicle> cars, float carCo2avg, List<Vehicle> trucks, float trkCo2avg, int cy)
        {
            // Blends the car and truck averages, weighting each fleet by its sales times the
            // per-vehicle lifetime VMT total, and rounds to 1 place. Weights 3 and 1 with averages
            // 200 and 280 give 220.
            DataAccess.VehicleUse vu = new DataAccess.VehicleUse();
            float all2FWCO2avg = 0;
            float carQ = 0;
            float truckQ = 0;
            for (int v = 1; v < cars.Count; v++)
            {
                carQ += cars[v].cycleSales[cy];
            }
            carQ *= vu.totCarVMT;
            for (int v = 1; v < trucks.Count; v++)
            {
                truckQ += trucks[v].cycleSales[cy];
            }
            truckQ *= vu.totTruckVMT;
            all2FWCO2avg = (carQ * carCo2avg + truckQ * trkCo2avg) / (carQ + truckQ);
            return (float)System.Math.Round(all2FWCO2avg, 1);
        }

        //Target met if the rounded actual value does not exceed the rounded target
        public void IsTargetMet(float actual, float target)
        {
            // Both sides are compared at 2 decimals. A target of 250.004 and an actual of 249.0
            // meet the target and also over-comply, since the gap is exactly 1.
            target = (float)System.Math.Round(target, 2);
            actual = (float)System.Math.Round(actual, 2);

            _isTargetMet = actual <=target;
            //Over 1 g/mi is defined as the difference between the targets and adjusted CO2
            _isOverComply = (target - actual) >= 1;
        }

        //fleet low limit
        public bool IsFleetLowLimMet(float actual, float lowLim)
        {
            bool isTargetMet = false;
            lowLim = (float)System.Math.Round(lowLim, 2);
            actual = (float)System.Math.Round(actual, 2);
            // The low limit is met when the rounded actual is at or below the rounded limit.
            isTargetMet = actual <= lowLim;
            return isTargetMet;
        }

        public bool IsFleetOverComply(float actual, float target)
        {
            bool isOverComply = false;
            target = (float)System.Math.Round(target, 2);
            actual = (float)System.Math.Round(actual, 2);
            // Applies the same rule as the over-compliance flag in IsTargetMet, but returns the
            // result and leaves the stored flags unchanged.
            isOverComply = (target - actual) >= 1;
            return isOverComply;
        }

        //Calc the performance allowed for full credit exhaust
        public float ComputeAdjustedCo2(List<Vehicle> vehicles, Vehicle lv, float target, int cy)
        {
            // Solves for the CO2 that lv alone would need for the fleet average to equal target,
            // holding every other vehicle at its last used package.
            float Co2avg = 0;
            float salesSum = 0;
            float productSum = 0;
            // lv is matched by indexNo, not by reference. Its sales still enter salesSum, but its
            // CO2 is left out of productSum.
            int dv = vehicles.FindIndex(vh => vh.indexNo == lv.indexNo);
            for(int v = 1; v < vehicles.Count;v++)
            {
                if (v != dv)
                {
                    Vehicle vh=vehicles[v];
                    int tpNo = vh.GetLastTechPack(vh.TechPacks);
                    productSum = productSum + vehicles[v].cycleSales[cy] * vehicles[v].Co2t[tpNo];
                }
                salesSum = salesSum + vehicles[v].cycleSales[cy];
            }
            // Target 270, total sales 400, a sales-weighted sum of 90000 for the other vehicles
            // and lv sales of 100 give (108000 - 90000) / 100 = 180.
            Co2avg = (target * salesSum - productSum) / vehicles[dv].cycleSales[cy];
            Co2avg = (float)System.Math.Round(Co2avg, 2);
            return Co2avg;
        }

	    //Calculate the real CO2 with adj value
        public float CalcAdjustedCo2(List<Vehicle> vehicles, Vehicle lv, int np, float[] Co2avg, int cy)
        {
		    // Co2avg[1] and Co2avg[2] are two fleet averages. The result is the CO2 that lv needs,
		    // starting from its package before np, for the fleet average to shift by Co2avg[2] -
		    // Co2avg[1].
		    float Co2avg_adj = 0;
		    float salesSum = 0;
		
            for(int i=1; i<vehicles.Count;i++)
            {
                salesSum = salesSum + vehicles[i].cycleSales[cy];
            }

            int tpNo = lv.GetPrevTechPack(np,lv.TechPacks);
            //Deduct the impact of the previous package from the weighted average Co2 for the mfr's fleet.
            Co2avg_adj = ((Co2avg[2] - Co2avg[1]) * salesSum + lv.Co2t[tpNo] * lv.cycleSales[cy]) / lv.cycleSales[cy];
            // Averages of 275 then 270, total sales 400, previous-package CO2 of 220 and lv sales
            // of 100 give (-5*400 + 22000) / 100 = 200.
            Co2avg_adj = (float)System.Math.Round(Co2avg_adj, 2);
            return Co2avg_adj;
        }

        public float ComputeAdjustedCo2avg(float allTarget, List<Vehicle> cars, float carTarget, float carCo2avg,
            List<Vehicle> trucks, float trkTarget, float trkCo2avg, 
            string fleetType, int cy)
        {
            // Finds the average the named fleet must reach for the VMT-weighted combined average
            // to equal allTarget, with the other fleet held at its actual average. Fleet types
            // other than C and T return 0.
            DataAccess.VehicleUse vu = new DataAccess.VehicleUse();
            float adjAvgCO2 = 0;

            float carVMT=0;
            for(int i=1; i<cars.Count;i++)
            {
                carVMT+= cars[i].cycleSales[cy]* vu.totCarVMT;
            }
            float truckVMT=0;
            for(int i=1; i<trucks.Count;i++)
            {
                truckVMT+= trucks[i].cycleSales[cy]* vu.totTruckVMT;
            }

            switch(fleetType)
	        {
	            case "C":
		            // allTarget 230, car weight 3, truck weight 1 and trucks at 280 give (230*4 -
		            // 280) / 3 = 213.33.
		            adjAvgCO2 = (allTarget *(carVMT + truckVMT)-trkCo2avg *truckVMT)/carVMT; break;
                case "T":
		            adjAvgCO2 = (allTarget *(carVMT + truckVMT)-carCo2avg *carVMT)/truckVMT; break;
	        }
            return adjAvgCO2;
        }

        public DataAccess.Credit credit { get { return _credit; } }

        public bool AllPacksUsed { get { return _AllPacksUsed; } set { _AllPacksUsed = value; } }

        public bool isTargetMet { get { return _isTargetMet; } }

        public bool isOverComply { get { return _isOverComply; } }

    }
}

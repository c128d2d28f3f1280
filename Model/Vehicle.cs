/*
 * Holds one vehicle's data plus per-package state: arrays indexed by package number, with slot 0
 * the untreated baseline, and a matching TechPacks list. GetById with a level above 1 sizes these
 * arrays from the cycle's package count and copies the fleet's VMT profile. The package helpers
 * find the next candidate, the last applied package and the previous costed package, and the Apply
 * methods scale CO2 by a package's effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model
{
    public class Vehicle:DataAccess.Vehicle
    {
        float[] _tpCo2t;
        float[] _rfCo2t;
        float[] _Co2t;
        float[] _tpBKF;
        float[] _rfBKF;
        string[] _refrigType;
        string[] _fuelType;
        double[] _Sales;
        float[] _VMT;
        Fuel _fuel;
        List<TechPack> _techPacks;
        bool _AllPacksUsed;

        public Vehicle()
        {
            _fuel = new Fuel();
            _techPacks = new List<TechPack>();
        }

        //retrieve vehicle from mfr_cert_record
        public void GetById(int id, int cy, int lv)
        {
            base.GetById(id);

            // With lv of 1 only the base record loads, and the package arrays and VMT stay null.
            if(lv > 1)
            {
                TechPack techPack=new TechPack();
                int numPacks = techPack.GetPackCountForCycleAndTypeNo(cy, base.typeNo);
                // Each array has one slot per package plus slot 0. Slot 0 starts at the record's
                // CO2 with no refrigerant share and with factors of 1, so Co2t[0] is the baseline
                // total.
                tpCo2t = new float[numPacks + 1];
                tpCo2t[0] = base.tpCo2r;

                rfCo2t = new float[numPacks + 1];
                rfCo2t[0] = 0;

                tpBKF = new float[numPacks + 1];
                tpBKF[0] = 1;

                rfBKF = new float[numPacks + 1];
                rfBKF[0] = 1;

                Co2t = new float[numPacks + 1];
                Co2t[0] = tpCo2t[0]+ rfCo2t[0];

                refrigType = new string[numPacks + 1];
                refrigType[0] = base.refrigTyper;

                fuelType = new string[numPacks + 1];
                fuelType[0] = base.fuelTyper;

                Sales = new double[numPacks + 1];

                // Adds numPacks + 1 entries so that TechPacks indices match the arrays, index 0
                // included. Entries are appended to whatever the list already holds.
                for (int i = 0; i <= numPacks; i++)
                {
                    TechPacks.Add(new TechPack());
                }

                //the fuel for this vehicle
                fuel.GetByType(base.fuelTyper);

                DataAccess.VehicleUse vu = new DataAccess.VehicleUse();
                // The array is sized from the car profile for both fleets. Slot 0 stays 0, and a
                // fleet type other than C or T leaves every slot 0.
                VMT = new float[vu.carVMT.Length];
	            for(int i = 1; i < VMT.Length; i++)
                {
		            if (base.fleetType=="C") 
                    {
			            VMT[i] = vu.carVMT[i];
                    } 
                    else if (base.fleetType=="T") 
			            VMT[i] = vu.truckVMT[i];
                }
            }
        }

        // Get next technology packages for this vehicle
        public int GetNextTechPack(List<TechPack> TechPacks)
        {
            // Returns the first unused package with a TARF, or -1 when none is left.
            int nextNo = -1;
            for (int ln = 1; ln < TechPacks.Count; ln++)
            {
                if ((!TechPacks[ln].Used) && (TechPacks[ln].TARF != -1))
                {
                    nextNo = ln;
                    break;
                }
            }
            return nextNo;
        }

        //Save result for each vehicle into mfr_cert_record
        public void SaveResults(List<Vehicle> vehicles, int cy)
        {
            // Works on the list passed in, not on this vehicle. Each vehicle's stored CO2 is Co2t
            // at its last used package, or the baseline if none is used.
            for(int v=1; v < vehicles.Count; v++)
            {
                Vehicle vehicle = vehicles[v];
                int tpNo = vehicle.GetLastTechPack(vehicle.TechPacks);
                vehicle.cycleCo2[cy] = vehicle.Co2t[tpNo];
                vehicle.SaveByIdAndCycle(vehicle.id,cy);
            }
        }

        // Get previous technology packages for this vehicle
        public int GetPrevTechPack(int thisNo, List<TechPack> TechPacks)
        {
            // Returns the nearest lower package with a TARF, whether used or not, or 0 (the
            // baseline) when none exists or thisNo is 1 or less.
            int prevNo = 0;
            if (thisNo > 1)
            {
               for(int ln=thisNo-1;ln>=1;ln--)
               {
		            if (TechPacks[ln].TARF != -1) 
                    {
			            prevNo = ln;
			            break;
		            }
	            }
            }
            return prevNo;
        }

        // Get used technology packages for this vehicle
        public int GetLastTechPack(List<TechPack> TechPacks)
        {
            // Returns the highest-numbered used package, or 0 when none is used.
            int tpNo = 0;
            for(int ln=1; ln < TechPacks.Count; ln ++)
            {
	            if (TechPacks[ln].Used) 
                {
		            tpNo = ln;
	            }
            }
            return tpNo;
        }

        // Apply technology packages logic to the vehicle
        public float ApplyTechPack(float Co2t, float Cap, float AIE, float TEB)
        {
            // Co2t 200, Cap 1, AIE 0.1 and TEB 0 give 180; a TEB of 0.5 raises the ratio to
            // 0.9/0.95 and the result to 189.47.
            float ratio = (float)((1d- Cap * AIE)/ (1d- TEB * AIE));
            float co2 = (float)System.Math.Round(ratio * Co2t, 2);
            return co2;
        }

        public float ApplyRefrPack(float Co2t, float Cap, float ARE, float GWPx, float TEB)
        {
            // Uses the same scaling with ARE in place of AIE, multiplied by the GWP ratio GWPx.
            float ratio = (float)((1d- Cap * ARE) * GWPx/ (1d- TEB * ARE));
            float co2 = (float)System.Math.Round(ratio * Co2t, 2);
            return co2;
        }

        //get tech pack based on Sales, CAP and CEB adjustments
        public double GetTechPackSales(double Sales, float CAP, float CEB)
        {
            // Sales 1000, CAP 0.6 and CEB 0.2 give 400; a CAP below CEB gives a negative count.
            double Q_tp = Sales * (CAP - CEB);
            return Q_tp;
        }
        public Fuel fuel { get { return _fuel; } }

        public List<TechPack> TechPacks { get { return _techPacks; } }

        public float[] Co2t { get { return _Co2t; } set { _Co2t = value; } }

        public float[] tpCo2t { get { return _tpCo2t; } set { _tpCo2t = value; } }

        public float[] rfCo2t { get { return _rfCo2t; } set { _rfCo2t = value; } }
        
        public float[] tpBKF { get { return _tpBKF; } set { _tpBKF = value; } }

        public float[] rfBKF { get { return _rfBKF; } set { _rfBKF = value; } }

        public string[] refrigType {get{return _refrigType;}set{_refrigType=value;}}

        public string[] fuelType { get { return _fuelType; } set { _fuelType = value; } }

        public float[] VMT { get { return _VMT; } set { _VMT = value; } }

        public double[] Sales { get { return _Sales; } set { _Sales = value; } }

        public bool AllPacksUsed { get { return _AllPacksUsed; } set { _AllPacksUsed = value; } }
    }
}

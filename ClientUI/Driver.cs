using System;
using System.Collections.Generic;
using Common;

// Use the Model namespace:
using Model;

// Driver class for Omega app.
// Users should run different scenarios through this class.
namespace ClientUI
{
    class Driver
    {
        private Logger lg;
        private Logger lgTarf;

        internal Driver()
        {
            lg = new Logger();
            lgTarf = new Logger();
        }

        internal void Go(int scenarioID)
        {
            string line = "\t";

            SetupLogFiles(scenarioID);

            // Get the Scenario we are going to work with
            Model.Scenario scen = new Model.Scenario();
            // This runs before GetById and uses only the ID. The order is kept as written.
            scen.SaveCycleSales(scenarioID);
            scen.GetById(scenarioID);

            // Get the manufacturers for the scenario
            scen.GetManufacturers(scen.id);
            // Manufacturers are 1-based as well, so this is the last usable index rather than a
            // count. The loop below runs idx from 1 up to and including it.
            int num_mf = scen.Manufacturers.Length - 1;

            for (int cy = 1; cy <= scen.cycles; cy++)
            {
                // The target coefficients are reloaded every cycle, so each cycle's log header and
                // targets reflect that cycle only.
                scen.target.GetForScenarioAndCycle(scenarioID, cy);

                // Output the target equation coefficients
                string header = "------------------------------------------------------------------------------------------------------------" + Environment.NewLine + "  CYCLE " + cy;
                string footer = Environment.NewLine + "------------------------------------------------------------------------------------------------------------";
                string coeffs = "\tTarget Coeffs: (A=" + scen.target.carA.ToString(".0") + ", B=" + scen.target.carB.ToString(".0") + ", C=" + scen.target.carC.ToString(".0") + ", D=" + scen.target.carD.ToString(".0") + ")";
                if (scen.fleetType == 2)
                {
                    coeffs += " , (A=" + scen.target.trkA.ToString(".0") + ", B=" + scen.target.trkB.ToString(".0") + ", C=" + scen.target.trkC.ToString(".0") + ", D=" + scen.target.trkD.ToString(".0") + ")";
                }
                lg.WriteToTextFile(header + coeffs + footer);
                lgTarf.WriteToTextFile(header + footer);

                // Need to loop through each mf in the scenario
                for (int idx = 1; idx <= num_mf; idx++)
                {

                    // Get the manufacturer 
                    string n = scen.Manufacturers[idx];
                    Model.Manufacturer mf = new Model.Manufacturer(n, cy);
                    mf.scenarioID = scen.id;

                    // Get all the vehicles for the manufacturer
                    List<Vehicle> vehicles = mf.GetVehicles(mf.scenarioID, mf.name, "A", cy);

                    // Load the techpacks for each vehicle
                    LoadTechPacks(vehicles, cy);

                    // Now set up the Base CO2 equivalent emissions values for refrgerants
                    ComputeRefrigerantCo2Equiv(vehicles, scen.Econs);

                    // Generate the Backout Adjustment Factors
                    ComputeBackoutFacts(vehicles, cy);

                    // Determine the manufacturer's initial average Target Co2
                    List<Vehicle> cars = new List<Vehicle>();
                    List<Vehicle> trucks = new List<Vehicle>();

                    // Add a dummy car at the begining of the car list
                    cars = vehicles.FindAll(vh => vh.fleetType == "C");
                    // This puts a placeholder at index 0 so the car list keeps the 1-based
                    // convention used by every loop here (i starts at 1). Anything that iterates
                    // these lists must skip element 0.
                    cars.Insert(0, new Vehicle());

                    // The car index starts at 1, but there is a dummy vehicle, so it is 1 more
                    mf.carSales = mf.TotalSales(cars, cy);

                    // Add a dummy truck at the begining of the truck list
                    trucks = vehicles.FindAll(vh => vh.fleetType == "T");
                    // This placeholder at index 0 means a Count of 1 later signals that the
                    // manufacturer has no trucks.
                    trucks.Insert(0, new Vehicle());
                    mf.trkSales = mf.TotalSales(trucks, cy);

                    // Compute the target for all vehicles
                    float allCo2avg = scen.ComputeTarget(vehicles, "A", cy);
                    // This must run after the refrigerant and backout steps above, because the
                    // TARFs read rfCo2t[0], tpBKF and rfBKF. ApplyTechPack ranks vehicles by these
                    // TARFs.
                    ComputeTARFs(scen.TARFoption, scen.fleetType, mf.carSales, mf.trkSales, allCo2avg, vehicles, scen.Econs, cy);
                    line = "\t" + mf.name + Environment.NewLine + Environment.NewLine + "\tIndex\tType\tTP\t    TARF";
                
                    lgTarf.WriteToTextFile(line);
                    logTARFs(vehicles);

                    float r_car = 0;
                    float r_trk = 0;
                    float co2avg_car = 0;
                    float co2avg_car2 = 0;
                    float co2avg_trk2 = 0;

                    // One way fleet
                    if (scen.fleetType == 1)
                    {
                        // Compute the manufacturer's average Co2 value baseline
                        co2avg_car = mf.ComputeAvgCo2(vehicles, cy);
                        mf.Co2trg = allCo2avg;
                        mf.Co2avg = co2avg_car;

                        ReDesign(mf, vehicles, "A", scen.Econs, cy);
                    }
                    else
                    {
                        // Two way fleet
                        r_car = scen.ComputeTarget(cars, "C", cy);

                        // Skip the manufacturer when it has no trucks
                        if (trucks.Count == 1)
                        {
                            continue;
                        }

                        r_trk = scen.ComputeTarget(trucks, "T", cy);
                        co2avg_car2 = mf.ComputeAvgCo2(cars, cy);
                        co2avg_trk2 = mf.ComputeAvgCo2(trucks, cy);

                        // Handle a 2 way fleet system with trading between car and trucks
                        if (scen.tradeLimit > 0)
                        {
                            allCo2avg = scen.Compute2FWTarget(cars, r_car, trucks, r_trk, cy);
                            co2avg_car = mf.Compute2FWAvgCo2(cars, co2avg_car2, trucks, co2avg_trk2, cy);
                            mf.carCo2trg = r_car;
                            mf.trkCo2trg = r_trk;
                            mf.carLoLimit = scen.ComputeLLTarget(allCo2avg, cars, r_car, trucks, r_trk, "C", cy);
                            mf.trkLoLimit = scen.ComputeLLTarget(allCo2avg, cars, r_car, trucks, r_trk, "T", cy);

                            mf.Co2trg = allCo2avg;
                            mf.Co2avg = co2avg_car;

                            ReDesign(mf, vehicles, cars, trucks, scen.Econs, scen.tradeLimit, cy);
                        }
                        else if (scen.tradeLimit == 0)
                        {
                            // Handle a 2 way fleet system with trading between car and trucks with NO headroom
                            mf.Co2trg = r_car;
                            mf.Co2avg = co2avg_car2;
                            ReDesign(mf, cars, "C", scen.Econs, cy);

                            mf.Co2trg = r_trk;
                            mf.Co2avg = co2avg_trk2;
                            ReDesign(mf, trucks, "T", scen.Econs, cy);
                        }
                    }
                }
            }
        }

        // Iterate through the stepwise redesign logic using one way fleet type
        private void ReDesign(Model.Manufacturer mf, List<Vehicle> vehicles, string fleetType, Model.Economics econs, int cy)
        {

            Model.StepResult result = new Model.StepResult();

            // This clears the manufacturer's running state before the first result row, which
            // records the step-0 baseline.
            mf.Reset();
            result.Add(mf.scenarioID, mf.name, cy, fleetType, mf.Co2trg, 0, 0, mf.Co2avg, mf.TotTechCost);
            mf.IsTargetMet(mf.Co2avg, mf.Co2trg);

            // Output the details of the manufacturer
            string line = "\t" + mf.name + " Baseline Co2avg = " + mf.Co2avg.ToString(".00") + ", Target Co2avg = " + mf.Co2trg.ToString(".00") + ", Fleet Type = '" + fleetType + "'" + Environment.NewLine;
            lg.WriteToTextFile(line);

            line = "\tStep\tIndex\tType\tCo2pipe\tCo2tot\tTP\t  TARF \t\tCo2pipe\tCo2tot\t    Co2avg\t    TotCost \r";
            lg.WriteToTextFile(line);

            Model.Vehicle v = new Model.Vehicle();

            // The loop ends when the target is met or no vehicle has packs left. Each pass applies
            // at most one pack to one vehicle.
            while (!mf.isTargetMet && !mf.AllPacksUsed)
            {
                // Add another step
                result.step += 1;

                // Apply the next technology package available
                v = ApplyTechPack(vehicles, cy);

                // If there is a new technology add the values to the vehicle and manufacturer
                if (!v.AllPacksUsed)
                {
                    // Compute the average Co2 value
                    mf.Co2avg = mf.ComputeAvgCo2(vehicles, cy);

                    // Update the current step result
                    result.Update(v);

                    // Accumulate the vehicle cost per step
                    mf.TotTechCost += result.techPackCost;

                    // Insert the new step detail with the results
                    result.Add(mf.scenarioID, mf.name, cy, fleetType, mf.Co2trg, 0, 0, mf.Co2avg, mf.TotTechCost);
                    logStep(result.step.ToString() + "-", mf, v);
                }
                else
                {
                    // There are no more packs
                    mf.AllPacksUsed = mf.AreAllPacksUsed(vehicles);
                }

                // Test is the target has been reached
                mf.IsTargetMet(mf.Co2avg, mf.Co2trg);
            }

            // Now test for overcompiance adjustment
            int tp = v.GetLastTechPack(v.TechPacks);
            // Over-compliance is only reversed when the last pack costs at least the threshold.
            // Cheaper packs are left fully applied, and with no pack applied there is nothing to reverse.
            if (mf.isOverComply == true && tp > 0 && v.TechPacks[tp].Cost >= econs.threshCost)
            {
                // The pack's cost is taken out first and then added back at its adjusted capacity,
                // so TotTechCost counts the adjusted pack once.
                mf.TotTechCost -= v.TechPacks[tp].TotCost;
                AdjustForOverComply(vehicles, v, cy, mf.Co2trg);
                mf.Co2avg = mf.ComputeAvgCo2(vehicles, cy);
                mf.TotTechCost += v.TechPacks[tp].TotCost;

                result.Update(v);
                // This replaces the row for the final step with the adjusted figures rather than
                // adding a new step.
                result.Remove(mf.name, cy, fleetType, result.step);
                result.Add(mf.scenarioID, mf.name, cy, fleetType, mf.Co2trg, 0, 0, mf.Co2avg, mf.TotTechCost);
                logStep(result.step.ToString() + "-OC", mf, v);
            }

            lg.WriteToTextFile("");

            // Save the results to the vehicle records for the cycle
            v.SaveResults(vehicles, cy);
        }

        // Iterate through the stepwise redesign logic using two way fleet type
        private void ReDesign(Model.Manufacturer mf, List<Vehicle> vehicles, List<Vehicle> cars, List<Vehicle> trucks, Model.Economics econs, float tradeLimit, int cy)
        {

            Model.StepResult result = new Model.StepResult();
            // The step-0 row is written from carCo2avg[2] and trkCo2avg[2] before they are
            // recomputed below.
            result.Add(mf.scenarioID, mf.name, cy, "", mf.Co2trg, mf.carCo2avg[2], mf.trkCo2avg[2], mf.Co2avg, mf.TotTechCost);
            mf.IsTargetMet(mf.Co2avg, mf.Co2trg);

            bool allCarsAppliedPacks = false;
            bool allTrksAppliedPacks = false;
            bool carFleetLoLimitMet = false;
            bool trkFleetLoLimitMet = false;
            bool isOverComply = false;

            // Slot [1] holds the averages before the current step and slot [2] holds the averages
            // after it. Each pass copies [2] into [1] first.
            mf.carCo2avg[1] = mf.ComputeAvgCo2(cars, cy);
            mf.trkCo2avg[1] = mf.ComputeAvgCo2(trucks, cy);

            // Set the latest baseline as a starting point
            mf.carCo2avg[2] = mf.carCo2avg[1];
            mf.trkCo2avg[2] = mf.trkCo2avg[1];

            // Output the details of the manufacturer
            string line = "\t" + mf.name + Environment.NewLine;

            line += "\tBaseline Co2avg(C) = " + mf.carCo2avg[1].ToString(".00") + ", Co2avg(T) = " + mf.trkCo2avg[1].ToString(".00") +
                ", Baseline Co2avg(A) = " + mf.Co2avg.ToString(".00") + Environment.NewLine +
                "\tTarget   Co2avg(C) = " + mf.carCo2trg.ToString(".00") + ", Co2avg(T) = " + mf.trkCo2trg.ToString(".00") +
                ", Target   Co2avg(A) = " + mf.Co2trg.ToString(".00") + Environment.NewLine +
                "\tLowlimit Co2avg(C) = " + mf.carLoLimit.ToString(".00") + ", Co2avg(T) = " + mf.trkLoLimit.ToString(".00") +
                Environment.NewLine;
            lg.WriteToTextFile(line);

            line = "\tStep\tIndex\tType\tCo2\tTP\t  TARF \t\tCo2(C)\tCo2(T)\tCo2\t\tCo2(C)\tCo2(T)\tCo2(A)\t  TotCost \r";
            lg.WriteToTextFile(line);

            Model.Vehicle v = new Model.Vehicle();
            int tp;

            while (!mf.isTargetMet && !mf.AllPacksUsed)
            {
                // Reset this result as a baseline for next step
                mf.carCo2avg[1] = mf.carCo2avg[2];
                mf.trkCo2avg[1] = mf.trkCo2avg[2];

                // A pack is applied only while some fleet is still above its low limit and still
                // has packs. Otherwise the pass changes nothing and the loop relies on the checks
                // at the bottom to end.
                if ((!carFleetLoLimitMet && !allCarsAppliedPacks) || (!trkFleetLoLimitMet && !allTrksAppliedPacks))
                {
                    // Apply the next technology package available
                    v = ApplyTechPack(vehicles, cy);


                    if (!v.AllPacksUsed)
                    {
                        // Add another step
                        result.step += 1;

                        // Now test if the car or the truck was updated and recompute the fleet Co2 avg
                        // in both cases
                        if (v.fleetType == "C")
                        {
                            // This is an incremental update from the prior average and the changed
                            // vehicle, not a full recompute over the fleet.
                            mf.carCo2avg[2] = mf.ComputeAvgCo2(mf.carCo2avg[1], v, cars, cy);
                        }
                        else
                        {
                            // The TP was assigned to a truck
                            mf.trkCo2avg[2] = mf.ComputeAvgCo2(mf.trkCo2avg[1], v, trucks, cy);
                        }

                        // Get the new mix avg car and truck averages from above
                        mf.Co2avg = mf.Compute2FWAvgCo2(cars, mf.carCo2avg[2], trucks, mf.trkCo2avg[2], cy);

                        // Update the current step result
                        result.Update(v);

                        // Accumulate the vehicle cost per step
                        mf.TotTechCost += result.techPackCost;

                        // Insert the new step detail with the results
                        result.Add(mf.scenarioID, mf.name, cy, v.fleetType, mf.Co2trg, mf.carCo2avg[2], mf.trkCo2avg[2], mf.Co2avg, mf.TotTechCost);
                        logSteps(result.step.ToString() + "-", mf, v);
                    }
                    else
                    {
                        // There are no more packs
                        if (v.fleetType == "C")
                        {
                            allCarsAppliedPacks = mf.AreAllPacksUsed(cars);
                        }
                        else
                        {
                            allTrksAppliedPacks = mf.AreAllPacksUsed(trucks);
                        }
                    }

                    // Determine if either fleet has met the low limit now
                    if (v.fleetType == "C")
                    {
                        // Only the fleet of the vehicle just changed gets re-evaluated. The other
                        // fleet's flag keeps its last value.
                        carFleetLoLimitMet = mf.IsFleetLowLimMet(mf.carCo2avg[2], mf.carLoLimit);

                        isOverComply = mf.IsFleetOverComply(mf.carCo2avg[2], mf.carLoLimit);
                    }
                    else
                    {
                        trkFleetLoLimitMet = mf.IsFleetLowLimMet(mf.trkCo2avg[2], mf.trkLoLimit);

                        isOverComply = mf.IsFleetOverComply(mf.trkCo2avg[2], mf.trkLoLimit);
                    }

                    // Now test for overcompiance adjustment
                    tp = v.GetLastTechPack(v.TechPacks);
                    // This is a per-step over-compliance against the fleet's low limit. The later
                    // check after the loop works against the combined target.
                    if (isOverComply == true && v.TechPacks[tp].Cost >= econs.threshCost)
                    {
                        mf.TotTechCost -= v.TechPacks[tp].TotCost;

                        if (v.fleetType == "C")
                        {
                            AdjustForOverComply(cars, v, cy, mf.carLoLimit);
                            // This recomputes from slot [1], so the adjusted pack replaces the
                            // step's effect instead of stacking on it.
                            mf.carCo2avg[2] = mf.ComputeAvgCo2(mf.carCo2avg[1], v, cars, cy);
                        }
                        else
                        {
                            AdjustForOverComply(trucks, v, cy, mf.trkLoLimit);
                            mf.trkCo2avg[2] = mf.ComputeAvgCo2(mf.trkCo2avg[1], v, trucks, cy);
                        }

                        // Get the new mix avg car and truck averages from above
                        mf.Co2avg = mf.Compute2FWAvgCo2(cars, mf.carCo2avg[2], trucks, mf.trkCo2avg[2], cy);

                        mf.TotTechCost += v.TechPacks[tp].TotCost;

                        result.Update(v);
                        result.Remove(mf.name, cy, v.fleetType, result.step);
                        result.Add(mf.scenarioID, mf.name, cy, v.fleetType, mf.Co2trg, mf.carCo2avg[2], mf.trkCo2avg[2], mf.Co2avg, mf.TotTechCost);
                        logSteps(result.step.ToString() + "-OC", mf, v);
                    }
                }
                else
                {
                    // The redesign loop cannot work any furthur because one or both fleets have insufficient tech packs to met the target
                    // The loop will end at the test at the bottom of the while loop
                }

                // Test if the target has been reached
                mf.AllPacksUsed = mf.AreAllPacksUsed(vehicles);
                mf.IsTargetMet(mf.Co2avg, mf.Co2trg);

            }

            // Now test the last techpack for overcompliance adjustment
            tp = v.GetLastTechPack(v.TechPacks);
            if (mf.isOverComply == true && tp > 0 && v.TechPacks[tp].Cost >= econs.threshCost)
            {
                mf.TotTechCost -= v.TechPacks[tp].TotCost;

                TechPack techPack = new TechPack();
                // The adjusted capacity is computed between the previous pack's CO2 and the new
                // CO2. The previous index must therefore be resolved before Co2t[tp] changes.
                int tp_p = v.GetPrevTechPack(tp, v.TechPacks);

                if (v.fleetType == "C")
                {
                    // Adjust the fleet average
                    mf.carCo2avg[2] = mf.ComputeAdjustedCo2avg(mf.Co2trg, cars, mf.carCo2trg, mf.carCo2avg[1], trucks, mf.trkCo2trg, mf.trkCo2avg[1], v.fleetType, cy);

                    // This is passed the whole [1]/[2] array, not a single average.
                    v.Co2t[tp] = mf.CalcAdjustedCo2(cars, v, tp, mf.carCo2avg, cy);
                }
                else
                {
                    // Adjust the fleet average
                    mf.trkCo2avg[2] = mf.ComputeAdjustedCo2avg(mf.Co2trg, cars, mf.carCo2trg, mf.carCo2avg[1], trucks, mf.trkCo2trg, mf.trkCo2avg[1], v.fleetType, cy);

                    v.Co2t[tp] = mf.CalcAdjustedCo2(trucks, v, tp, mf.trkCo2avg, cy);
                }

                // Capacity is back-solved from the adjusted CO2, and sales and total cost follow
                // from that capacity in this order.
                v.TechPacks[tp].Cap = techPack.ComputeAdjustedCap(v.Co2t[tp_p], v.Co2t[tp], v.TechPacks[tp].AIE, v.TEB[tp]);
                v.Sales[tp] = v.GetTechPackSales(v.cycleSales[cy], v.TechPacks[tp].Cap, v.CEB[tp]);
                v.TechPacks[tp].TotCost = v.Sales[tp] * v.TechPacks[tp].Cost;

                // Get the new mix avg car and truck averages from above
                mf.Co2avg = mf.Compute2FWAvgCo2(cars, mf.carCo2avg[2], trucks, mf.trkCo2avg[2], cy);
                mf.TotTechCost += v.TechPacks[tp].TotCost;

                result.Update(v);
                result.Remove(mf.name, cy, v.fleetType, result.step);
                result.Add(mf.scenarioID, mf.name, cy, v.fleetType, mf.Co2trg, mf.carCo2avg[2], mf.trkCo2avg[2], mf.Co2avg, mf.TotTechCost);
                logSteps(result.step.ToString() + "-OC", mf, v);
            }


            lg.WriteToTextFile("");

            // Save the results to the vehicle records for the cycle
            v.SaveResults(cars, cy);
            v.SaveResults(trucks, cy);
        }

        private Vehicle ApplyTechPack(List<Vehicle> vehicles, int cy)
        {
            int lowTPIdx = -1;
            Model.Manufacturer m = new Model.Manufacturer();
            // The vehicle is picked by ranking first. The pack inside it is chosen afterwards by
            // GetNextTechPack.
            int lowIdx = m.FindTopVehicle(vehicles);

            Model.Vehicle v = vehicles[lowIdx];

            // Test all the Techpacks have been used.
            if (!v.AllPacksUsed)
            {
                // Get the lowest index tech pack
                lowTPIdx = v.GetNextTechPack(v.TechPacks);

                // Test this tp has not been used
                if (lowTPIdx != -1)
                {
                    v.TechPacks[lowTPIdx].Used = true;
                }
            }
            else
            {
                v.AllPacksUsed = true;
                return v;
            }

            // If GetNextTechPack found no pack, lowTPIdx stays -1 and is passed on as is.
            int prevTPIdx = v.GetPrevTechPack(lowTPIdx, v.TechPacks);

            v.tpCo2t[lowTPIdx] = v.ApplyTechPack(v.tpCo2t[prevTPIdx], v.TechPacks[lowTPIdx].Cap, v.TechPacks[lowTPIdx].AIE, v.TEB[lowTPIdx]);

            Model.Refrigerant r = new Model.Refrigerant();
            float gwpFactor = r.ComputeGWPFactor(v.refrigType[lowTPIdx], v.refrigType[prevTPIdx]);
            v.rfCo2t[lowTPIdx] = v.ApplyRefrPack(v.rfCo2t[prevTPIdx], v.TechPacks[lowTPIdx].Cap, v.TechPacks[lowTPIdx].refrigEff, gwpFactor, v.TEB[lowTPIdx]);

            // The total CO2 is always the technology part plus the refrigerant part for the same
            // pack index.
            v.Co2t[lowTPIdx] = v.tpCo2t[lowTPIdx] + v.rfCo2t[lowTPIdx];
            v.Sales[lowTPIdx] = v.GetTechPackSales(v.cycleSales[cy], v.TechPacks[lowTPIdx].Cap, v.CEB[lowTPIdx]);
            v.TechPacks[lowTPIdx].TotCost = v.Sales[lowTPIdx] * v.TechPacks[lowTPIdx].Cost;

            return v;
        }

        /// <summary>
        /// Adjustment to target Co2 for overcompiance
        /// </summary>
        private void AdjustForOverComply(List<Vehicle> vehicles, Vehicle v, int cy, float target)
        {
            int idx = v.GetLastTechPack(v.TechPacks);

            TechPack tp = new TechPack();

            int idx_p = v.GetPrevTechPack(idx, v.TechPacks);

            Model.Manufacturer m = new Model.Manufacturer();
            v.Co2t[idx] = m.ComputeAdjustedCo2(vehicles, v, target, cy);

            // The refrigerant part is held fixed, so the adjustment changes only the technology
            // part.
            v.tpCo2t[idx] = v.Co2t[idx] - v.rfCo2t[idx];

            v.TechPacks[idx].Cap = tp.ComputeAdjustedCap(v.Co2t[idx_p], v.Co2t[idx], v.TechPacks[idx].AIE, v.TEB[idx]);
            v.Sales[idx] = v.GetTechPackSales(v.cycleSales[cy], v.TechPacks[idx].Cap, v.CEB[idx]);
            v.TechPacks[idx].TotCost = v.Sales[idx] * v.TechPacks[idx].Cost;
        }
        
        private void LoadTechPacks(List<Vehicle> vehicles, int cy)
        {
 	        // Get the techpacks for each cycle sales
            for (int i = 1; i < vehicles.Count; i++)
            {
                Model.Vehicle v = vehicles[i];
                // Slot 0 is the no-pack baseline and starts at full cycle sales, like every pack
                // slot.
                v.Sales[0] = v.cycleSales[cy];

                // Update each tech pack with the cycle sales
                for (int j = 1; j < v.TechPacks.Count; j++)
                {
                    Model.TechPack tp = v.TechPacks[j];

                    // Pack j is loaded by its position, so pack numbers must match list positions
                    // starting at 1.
                    tp.GetForCycleAndTypeNoAndPackNo(cy, v.typeNo, j);
                    v.Sales[j] = v.cycleSales[cy];
                }
            }
        }
 	
        private void ComputeRefrigerantCo2Equiv(List<Vehicle> vehicles, Economics econs)
        {            
            for (int i = 1; i < vehicles.Count; i++)
            {
                Model.Vehicle v = vehicles[i];

                Model.Refrigerant r = new Model.Refrigerant();

                // This fills only slot 0. Later slots are derived from it through the backout
                // factors and pack application.
                v.rfCo2t[0] = r.ComputeCo2Eqv(v.refrigType[0], v.refrigLifeLeak, econs, v.VMT);

                v.Co2t[0] = v.tpCo2t[0] + v.rfCo2t[0];
            }
        }

        private void ComputeBackoutFacts(List<Vehicle> vehicles, int cy)
        {
            for (int i = 1; i < vehicles.Count; i++)
            {
                Model.Vehicle v = vehicles[i];
                for (int j = 1; j < v.TechPacks.Count; j++)
                {
                    Model.TechPack tp = v.TechPacks[j];
                    // Each backout factor is a running product over packs 1..j. Index 0 is the
                    // seed, so packs must be processed in ascending order. For example, 1.0 * (1 -
                    // 0.1*(1 - 0.2)) = 0.92 for the first pack.
                    v.tpBKF[j] = v.tpBKF[j - 1] * (1 - tp.AIE * (tp.Cap - v.TEB[j]));
                    // This is the same running product for the refrigerant, using refrigEff in
                    // place of AIE.
                    v.rfBKF[j] = v.rfBKF[j - 1] * (1 - tp.refrigEff * (tp.Cap - v.TEB[j]));
                }
            }
        }

 	    // Compute all the TARFs
        private void ComputeTARFs(int TARFoption, int fleetTypes, double carSales, double trkSales, float allCo2avg, List<Vehicle> vehicles, Economics econs, int cy)
        {
            Model.Refrigerant r = new Model.Refrigerant();
            float gwpFactor = 0;
            float salesFraction = 0;
            float lifeACVMT = 0;

            for (int i = 1; i < vehicles.Count; i++)
            {
                Model.Vehicle v = vehicles[i];
                if (fleetTypes == 1) // 1-way fleet
                {
                    // In a one-way fleet each vehicle's share is taken over combined car and truck
                    // sales. In a two-way fleet it is taken over its own fleet's sales only.
                    salesFraction = (float)(v.cycleSales[cy] / (carSales + trkSales));
                    lifeACVMT = econs.lifeCarVMT;
                }
                else
                {
                    salesFraction = v.fleetType == "C" ? (float)(v.cycleSales[cy] / carSales) : (float)(v.cycleSales[cy] / trkSales);
                    lifeACVMT = v.fleetType == "C" ? econs.lifeCarVMT : econs.lifeTrkVMT;
                }
                for (int j = 1; j < v.TechPacks.Count; j++)
                {
                    Model.TechPack tp = v.TechPacks[j];
                    float aie = tp.AIE;
                    float reff = tp.refrigEff;
                    // The baseline emissions are scaled by the backout factor of the previous pack
                    // and divided by this pack's own (1 - TEB*AIE) term. This gives the CO2 the
                    // vehicle would have without the pack, which is why the factors must already
                    // be computed before the TARFs.
                    float tpCo2eq = v.tpCo2t[0] * v.tpBKF[j - 1] / (1 - v.TEB[j] * aie);
                    float rfCo2eq = v.rfCo2t[0] * v.rfBKF[j - 1] / (1 - v.TEB[j] * reff);
                    // "NC" carries the previous pack's refrigerant forward, so the GWP factor
                    // compares consecutive packs.
                    v.refrigType[j] = tp.refrigType == "NC" ? v.refrigType[j - 1] : tp.refrigType;
                    gwpFactor = r.ComputeGWPFactor(v.refrigType[j], v.refrigType[j - 1]);

                    // A slot that is still null inherits the earlier fuel type before slot j is
                    // overwritten with this pack's fuel.
                    v.fuelType[j-1] = v.fuelType[j] == null ? v.fuelType[j-1] : v.fuelType[j];
                    v.fuelType[j] = tp.fuelType;
                    tp.TARF = tp.ComputeTARF(TARFoption, cy, econs, tp.Cost, aie, tpCo2eq, reff, rfCo2eq, gwpFactor, v.VMT, lifeACVMT, tp.EL_EC, v.fuelType[j-1], v.fuelType[j], salesFraction, allCo2avg);
                }
            }
        }

        /// <summary>
        /// Setup log files. To be called at creation.
        /// </summary>
        private void SetupLogFiles(int scenarioID)
        {
            Model.Scenario scen = new Model.Scenario();
            scen.GetById(scenarioID);

            string fn = scen.name;
            // Names are cut to 24 characters. Two scenarios sharing a prefix will write to the
            // same folder and files.
            if (fn.Length > 24) fn = fn.Substring(0, 24);

            string dir = ".\\Output\\" + fn + "\\";

            string fileRed = fn + ".log";
            lg.file = dir + fileRed;

            string fileTarf = fn + "-tarf.log";
            lgTarf.file = dir + fileTarf;

            // The logs are cleared once per run, and everything after this appends.
            lg.Clear();
            lgTarf.Clear();

            // Write out Scenario details
            string t = "";
            switch (scen.targetFunType)
            {
                case 1:
                    t = "Flat"; break;
                case 2:
                    t = "Linear"; break;
                case 3:
                    t = "Logistic"; break;
            }

            lg.WriteToTextFile("User Name  : " + scen.userName);
            lg.WriteToTextFile("App Version: " + scen.appVersion);
            lg.WriteToTextFile("Input Files: " + scen.scenarioFile + "\t" + scen.marketFile);
            lg.WriteToTextFile("Input Files: " + scen.techFile + "\t" + scen.fuelFile);
            lg.WriteToTextFile("Target Type: " + t);
            lg.WriteToTextFile("TARF       : " + scen.TARFoption);
        }

        /// <summary>
        /// Write out the details of a step.
        /// </summary>
        private void logStep(string Step, Model.Manufacturer mf, Model.Vehicle v)
        {
            string t = "";

            int idx = v.GetLastTechPack(v.TechPacks);
            int idx_p = v.GetPrevTechPack(idx, v.TechPacks);
            t = "\t" + Step + "\t"  + v.indexNo + "\t" + v.typeNo + "\t" +
                               v.tpCo2t[idx_p].ToString(".00") + "\t" + v.Co2t[idx_p].ToString(".00") + "\t" + idx + "\t" +
                               String.Format("{0,10}", v.TechPacks[idx].TARF.ToString("0.0000"));
            t += "\t" + v.tpCo2t[idx].ToString(".00") + "\t" + v.Co2t[idx].ToString(".00");
            t += "\t--> " + mf.Co2avg.ToString(".00") + "\t " + String.Format("{0,13}", mf.TotTechCost.ToString("#,###")) + " \r";

            lg.WriteToTextFile(t);
        }

        private void logSteps(string Step, Model.Manufacturer mf, Model.Vehicle v)
        {
            string t = "";

            int idx = v.GetLastTechPack(v.TechPacks);
            int idx_p = v.GetPrevTechPack(idx, v.TechPacks);
            t = "\t" + Step + "\t" + v.indexNo + "\t" + v.typeNo + "\t" +
                               v.Co2t[idx_p].ToString(".00") + "\t" + idx + "\t" +
                               String.Format("{0,10}", v.TechPacks[idx].TARF.ToString("0.0000"));
            t += "\t" + mf.carCo2avg[1].ToString(".00") + "\t" + mf.trkCo2avg[1].ToString(".00") + 
                "\t" + v.Co2t[idx].ToString(".00");
            t += "\t\t" + mf.carCo2avg[2].ToString(".00") + "\t" + mf.trkCo2avg[2].ToString(".00") + "\t" + mf.Co2avg.ToString(".00") +
                "\t" +  String.Format("{0,13}", mf.TotTechCost.ToString("#,###")) + " \r";

            lg.WriteToTextFile(t);
        }

        /// <summary>
        /// Log TARF values for debugging. Note this can be a large log file.
        /// </summary>
        /// <param name="vehicles">List of vehicles.</param>
        private void logTARFs(List<Vehicle> vehicles)
        {
            string t = "";
            // This always prints pack positions 1 to 6. Vehicles with fewer packs get a row
            // without pack data.
            for (int i = 1; i <= 6; i++)
            {
                for (int j = 1; j < vehicles.Count; j++)
                {
                    Model.Vehicle v = vehicles[j];

                    if (i < v.TechPacks.Count)
                    {
                        Model.TechPack tp = v.TechPacks[i];
                        t = "\t" + String.Format("{0,3}", v.indexNo) + "\t " + v.typeNo + "\t" + tp.packNo + "\t" +
                            String.Format("{0,10}", tp.TARF.ToString("0.00000"));
                    }
                    else
                    {
                        t = "\t" + String.Format("{0,3}", v.indexNo) + "\t " + v.typeNo;
                    }

                    lgTarf.WriteToTextFile(t);
                }
            }
            lgTarf.WriteToTextFile("");
        }
    }
}

/*
 * Unit tests for the model's calculations: footprint-based targets, two-fleet and low-limit
 * targets, pack TARF values, pack selection, compliance checks, fleet averages, refrigerant CO2,
 * discount rates, pack reset and fuel price averages. xUnit builds a new instance per test, so the
 * constructor reloads the sample workbook before each one and the model classes read fresh data.
 * The Fleet and WithPacks helpers build lists whose index 0 is an empty placeholder, and each
 * expected number below is worked from the sample's values.
 */
using System;
using System.Collections.Generic;
using DataAccess;
using Model;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        public ModelTests()
        {
            new AppDriver().Open(AppDriver.Sample("Scenarios.xls"));
        }

        /// <summary>A fleet list with the placeholder at index 0, as the driver builds it.</summary>
        static List<Model.Vehicle> Fleet(params float[][] footprintAndSales)
        {
            List<Model.Vehicle> fleet = new List<Model.Vehicle> { new Model.Vehicle() };
            // Sales go in index 1 of cycleSales, the cycle-1 slot; index 0 stays 0.
            foreach (float[] fs in footprintAndSales)
                fleet.Add(new Model.Vehicle { footPrint = fs[0], cycleSales = new float[] { 0, fs[1] } });
            return fleet;
        }

        static Model.Vehicle WithPacks(params double[] tarfs)
        {
            Model.Vehicle v = new Model.Vehicle();
            // Index 0 is a baseline pack with no TARF; the given values follow from index 1.
            v.TechPacks.Add(new Model.TechPack());
            foreach (double t in tarfs)
                v.TechPacks.Add(new Model.TechPack { TARF = t });
            return v;
        }

        [Fact]
        public void ComputeTargetFollowsTheTargetFunctionAndType()
        {
            Model.Scenario s = new Model.Scenario();
            // Scenario 2, cycle 1: cars A=275 B=330 C=40 D=55, trucks A=370.
            s.target.GetForScenarioAndCycle(2, 1);
            // Footprints 30, 47.5 and 60 with sales 100, 100 and 200, a total of 400.
            List<Model.Vehicle> fleet = Fleet(new[] { 30f, 100f }, new[] { 47.5f, 100f }, new[] { 60f, 200f });
            s.targetType = "co2";

            // Flat function: cars and the combined fleet take car A, trucks take truck A, and an
            // unknown fleet type yields -1.
            s.targetFunType = 1;
            Assert.Equal(275f, s.ComputeTarget(fleet, "C", 1));
            Assert.Equal(275f, s.ComputeTarget(fleet, "A", 1));
            Assert.Equal(370f, s.ComputeTarget(fleet, "T", 1));
            Assert.Equal(-1f, s.ComputeTarget(fleet, "X", 1));

            // Linear: fitted values 275, 302.5 and 330 weighted by sales.
            s.targetFunType = 2;
            // (275·100 + 302.5·100 + 330·200) / 400 = 123750 / 400 = 309.375; footprint 30 takes
            // 275, 47.5, midway between C=40 and D=55, takes 302.5, and 60 takes 330.
            Assert.Equal(309.375f, s.ComputeTarget(fleet, "C", 1), 3);
            s.targetType = "mpg";
            // With mpg the result is the reciprocal of that average: 400 / 123750 = 1 / 309.375.
            Assert.Equal(400f / 123750f, s.ComputeTarget(fleet, "C", 1), 6);

            // Logistic: a vehicle at footprint C sits halfway between A and B.
            s.targetFunType = 3;
            List<Model.Vehicle> middle = Fleet(new[] { 40f, 100f });
            // targetType is still mpg here, so the midpoint is taken on 1/CO2, which gives the
            // harmonic mean of 275 and 330.
            Assert.Equal(2f / (1 / 275f + 1 / 330f), s.ComputeTarget(middle, "C", 1), 3);
            s.targetType = "co2";
            // With co2 the same midpoint is the plain mean, 302.5.
            Assert.Equal(302.5f, s.ComputeTarget(middle, "A", 1), 3);

            // Any other function: only "C" and "T" have a target.
            s.targetFunType = 9;
            Assert.Equal(275f, s.ComputeTarget(fleet, "C", 1));
            Assert.Equal(-1f, s.ComputeTarget(fleet, "A", 1));
        }

        [Fact]
        public void TwoFleetTargetAndLowLimitsBalanceOnLifetimeVmt()
        {
            Model.Scenario s = new Model.Scenario();
            List<Model.Vehicle> cars = Fleet(new[] { 45f, 100f }, new[] { 45f, 300f });
            List<Model.Vehicle> trucks = Fleet(new[] { 60f, 200f });
            DataAccess.VehicleUse vu = new DataAccess.VehicleUse();
            // Each fleet's weight is its sales, 400 cars and 200 trucks, times the lifetime VMT of
            // its class.
            float carQ = 400 * vu.totCarVMT, trkQ = 200 * vu.totTruckVMT;

            float all = s.Compute2FWTarget(cars, 280, trucks, 400, 1);
            // The combined target is the mean of 280 and 400 weighted by those two quantities.
            Assert.Equal((carQ * 280 + trkQ * 400) / (carQ + trkQ), all, 3);

            s.tradeLimit = 0;
            // With no trading allowed each fleet's low limit is its own target.
            Assert.Equal(280f, s.ComputeLLTarget(all, cars, 280, trucks, 400, "C", 1), 2);
            Assert.Equal(400f, s.ComputeLLTarget(all, cars, 280, trucks, 400, "T", 1), 2);
            s.tradeLimit = 5;
            // A trade limit of 5 lowers the car limit by 5 scaled by the truck-to-car quantity
            // ratio; the combined fleet "A" gets 0.
            Assert.Equal(280 - 5 * trkQ / carQ, s.ComputeLLTarget(all, cars, 280, trucks, 400, "C", 1), 2);
            Assert.Equal(0f, s.ComputeLLTarget(all, cars, 280, trucks, 400, "A", 1));
        }

        [Fact]
        public void ComputeTarfGivesNetCostOrCostPerCo2ByOption()
        {
            Model.Economics econ = new Model.Economics();
            econ.GetForScenario(1);
            float[] vmt = new DataAccess.VehicleUse().carVMT;
            Model.TechPack tp = new Model.TechPack();
            Func<int, float, float, double> tarf = (option, cost, aie) =>
                tp.ComputeTARF(option, 1, econ, cost, aie, 300, 0.5f, 5, 1, vmt, 150000, 0.05f, "G", "G", 0.2f, 320);

            // Baseline call: option 1, cost 500 and 0.1 as aie; every other argument stays fixed
            // in the lambda.
            double net = tarf(1, 500, 0.1f);
            // Option 1 moves one-for-one with cost: 1000 more cost gives 1000 more TARF.
            Assert.Equal(1000, tarf(1, 1500, 0.1f) - net, 1);
            Assert.True(tarf(1, 500, 0.2f) < net, "more fuel saved lowers the net cost");
            // Only the 0.05 argument is set to 0 in this call.
            Assert.True(tp.ComputeTARF(1, 1, econ, 500, 0.1f, 300, 0.5f, 5, 1, vmt, 150000, 0, "G", "G", 0.2f, 320) < net,
                "the electricity a pack uses adds to the net cost");

            // Worked from the fixed arguments: 300·0.1 + 5·1·0.5 = 32.5.
            float eqv = 300 * 0.1f + 5 * 1 * 0.5f;
            float drc = 0;
            // Index 0 of the VMT and DRc arrays is skipped; years start at 1.
            for (int d = 1; d < vmt.Length; d++) drc += vmt[d] * econ.DRc[d];
            // Option 2 divides the net cost, less the gap share, by 32.5 times the discounted car
            // VMT, then scales by 1000.
            Assert.Equal(net * (1 - econ.gap) / (eqv * drc) * 1000, tarf(2, 500, 0.1f), 4);
            // Option 3 uses the undiscounted 150000 in place of the discounted VMT.
            Assert.Equal(net / (eqv * 150000) * 1000, tarf(3, 500, 0.1f), 4);

            // An aie of 0 gives -1 for every option.
            foreach (int option in new[] { 1, 2, 3 })
                Assert.Equal(-1, tarf(option, 500, 0));
        }

        [Fact]
        public void FindTopVehiclePicksTheLowestNextTarfAndFlagsExhaustedVehicles()
        {
            Model.Manufacturer m = new Model.Manufacturer();
            List<Model.Vehicle> fleet = new List<Model.Vehicle> { new Model.Vehicle(), WithPacks(5, 3), WithPacks(4), WithPacks(-1) };
            // Vehicle 1 has packs with TARF 5 (already used) and 3, vehicle 2 one at 4, and
            // vehicle 3 one at -1.
            fleet[1].TechPacks[1].Used = true;

            // Vehicle 1 wins because its next unused pack, TARF 3, is below 4.
            Assert.Equal(1, m.FindTopVehicle(fleet));
            Assert.True(fleet[3].AllPacksUsed, "a pack without a TARF is never used");
            Assert.False(fleet[2].AllPacksUsed);

            fleet[1].TechPacks[2].Used = true;
            // Vehicle 1 is now exhausted, so vehicle 2 with TARF 4 comes next.
            Assert.Equal(2, m.FindTopVehicle(fleet));
            Assert.True(fleet[1].AllPacksUsed);
            Assert.False(m.AreAllPacksUsed(fleet));

            fleet[2].TechPacks[1].Used = true;
            // With every vehicle exhausted the expected index is 3, the last in the list.
            Assert.Equal(3, m.FindTopVehicle(fleet));
            Assert.True(m.AreAllPacksUsed(fleet));
        }

        [Fact]
        public void TargetAndOverComplianceChecksRoundToTwoDecimals()
        {
            Model.Manufacturer m = new Model.Manufacturer();
            // 250.004 rounds to 250.00, so the target is met but not over-complied.
            m.IsTargetMet(250.004f, 250f);
            Assert.True(m.isTargetMet);
            Assert.False(m.isOverComply);
            m.IsTargetMet(250.01f, 250f);
            Assert.False(m.isTargetMet);
            // 249 beats the target by 1 and counts as over-compliance; 249.01 beats it by 0.99 and
            // does not.
            m.IsTargetMet(249f, 250f);
            Assert.True(m.isTargetMet && m.isOverComply);
            m.IsTargetMet(249.01f, 250f);
            Assert.False(m.isOverComply);

            // 248.996 rounds to 249.00, one below the target; 249.5 is not.
            Assert.True(m.IsFleetOverComply(248.996f, 250f));
            Assert.False(m.IsFleetOverComply(249.5f, 250f));
            // 250.004 rounds to 250.00 and meets the limit; 250.006 rounds to 250.01 and misses
            // it.
            Assert.True(m.IsFleetLowLimMet(250.004f, 250f));
            Assert.False(m.IsFleetLowLimMet(250.006f, 250f));
        }

        [Fact]
        public void IncrementalAverageMatchesAFullRecompute()
        {
            Model.Manufacturer m = new Model.Manufacturer();
            List<Model.Vehicle> fleet = Fleet(new[] { 45f, 100f }, new[] { 50f, 300f });
            // With pack 1 used, vehicle 1 stands at Co2t[1] = 280; vehicle 2 has only its baseline
            // 400.
            fleet[1].Co2t = new float[] { 300, 280, 250 };
            fleet[1].TechPacks.AddRange(new[] { new Model.TechPack(), new Model.TechPack { TARF = 1, Used = true }, new Model.TechPack { TARF = 2 } });
            fleet[2].Co2t = new float[] { 400 };
            float before = m.ComputeAvgCo2(fleet, 1);
            // (100·280 + 300·400) / 400 = 370.
            Assert.Equal(370f, before);

            fleet[1].TechPacks[2].Used = true;
            Assert.Equal(m.ComputeAvgCo2(fleet, 1), m.ComputeAvgCo2(before, fleet[1], fleet, 1));
            // Using pack 2 moves vehicle 1 to 250: (100·250 + 300·400) / 400 = 362.5, whether
            // updated from 370 or recomputed.
            Assert.Equal(362.5f, m.ComputeAvgCo2(before, fleet[1], fleet, 1));
        }

        [Fact]
        public void RefrigerantCo2ScalesWithGwpAndLeakage()
        {
            Model.Refrigerant r = new Model.Refrigerant();
            // The factor is the ratio of the two gases' GWP values in the sample, 4 over 1430.
            Assert.Equal(4f / 1430f, r.ComputeGWPFactor("HFO1234yf", "R134a"), 6);

            Model.Economics econ = new Model.Economics();
            econ.GetForScenario(1);
            float[] vmt = new DataAccess.VehicleUse().carVMT;
            float r134a = r.ComputeCo2Eqv("R134a", 800, econ, vmt);
            Assert.Equal(1430f / 4f, r134a / r.ComputeCo2Eqv("HFO1234yf", 800, econ, vmt), 2);
            // Doubling the 800 argument doubles the result.
            Assert.Equal(2 * r134a, r.ComputeCo2Eqv("R134a", 1600, econ, vmt), 3);
        }

        [Fact]
        public void DiscountRatesStartAtYearOneAndUseTheCo2IncrementForDRc()
        {
            Model.Economics econ = new Model.Economics();
            econ.GetForScenario(1);   // rate 0.07, CO2 increment 0.02
            Assert.Equal(5, econ.payback);
            Assert.Equal(37, econ.DRx.Length);
            Assert.Equal(0f, econ.DRx[0]);
            // Year 1 is discounted by one year at 0.07, with 1.035 = 1 + 0.07/2, and values are
            // rounded to six decimals.
            Assert.Equal((float)Math.Round(1.035 / 1.07, 6), econ.DRx[1]);
            Assert.Equal((float)Math.Round(1.035 / Math.Pow(1.07f, 36), 6), econ.DRx[36]);
            // DRc uses 0.07 less the 0.02 increment, 0.05, with 1.025 = 1 + 0.05/2.
            Assert.Equal((float)Math.Round(1.025 / Math.Pow(1.05f, 3), 6), econ.DRc[3], 6);
        }

        [Fact]
        public void ResetTechPacksClearsEveryPackButTheBaseline()
        {
            List<Model.Vehicle> vehicles = new Model.Manufacturer().GetVehicles(1, "Alpha Motors", "A", 1);
            Model.Vehicle v = vehicles[1];
            v.AllPacksUsed = true;
            v.TechPacks[1].Used = true;
            v.Co2t[1] = v.tpCo2t[1] = v.rfCo2t[1] = v.tpBKF[1] = v.rfBKF[1] = 7;

            new Model.Manufacturer().ResetTechPacks(vehicles);

            Assert.False(v.AllPacksUsed);
            Assert.False(v.TechPacks[1].Used);
            Assert.Equal(new float[] { 0, 0, 0, 0, 0 }, new[] { v.Co2t[1], v.tpCo2t[1], v.rfCo2t[1], v.tpBKF[1], v.rfBKF[1] });
            // Index 0, the baseline, keeps its sample values 280 and 1.
            Assert.Equal(280f, v.tpCo2t[0]);
            Assert.Equal(1f, v.tpBKF[0]);
        }

        [Fact]
        public void AveragePriceCoversThePaybackYearsOfTheCycle()
        {
            Model.Fuel f = new Model.Fuel();
            f.GetByType("G");   // 2.50 in year 1, 0.05 more each year
            // Payback is 5 years, so cycle 1 averages years 1 to 5 (2.50 to 2.70) and cycle 2
            // years 6 to 10 (2.75 to 2.95), giving 2.60 and 2.85.
            Assert.Equal(2.60f, f.ComputeAvgPrice(5, 1), 4);
            Assert.Equal(2.85f, f.ComputeAvgPrice(5, 2), 4);
        }
    }
}

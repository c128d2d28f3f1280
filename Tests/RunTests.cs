/*
 * End-to-end tests of one full run over the sample workbook. The SampleRun fixture is built once
 * for the class: it removes earlier output, opens the sample, invokes the run handler and records
 * the status text, the step rows left in the shared data set and any message-box text. The tests
 * then read each scenario's saved XML data set, logs and spreadsheet reports from Output and check
 * that manufacturers reach their targets, that over-compliance is trimmed, and that a manufacturer
 * already under target takes no step. The last test runs a one-scenario workbook with a shell
 * script named NotePad.exe first on PATH.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DataAccess;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Opens the sample workbook and clicks the run picture once; the tests read what the run
    /// wrote under Output/.
    /// </summary>
    public class SampleRun
    {
        public readonly string Status;
        public readonly int StepResultsLeft;
        public readonly string Messages;

        public SampleRun()
        {
            // Old output is removed so the tests read only files written by this run.
            foreach (string name in new[] { "OneWay-Flat", "TwoWay-Trade-Linear", "TwoWay-NoTrade-Logistic" })
                if (Directory.Exists(Dir(name))) Directory.Delete(Dir(name), true);
            AppDriver app = new AppDriver();
            app.Open(AppDriver.Sample("Scenarios.xls"));
            app.Call("picRun_Click", null, EventArgs.Empty);
            Status = ((StatusStrip)app.Get("sstS")).Items[0].Text;
            // Read right after the run, before any test touches the shared data set.
            StepResultsLeft = DataHandler.dsVGHG.StepResult.Rows.Count;
            Messages = app.Messages;
        }

        public static string Dir(string name)
        {
            return Path.Combine(AppDriver.Folder, "Output", name);
        }

        public static VGHGDS Read(string name)
        {
            VGHGDS ds = new VGHGDS();
            // Values come back from the XML as text, which is why F parses them.
            ds.ReadXml(Path.Combine(Dir(name), name + ".xml"));
            return ds;
        }
    }

    public class RunTests : IClassFixture<SampleRun>
    {
        readonly SampleRun run;

        public RunTests(SampleRun run)
        {
            this.run = run;
        }

        static float F(object text)
        {
            // Casts to string first, so a column value that is not text throws
            // InvalidCastException.
            return float.Parse((string)text);
        }

        /// <summary>The model's own test: both values rounded to two decimals.</summary>
        static bool Met(VGHGDS.StepResultRow row, double margin = 0)
        {
            // For example 250.004 and 250 both round to 250.00 and pass; margin widens the
            // allowance, as the combined-fleet test needs.
            return Math.Round(F(row["MfrCo2avg"]), 2) <= Math.Round(F(row["Target"]), 2) + margin;
        }

        /// <summary>The step rows of one manufacturer, cycle and fleet, in step order.</summary>
        static VGHGDS.StepResultRow[] Steps(VGHGDS ds, string mfr, int cy, string fleet)
        {
            // Cycle is compared as quoted text; a null fleet drops the fleet clause and returns
            // the rows of every fleet.
            string filter = "[Manufacturer] = '" + mfr + "' And [Cycle] = '" + cy + "'" + (fleet == null ? "" : " And [FleetType] = '" + fleet + "'");
            // Step is text, so it is parsed for ordering; text order would put "10" before "2".
            return ds.StepResult.Select(filter).Cast<VGHGDS.StepResultRow>().OrderBy(r => int.Parse((string)r["Step"])).ToArray();
        }

        /// <summary>Sales-weighted Co2 of the vehicles after the cycle, as the run saved it.</summary>
        static float VehicleAverage(VGHGDS ds, string mfr, int cy, string fleet)
        {
            var rows = ds.Vehicle.Rows.Cast<VGHGDS.VehicleRow>().Where(v => v.Manufacturer == mfr && (fleet == null || v.fleetType == fleet)).ToArray();
            double sales = rows.Sum(v => F(v["AnnualSalesCycle" + cy]));
            // Sum of sales times CO2 over the sum of sales, using the columns for the given cycle.
            return (float)(rows.Sum(v => F(v["AnnualSalesCycle" + cy]) * F(v["Co2Cycle" + cy])) / sales);
        }

        static int ReportRows(string name, string suffix)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(SampleRun.Dir(name), name + suffix + ".xls"));
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
            // Counts Row elements across every worksheet of the SpreadsheetML report.
            return doc.SelectNodes("/ss:Workbook/ss:Worksheet/ss:Table/ss:Row", ns).Count;
        }

        static void AssertOutputs(string name, VGHGDS ds)
        {
            string log = File.ReadAllText(Path.Combine(SampleRun.Dir(name), name + ".log"));
            string tarf = File.ReadAllText(Path.Combine(SampleRun.Dir(name), name + "-tarf.log"));
            foreach (string text in new[] { "CYCLE 1", "CYCLE 2", "Alpha Motors", "Beta Autos", "Target Coeffs" })
                Assert.Contains(text, log);
            Assert.Contains("Beta Autos", tarf);
            // Each report has one header row: the main report a row per step result, -vh1 a row
            // per vehicle and -vh2 a row per step other than 0.
            Assert.Equal(1 + ds.StepResult.Rows.Count, ReportRows(name, ""));
            Assert.Equal(1 + ds.Vehicle.Rows.Count, ReportRows(name, "-vh1"));
            Assert.Equal(1 + ds.StepResult.Select("[Step] <> '0'").Length, ReportRows(name, "-vh2"));
        }

        [Fact]
        public void OneWayFleetRunAppliesPacksUntilEachManufacturerMeetsItsTarget()
        {
            Assert.Equal("Done.", run.Status);
            Assert.Equal("", run.Messages);
            // After the run the data set is rebuilt for scenario 1, as at open.
            Assert.Equal(0, run.StepResultsLeft);
            Assert.All(DataHandler.dsVGHG.Vehicle.Rows.Cast<VGHGDS.VehicleRow>(), r => Assert.Equal("1", r.ScenarioID));

            VGHGDS ds = SampleRun.Read("OneWay-Flat");
            foreach (string mfr in new[] { "Alpha Motors", "Beta Autos" })
                for (int cy = 1; cy <= 2; cy++)
                {
                    VGHGDS.StepResultRow[] steps = Steps(ds, mfr, cy, "A");
                    // Step 0 is the baseline, so more than one row means at least one pack was
                    // applied.
                    Assert.True(steps.Length > 1, mfr + " needs packs in cycle " + cy);
                    Assert.True(F(steps[0]["MfrCo2avg"]) > F(steps[0]["Target"]));
                    VGHGDS.StepResultRow last = steps.Last();
                    Assert.True(Met(last));
                    // The last step's average must agree, to one decimal, with the average rebuilt
                    // from the saved vehicles.
                    Assert.Equal(F(last["MfrCo2avg"]), VehicleAverage(ds, mfr, cy, null), 1);
                }
            AssertOutputs("OneWay-Flat", ds);
        }

        [Fact]
        public void OverComplianceAdjustmentTakesTheLastPackBackToTheTarget()
        {
            // In the sample every last pack of the one-way run over-complies by more than 1 g.
            VGHGDS ds = SampleRun.Read("OneWay-Flat");
            string log = File.ReadAllText(Path.Combine(SampleRun.Dir("OneWay-Flat"), "OneWay-Flat.log"));
            // One over-compliance line per manufacturer and cycle: 2 × 2 = 4.
            Assert.Equal(4, log.Split('\n').Count(l => l.Contains("-OC\t")));
            foreach (string mfr in new[] { "Alpha Motors", "Beta Autos" })
                for (int cy = 1; cy <= 2; cy++)
                {
                    VGHGDS.StepResultRow last = Steps(ds, mfr, cy, "A").Last();
                    // After the adjustment the last average equals the target to two decimals
                    // while the pack cost stays positive.
                    Assert.Equal(F(last["Target"]), F(last["MfrCo2avg"]), 2);
                    Assert.True(F(last["TechPackCost"]) > 0);
                }
        }

        [Fact]
        public void TwoWayFleetWithTradingMeetsTheCombinedTarget()
        {
            VGHGDS ds = SampleRun.Read("TwoWay-Trade-Linear");
            foreach (string mfr in new[] { "Alpha Motors", "Beta Autos" })
                for (int cy = 1; cy <= 2; cy++)
                {
                    VGHGDS.StepResultRow[] steps = Steps(ds, mfr, cy, null);
                    // The combined fleet's baseline row has an empty FleetType.
                    Assert.Equal("", steps[0]["FleetType"]);
                    Assert.True(steps.Length > 1);
                    VGHGDS.StepResultRow last = steps.Last();
                    // The combined average is rounded to one decimal.
                    Assert.True(Met(last, 0.05));
                    // Precision 0 compares the car and truck averages only to whole grams.
                    Assert.Equal(F(last["CarCo2avg"]), VehicleAverage(ds, mfr, cy, "C"), 0);
                    Assert.Equal(F(last["TrkCo2avg"]), VehicleAverage(ds, mfr, cy, "T"), 0);
                }
            // Separate car and truck rows are also written in the trading run.
            Assert.NotEmpty(ds.StepResult.Select("[FleetType] = 'C'"));
            Assert.NotEmpty(ds.StepResult.Select("[FleetType] = 'T'"));
            AssertOutputs("TwoWay-Trade-Linear", ds);
        }

        [Fact]
        public void TwoWayFleetWithoutTradingMeetsTheCarAndTruckTargetsApart()
        {
            VGHGDS ds = SampleRun.Read("TwoWay-NoTrade-Logistic");
            foreach (string mfr in new[] { "Alpha Motors", "Beta Autos" })
                for (int cy = 1; cy <= 2; cy++)
                    foreach (string fleet in new[] { "C", "T" })
                    {
                        VGHGDS.StepResultRow[] steps = Steps(ds, mfr, cy, fleet);
                        Assert.True(steps.Length > 1);
                        VGHGDS.StepResultRow last = steps.Last();
                        Assert.True(Met(last));
                        Assert.Equal(F(last["MfrCo2avg"]), VehicleAverage(ds, mfr, cy, fleet), 1);
                    }
            AssertOutputs("TwoWay-NoTrade-Logistic", ds);
        }

        [Fact]
        public void ManufacturerThatAlreadyBeatsItsTargetTakesNoStep()
        {
            // Gamma Cars is below every target of the sample at baseline; it comes last in each cycle.
            Assert.Equal("Done.", run.Status);
            foreach (string name in new[] { "OneWay-Flat", "TwoWay-Trade-Linear", "TwoWay-NoTrade-Logistic" })
            {
                VGHGDS ds = SampleRun.Read(name);
                // One baseline row per cycle and fleet: 2 cycles for the combined runs, 2 × 2 for
                // the no-trade run with separate car and truck fleets.
                Assert.Equal(name == "TwoWay-NoTrade-Logistic" ? 4 : 2, ds.StepResult.Select("[Manufacturer] = 'Gamma Cars' And [Step] = '0'").Length);
                Assert.Empty(ds.StepResult.Select("[Manufacturer] = 'Gamma Cars' And [Step] <> '0'"));
                string[] parts = File.ReadAllText(Path.Combine(SampleRun.Dir(name), name + ".log")).Split(new[] { "\tGamma Cars" }, StringSplitOptions.None);
                // Splitting gives one more part than there are occurrences, so 3 or 5.
                Assert.Equal(name == "TwoWay-NoTrade-Logistic" ? 5 : 3, parts.Length);
                // Each part is cut at the next CYCLE heading so only Gamma Cars' own block is
                // checked.
                foreach (string part in parts.Skip(1).Select(p => p.Split(new[] { "CYCLE" }, StringSplitOptions.None)[0]))
                {
                    Assert.Contains("Baseline Co2avg", part);
                    // No step line ("\t1-\t...") and no over-compliance line ("\t1-OC\t...").
                    Assert.DoesNotMatch(@"\n\t\d+-", part);
                }
            }
        }

        [Fact]
        public void RunOfExactlyOneScenarioOpensItsLogWithNotepad()
        {
            string dir = AppDriver.CopyOfSample();
            // The one-scenario workbook from Data replaces the sample in the copy.
            File.Copy(Path.Combine(AppDriver.Folder, "Data", "OneScenario.xls"), Path.Combine(dir, "Scenarios.xls"), true);
            // A NotePad.exe first on PATH that keeps the file it is asked to show.
            string notepad = Path.Combine(dir, "NotePad.exe");
            // The script writes its first argument to NotePad.exe.arg; with /bin/sh and chmod it
            // needs a Unix-like host.
            File.WriteAllText(notepad, "#!/bin/sh\nprintf '%s' \"$1\" > \"$0.arg\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + notepad).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending the folder makes this script the NotePad.exe found first.
            Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + path);
            try
            {
                AppDriver app = new AppDriver(dir);
                app.Open(Path.Combine(dir, "Scenarios.xls"));
                app.Call("picRun_Click", null, EventArgs.Empty);
                // Polls for the argument file for up to 50 × 100 ms = 5 s.
                for (int i = 0; i < 50 && !File.Exists(notepad + ".arg"); i++)
                    System.Threading.Thread.Sleep(100);
                // The expected path is built on the backslash output path set in AppDriver.
                Assert.Equal(AppDriver.Folder + @"\Output\OneWay-Flat\OneWay-Flat.log", File.ReadAllText(notepad + ".arg"));
            }
            finally
            {
                // PATH is restored and the copy removed even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }
    }
}

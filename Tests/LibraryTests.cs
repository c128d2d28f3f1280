/*
 * Unit tests for the file, log and data-access helpers: Logger's text and event-log output,
 * IOManager's tolerant file operations, and the DataAccess classes that read and add rows in
 * DataHandler's static data set once the sample workbook is loaded. Each file test works in its
 * own temporary folder and removes it at the end.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Common;
using DataAccess;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        static string TempDir()
        {
            // Ends in a separator so tests can append file names directly.
            return Path.Combine(Path.GetTempPath(), "lib-" + Guid.NewGuid()) + Path.DirectorySeparatorChar;
        }

        [Fact]
        public void LoggerAppendsUntilCleared()
        {
            string dir = TempDir();
            IOManager.CreateDirectory(dir);
            Logger lg = new Logger(dir + "run.log");
            lg.WriteToTextFile("first");
            lg.WriteToTextFile("second");
            // The StringBuilder overload frames its text between header and footer lines, while
            // plain strings are appended as single lines.
            lg.WriteToTextFile(new StringBuilder("body"));
            Assert.Equal(new[] { "first", "second", "******  Log Header ******", "body", "******  Log Footer ******" },
                File.ReadAllLines(lg.file));

            lg.Clear();
            Assert.False(File.Exists(lg.file));
            // A second Clear, with the file already gone, must not throw.
            lg.Clear();
            IOManager.DeleteDirectory(dir);
        }

        [Fact]
        public void LoggerWritesAnEventLogEntryUnderItsSource()
        {
            // Mono keeps the event log in files under this folder.
            string dir = TempDir();
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + dir);
            new Logger().WriteToEventLog(new StringBuilder("run failed"), "BackEnd");
            // The first entry file under the Application log is the one checked.
            string entry = File.ReadAllText(Directory.GetFiles(dir + "Application")[0]);
            Assert.Contains("Source: BackEnd", entry);
            Assert.Contains("run failed", entry);
            IOManager.DeleteDirectory(dir);
        }

        [Fact]
        public void IOManagerJoinsPathsOverwritesCopiesAndDeletesTrees()
        {
            string dir = TempDir();
            IOManager.CreateDirectory(dir + "sub");
            // Creating a folder that already exists must not fail.
            IOManager.CreateDirectory(dir + "sub");
            File.WriteAllText(dir + "a.txt", "old");
            // CreateFile on an existing file leaves it empty.
            IOManager.CreateFile(dir, "a.txt");
            Assert.Equal("", File.ReadAllText(dir + "a.txt"));

            File.WriteAllText(dir + "b.txt", "old");
            File.WriteAllText(dir + "a.txt", "new");
            IOManager.CopyFile(dir + "a.txt", dir + "b.txt");
            Assert.Equal("new", File.ReadAllText(dir + "b.txt"));
            // A missing source is skipped: no exception and no destination file.
            IOManager.CopyFile(dir + "missing.txt", dir + "c.txt");
            Assert.False(File.Exists(dir + "c.txt"));

            IOManager.DeleteFile(dir, "a.txt");
            IOManager.DeleteFile(dir, "a.txt");
            Assert.False(File.Exists(dir + "a.txt"));
            // The folder is removed together with the file and sub folder still in it.
            IOManager.DeleteDirectory(dir);
            Assert.False(Directory.Exists(dir));
        }

        [Fact]
        public void LibraryCallsReadAndWriteTheSharedDataSet()
        {
            new AppDriver().Open(AppDriver.Sample("Scenarios.xls"));

            // The expected list starts with a null entry, then the three sample manufacturers in
            // order.
            Assert.Equal(new[] { null, "Alpha Motors", "Beta Autos", "Gamma Cars" }, new DataAccess.Manufacturer().GetNames());

            new DataAccess.Refrigerant { type = "R744", GWP = 1 }.Add();
            DataAccess.Refrigerant r = new DataAccess.Refrigerant();
            r.GetByType("R744");
            Assert.Equal(1f, r.GWP);
            // R134a is already in the sample, so adding it again breaks the table's uniqueness
            // rule.
            Assert.Throws<ConstraintException>(() => new DataAccess.Refrigerant { type = "R134a", GWP = 2 }.Add());

            new VehicleType { typeNo = 9, name = "Van", fleetType = "T" }.Add();
            // The filter compares typeNo with the text '9'.
            Assert.Equal("Van", DataHandler.dsVGHG.VehicleType.Select("[typeNo] = '9'")[0]["Name"]);
            // typeNo 1 already exists in the sample.
            Assert.Throws<ConstraintException>(() => new VehicleType { typeNo = 1, name = "Again" }.Add());

            DataHandler.dsVGHG.Credit.Rows.Add("Alpha Motors", 1, 2.5f, 4f);
            Credit c = new Credit();
            c.GetForManufacturerAndCycle("Alpha Motors", 1);
            // Cycle 2 has no credit row, so the values read for cycle 1 stay: 2.5 for cars and 4
            // for trucks.
            c.GetForManufacturerAndCycle("Alpha Motors", 2);
            Assert.Equal(new[] { 2.5f, 4f }, new[] { c.carCo2, c.trkCo2 });

            // Removing a step that has no result row leaves the results as they are.
            int results = DataHandler.dsVGHG.StepResult.Rows.Count;
            new DataAccess.StepResult().Remove("Alpha Motors", 1, "C", 9);
            Assert.Equal(results, DataHandler.dsVGHG.StepResult.Rows.Count);
        }
    }
}

/*
 * Test helper that drives the main window through reflection: it sets the form's private path
 * fields, invokes its private handlers directly, and answers any message box they raise. Open
 * loads a scenario workbook into the shared data set for scenario 1, so tests call it before
 * reading that set. Sample and CopyOfSample give paths to the input copied beside the tests. Tests
 * run one at a time, as the assembly attribute below requires, because they share DataHandler's
 * static data set and the output folders.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ClientUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the main window the way its event handlers do, with the sample input copied beside
    /// the tests. Message boxes are answered and their text kept in Messages.
    /// </summary>
    class AppDriver
    {
        public readonly frmData Form = new frmData();
        public string Messages = "";
        public static readonly string Folder = Environment.CurrentDirectory;

        public AppDriver(string inputFolder = null)
        {
            // Both paths end in a separator; the output path keeps backslashes, which the notepad
            // test in RunTests expects to find in the log path it receives.
            Set("inputPath", (inputFolder ?? Path.Combine(Folder, "Input")) + Path.DirectorySeparatorChar);
            Set("outputPath", Folder + @"\Output\");
        }

        public object Get(string field)
        {
            // A misspelt field name makes GetField return null, so the call fails with a
            // NullReferenceException rather than a clear message.
            return typeof(frmData).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(frmData).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        /// <summary>Calls a private method of the form, closing any message box it shows.</summary>
        public object Call(string method, params object[] args)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires while a modal
            // message box blocks Invoke below; each tick closes at most one box.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages += text.GetValue(f) + "\n";
                        f.Close();
                        // Stop after one close, because closing removes the form from OpenForms
                        // while that collection is being enumerated; later boxes are handled by
                        // later ticks.
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                return typeof(frmData).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception so Assert.Throws and test failures see its
                // real type.
                throw e.InnerException;
            }
            finally
            {
                timer.Dispose();
            }
        }

        public void Open(string scenarioFile)
        {
            Set("scenarioFile", scenarioFile);
            // The field is set first, then the data set is built for scenario 1.
            Call("BuildDataSet", scenarioFile, 1);
        }

        public static string Sample(string file)
        {
            return Path.Combine(Folder, "Input", file);
        }

        /// <summary>A new temporary folder holding a copy of the sample input.</summary>
        public static string CopyOfSample()
        {
            // A GUID in the name keeps each copy apart.
            string dir = Path.Combine(Path.GetTempPath(), "sample-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(Path.Combine(Folder, "Input")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            return dir;
        }
    }
}

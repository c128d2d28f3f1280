/*
 * Loads a scenario workbook and the reference, fuel, market and tech files it names into the
 * static DataHandler.dsVGHG dataset, shows three of its tables in read-only grids, and runs
 * scenarios through Driver. Open calls BuildDataSet for scenario 1, binds grdS, grdV and grdT,
 * then hides, labels and shows columns by fixed index. The run picture is enabled only when
 * vehicles and tech packs loaded. Clicking it rebuilds the dataset for each scenario ID in turn,
 * creates that scenario's folder, calls driver.Go, and writes XML plus XSL-transformed
 * spreadsheets. The static dataset and the fields scenarioName, inputPath and outputPath are
 * shared: BuildDataSet and Open set them and the output methods read them, so BuildDataSet must
 * run first.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Data.OleDb;
using System.Configuration;
using System.Xml;
using System.Data;
using System.IO;
using DataAccess;
using Common;

namespace ClientUI
{
    /// <summary>
    /// Main window: opens a scenario workbook, previews the scenario, vehicle and tech-pack tables
    /// in three grids, and runs every scenario through the driver, writing one output folder per
    /// scenario name.
    /// </summary>
    public class frmData : System.Windows.Forms.Form
    {

        #region Declarations

        private DataGridView grdV;
        private DataGridView grdS;
        private PictureBox picRun;
        private MenuStrip mstMain;
        private ToolStripMenuItem mnuF;
        private ToolStripMenuItem mnuFNew;
        private ToolStripMenuItem mnuFOpen;
        private ToolStripSeparator toolStripSep0;
        private ToolStripMenuItem mnuFSave;
        private ToolStripMenuItem mnuFVisualize;
        private ToolStripSeparator toolStripSep1;
        private ToolStripMenuItem mnuFPrint;
        private ToolStripMenuItem mnuFPrintPreview;
        private ToolStripSeparator toolStripSep2;
        private ToolStripMenuItem mnuFExit;
        private ToolStripMenuItem mnuH;
        private ToolStripMenuItem mnuHContent;
        private ToolStripMenuItem mnuHIndex;
        private ToolStripMenuItem mnuHSearch;
        private ToolStripSeparator toolStripSep;
        private ToolStripMenuItem mnuHAbout;
        private DataGridView grdT;
        /// <summary>
        /// Full path of the chosen workbook. It is empty until the first successful Open, and every
        /// BuildDataSet call reads from it.
        /// </summary>
        private string scenarioFile = "";
        /// <summary>
        /// Set only by BuildDataSet, so it always names the scenario loaded most recently. It
        /// becomes the output subfolder and the file prefix.
        /// </summary>
        private string scenarioName = "";
        private OpenFileDialog ofdD;
        /// <summary>
        /// Starts as the Input folder under the startup path, and Open replaces it with the
        /// workbook's folder. File names from the scenario are appended to it directly, so it must
        /// end with a separator.
        /// </summary>
        private string inputPath = Application.StartupPath + @"\Input\";
        /// <summary>
        /// Root of all results. Each scenario writes into a subfolder named after scenarioName, and
        /// the XSL files are read from this root itself.
        /// </summary>
        private string outputPath = Application.StartupPath + @"\Output\";
        /// <summary>
        /// Holds the last XML path written by GenerateOutputFiles and stays "-" until then.
        /// TransformXml's parameter of the same name hides it inside that method.
        /// </summary>
        private string xmlFile = "-";
        private StatusStrip sstS;
        private ToolStripStatusLabel sstP1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        public frmData()
        {
            // Must run before anything else, since it creates every control the handlers touch and
            // wires their events.
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void frmData_Load(object sender, System.EventArgs e)
        {
            AssemblyInfo ai = new AssemblyInfo();
            this.Text = ai.Title + " - " + ai.Version.Substring(0, 5);
            // The designer sets the green image. Replacing it with blue and disabling the picture
            // means no run can start before a workbook is loaded.
            picRun.Image = global::ClientUI.Properties.Resources.blue_car;
            picRun.Enabled = false;
        }

        private void mnuFOpen_Click(object sender, System.EventArgs e)
        {
            // Reset clears the previous filter, title and file name, so each property below is
            // applied fresh on every Open.
            ofdD.Reset();
            ofdD.Title = "Open Scenario File";
            ofdD.Filter = "Excel files (*.xls)|*.xls";
            ofdD.DefaultExt = "xls";
            // Because inputPath moves to the last workbook's folder, the dialog reopens where the
            // user last picked a file.
            ofdD.InitialDirectory = inputPath;
            ofdD.Multiselect = false;
            ofdD.RestoreDirectory = true;

            if (ofdD.ShowDialog() == DialogResult.OK)
            {
                scenarioFile = ofdD.FileName;
                // The path keeps its trailing separator, because every input file name is appended
                // straight onto inputPath.
                int lastSlash = scenarioFile.LastIndexOfAny(new char[] { '\\', Path.DirectorySeparatorChar }) + 1;
                // For "C:\Data\run.xls" the last backslash is at index 7, so lastSlash is 8 and
                // inputPath becomes "C:\Data\". A name with no separator gives 0 and an empty
                // path.
                inputPath = scenarioFile.Substring(0, lastSlash);
            }
            ofdD.RestoreDirectory = true;

            // If the dialog is cancelled, scenarioFile keeps any earlier choice, so the previous
            // scenario file is loaded again. It stays empty only on a first cancel.
            if (scenarioFile.Length > 0)
            {
                // Lets the dialog finish repainting before the long load starts.
                Application.DoEvents();
                Cursor = Cursors.WaitCursor;

                // The preview always starts on scenario ID 1, whatever rows the workbook holds.
                BuildDataSet(scenarioFile, 1);

                // The grids are bound before they are configured, because ConfigureGrids and
                // ConfigureGrid index columns that only exist once a DataSource is set.
                grdS.DataSource = DataHandler.dsVGHG.Scenario;
                grdV.DataSource = DataHandler.dsVGHG.Vehicle;
                ConfigureGrids();
                // The tech-pack grid is bound after ConfigureGrids, because that method only
                // touches grdS and grdV, and ConfigureGrid needs grdT's columns.
                grdT.DataSource = DataHandler.dsVGHG.TechPack;
                ConfigureGrid();

                // The run button is enabled only when both vehicles and tech packs loaded, because
                // a run needs both.
                if (DataHandler.dsVGHG.Vehicle.Rows.Count > 0 &&
                    DataHandler.dsVGHG.TechPack.Rows.Count > 0)
                {
                    // The green image is the only visible sign that a run is possible.
                    picRun.Image = global::ClientUI.Properties.Resources.green_car;
                    picRun.Enabled = true;
                }
                else
                {
                    picRun.Image = global::ClientUI.Properties.Resources.blue_car;
                    picRun.Enabled = false;
                }

                Cursor = Cursors.Default;
            }
        }

        private void mnuFExit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Runs the XSL file over the XML and writes the result to outFile. A missing XSL file is
        /// reported to the user. XSLT errors are caught, so that report is simply not written and
        /// the remaining reports still go ahead.
        /// </summary>
        private void TransformXml(string xmlFile, string xslFile, string outFile)
        {
            //create a compiled transform
            XslCompiledTransform xslTrans;
            // A new transform is compiled on every call, so an edited XSL file takes effect on the
            // next report.
            xslTrans = new XslCompiledTransform();
            try
            {
                //load the compiled transform
                xslTrans.Load(xslFile);
                // Transform with two paths reads the XML from disk and creates or overwrites
                // outFile.
                xslTrans.Transform(xmlFile, outFile);
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show(xslFile + " was not found!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (System.Xml.Xsl.XsltException)
            {
            }
            finally
            {
            }
        }

        private void picRun_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // This instance serves only to get the ID list. Each scenario's data comes from
            // BuildDataSet inside the loop.
            Scenario scenario = new Scenario();
            // One driver is reused for every scenario in the batch.
            Driver driver = new Driver();

            // The ID array is taken once before the loop, so reloading the dataset inside the loop
            // does not change which IDs run.
            int[] ids = scenario.GetIDs();

            // Starts at index 1, so ids[0] is never run; the status text counts ids.Length - 1
            // scenarios to match. With four ids, scenarios ids[1]..ids[3] run and the label reads
            // "1 / 3" to "3 / 3".
            for (int i = 1; i < ids.Length; i++)
            {
                // Items[0] is sstP1, the strip's only label.
                sstS.Items[0].Text = "Processing scenario.... " + i.ToString() +
                    " / " + ( ids.Length - 1).ToString();
                // Lets the status label repaint before the long per-scenario work blocks the UI
                // thread.
                Application.DoEvents();
                // The shared dataset is rebuilt for each scenario before Go runs, because
                // BuildDataSet clears it and reloads the files that scenario names. Skipping this
                // would run every scenario on the first one's data.
                BuildDataSet(scenarioFile, ids[i]);
                // The folder must exist before Go and GenerateOutputFiles write into outputPath +
                // scenarioName. The name comes from the BuildDataSet call just above, so these two
                // lines keep that order.
                IOManager.CreateDirectory(outputPath + scenarioName);
                // Go gets the same ID that the dataset was just rebuilt for.
                driver.Go(ids[i]);
                GenerateOutputFiles();
            }

            // Left showing after the run. Nothing clears it until the next run.
            sstS.Items[0].Text = "Done.";

            // Length 2 means exactly one scenario ran, and only then is its log opened, so a batch
            // run does not open one Notepad window per scenario.
            if (ids.Length == 2)
            {
                // This must stay before the reload below, because that reload resets scenarioName
                // to scenario 1's name, and DisplayLogFile builds the log path from scenarioName.
                DisplayLogFile();
            }

            // Reloads scenario 1 so that after a batch the dataset matches what the grids showed
            // at open, not the last scenario processed.
            BuildDataSet(scenarioFile, 1);
            Cursor = Cursors.Default;
        }

        private void DisplayLogFile()
        {
            // For a scenario named "Base" the log path is Output\Base\Base.log under outputPath.
            string logFile = scenarioName + ".log";
            string logPath = outputPath + scenarioName + @"\";
            // The path is quoted so that spaces in the folder or scenario name reach Notepad as
            // one argument.
            Process.Start("NotePad.exe", "\"" + logPath + logFile + "\"");
        }

        /// <summary>
        /// Writes the dataset as schema-less XML, then builds each spreadsheet report whose
        /// appSettings key is exactly "y". A missing key returns null and skips that report. The
        /// XSL files are read from the root output folder, not the scenario folder.
        /// </summary>
        private void GenerateOutputFiles()
        {
            // The trailing separator lets file names be appended directly, as in the lines below.
            string outPath = outputPath + scenarioName + @"\";

            xmlFile = outPath + scenarioName + ".xml";
            // IgnoreSchema writes every table's rows without an inline schema. The XSL files read
            // this XML.
            DataHandler.dsVGHG.WriteXml(xmlFile, XmlWriteMode.IgnoreSchema);

            string results = ConfigurationManager.AppSettings.Get("results");
            string vhfinal = ConfigurationManager.AppSettings.Get("vh-final");
            string vhsteps = ConfigurationManager.AppSettings.Get("vh-steps");
            string outFile;

            string xslFile;

            // The comparison is exact and case-sensitive, so a value of "Y" or "yes" skips the
            // report.
            if (results == "y")
            {
                // For scenario "Base" the three reports are Base.xls, Base-vh1.xls and
                // Base-vh2.xls, all in the Base folder.
                outFile = outPath + scenarioName + ".xls";
                xslFile = outputPath + "results.xsl";
                TransformXml(xmlFile, xslFile, outFile);
            }

            if (vhfinal == "y")
            {
                outFile = outPath + scenarioName + "-vh1.xls";
                xslFile = outputPath + "vh-final.xsl";
                TransformXml(xmlFile, xslFile, outFile);
            }

            if (vhsteps == "y")
            {
                outFile = outPath + scenarioName + "-vh2.xls";
                xslFile = outputPath + "vh-steps.xsl";
                TransformXml(xmlFile, xslFile, outFile);
            }
        }

        private void grdS_RowHeaderMouseDoubleClick(object sender,
            DataGridViewCellMouseEventArgs e)
        {
            // Before any workbook is opened the Scenario table is empty, so a double-click does
            // nothing.
            if (DataHandler.dsVGHG.Scenario.Rows.Count < 1)
            {
                return;
            }

            // Cell 0 of a scenario row holds its ID. The rows are reloaded for that ID but the
            // grids are not rebound.
            int scenarioID = int.Parse(
                grdS.Rows[e.RowIndex].Cells[0].Value.ToString());

            // The grids stay bound to the same static tables, so they refresh from the rows
            // reloaded for this ID.
            BuildDataSet(scenarioFile, scenarioID);
            // Clears the initial selection that ConfigureGrids sets on row 0.
            grdS.Rows[0].Selected = false;
            grdS.Rows[e.RowIndex].Selected = true;
        }

        private void grdV_RowHeaderMouseDoubleClick(object sender,
            DataGridViewCellMouseEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Clears the shared static dataset and fills it from the scenario workbook, then from the
        /// four files it names, all relative to inputPath. Any failure shows a message and returns
        /// with the dataset only partly loaded, so callers cannot tell success from failure.
        /// Tech-pack load errors are reported without an early return, but they are the last step
        /// anyway.
        /// </summary>
        private void BuildDataSet(string scenarioFile, int scenarioID)
        {
            // Clearing first is required because every Load call adds rows to the same static
            // tables. Calling this twice without it would leave duplicate rows.
            DataHandler.dsVGHG.Clear();

            // A fresh handler is created on each call, but all its Load methods fill the one
            // static dataset.
            DataHandler dh = new DataHandler();

            try
            {
                // These three tables come from the workbook itself. Any of the three catches below
                // ends the load before the scenario is looked up.
                dh.LoadScenarioTable(scenarioFile);
                dh.LoadEconomicsTable(scenarioFile);
                dh.LoadTargetTable(scenarioFile);
            }
            catch (InvalidFileException efile)
            {
                MessageBox.Show(efile.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            catch (InvalidConstraintException incon)
            {
                MessageBox.Show(incon.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            catch (OleDbException)
            {
                // The driver's message is replaced by fixed text, so the OleDb detail is not shown
                // for the workbook.
                MessageBox.Show("Invalid Scenario File!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            Scenario scenario = new Scenario();
            try
            {
                // The lookup runs against the Scenario table loaded just above, so it must follow
                // LoadScenarioTable.
                scenario.GetById(scenarioID);
                scenarioName = scenario.name;
                // Scenario names are cut to 24 characters because the name becomes the output
                // folder and file prefix. A 30-character name keeps its first 24.
                if (scenarioName.Length > 24)
                    scenarioName = scenarioName.Substring(0, 24);
            }
            catch (NullReferenceException)
            {
                MessageBox.Show("Scenario ID '1' not found!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // An empty file name leaves just inputPath, a folder. File.Exists returns false for
            // folders, so that case shows the not-found message.
            string referFile = inputPath + scenario.referFile;
            try
            {
                // Checking existence first gives a message that names the missing file instead of
                // an OleDb error.
                if (System.IO.File.Exists(referFile))
                {
                    // Both tables come from the one reference file, so a failure in the second
                    // leaves the first loaded.
                    dh.LoadVehicleUseTable(referFile);
                    dh.LoadRefrigerantTable(referFile);
                }
                else
                {
                    MessageBox.Show(referFile + " was not found!", 
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            catch (InvalidFileException efile)
            {
                MessageBox.Show(efile.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            catch (OleDbException o)
            {
                MessageBox.Show(o.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            string fuelFile = inputPath + scenario.fuelFile;
            try
            {
                if (System.IO.File.Exists(fuelFile))
                {
                    dh.LoadFuelTable(fuelFile);
                }
                else
                {
                    MessageBox.Show(fuelFile + " was not found!",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            catch (InvalidFileException efile)
            {
                MessageBox.Show(efile.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            catch (OleDbException o)
            {
                MessageBox.Show(o.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            string marketFile = inputPath + scenario.marketFile;
            try
            {
                if (System.IO.File.Exists(marketFile))
                {
                    // All three market tables come from one file. UpdateVehicleTable below depends
                    // on LoadVehicleTable having run.
                    dh.LoadVehicleTypeTable(marketFile);
                    dh.LoadVehicleTable(marketFile);
                    dh.LoadManufacturerTable(marketFile);
                }
                else
                {
                    MessageBox.Show(marketFile + " was not found!",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            catch (InvalidFileException efile)
            {
                MessageBox.Show(efile.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            catch (OleDbException o)
            {
                MessageBox.Show(o.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Must run after the market file has loaded the vehicle table and before the tech
            // packs load, since it updates the vehicle rows for this scenario ID.
            dh.UpdateVehicleTable(scenarioID);

            string techFile = inputPath + scenario.techFile;
            try
            {
                if (System.IO.File.Exists(techFile))
                {
                    // Loads one tech-pack set per cycle, numbered 1 to scenario.cycles. When
                    // cycles is zero or less, the table stays empty, which leaves the run button
                    // disabled after Open.
                    for (int i = 1; i <= scenario.cycles; i++)
                    {
                        // Each call passes its cycle number. With cycles = 3 the file is read
                        // three times, for cycles 1, 2 and 3.
                        dh.LoadTechPackTable(techFile, i);
                    }
                }
                else
                {
                    MessageBox.Show(techFile + " was not found!",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            catch (InvalidFileException efile)
            {
                // There is no return here, but nothing follows, so the outcome is the same.
                MessageBox.Show(efile.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (OleDbException)
            {
                MessageBox.Show("Invalid Technology File!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        /// <summary>
        /// Column positions are fixed indices into the scenario and vehicle tables. A change in
        /// table layout shifts which columns these lines label, and too few columns throws. Rows[0]
        /// also throws on an empty table.
        /// </summary>
        private void ConfigureGrids()
        {
            // One header style, bold Verdana in white on dark grey, is applied to both grids.
            DataGridViewCellStyle ch = new DataGridViewCellStyle();
            ch.BackColor = Color.DarkGray;
            ch.ForeColor = Color.White;
            ch.Font = new Font("Verdana", 8, FontStyle.Bold);
            grdS.ColumnHeadersDefaultCellStyle = ch;

            // Every column is hidden first, so only the indices listed below show. A column added
            // to the table later stays hidden.
            for (int i = 0; i < grdS.Columns.Count; i++)
            {
                grdS.Columns[i].Visible = false;
                grdS.Columns[i].Width = 70;
            }

            // Columns 0 to 2 keep their data column names as headers. Only 3 to 7 are relabelled.
            grdS.Columns[3].HeaderText = "Target-Type";
            grdS.Columns[4].HeaderText = "TARF";
            grdS.Columns[5].HeaderText = "Target-Fx";
            grdS.Columns[6].HeaderText = "FleetTypes";
            grdS.Columns[7].HeaderText = "Cycles";

            // This shows columns 0 through 7, the five relabelled ones included.
            for (int i = 0; i < 8; i++)
            {
                grdS.Columns[i].Visible = true;
            }

            grdS.Rows[0].Selected = true;


            // ---------------------- vehicle grid ------------------
            grdV.ColumnHeadersDefaultCellStyle = ch;
            for (int i = 0; i < grdV.Columns.Count; i++)
            {
                grdV.Columns[i].Visible = false;
                grdV.Columns[i].Width = 60;
            }
            // The vehicle grid shows columns 3 to 11 and 17, except 7.
            grdV.Columns[4].HeaderText = "Model";
            int c = 0;
            // Columns 7 to 13 are labelled Sales-0 to Sales-6. Column 7 (Sales-0) is later hidden,
            // and columns 12 and 13 stay hidden because only 3 to 11 are shown.
            for (int i = 7; i < 14; i++)
            {
                grdV.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grdV.Columns[i].HeaderText = "Sales-" + c.ToString();
                c++;
            }
            grdV.Columns[17].HeaderText = "Co2-Pipe";
            grdV.Columns[17].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            for (int i = 3; i < 12; i++)
            {
                grdV.Columns[i].Visible = true;
            }

            // This runs after the show loop, so column 7 ends up hidden. Placed before that loop,
            // it would be shown again.
            grdV.Columns[7].Visible = false;
            grdV.Columns[17].Visible = true;
            // Selecting row 0 marks the first vehicle on open, matching the scenario grid.
            grdV.Rows[0].Selected = true;
        }

        /// <summary>
        /// The tech-pack grid shows columns 0 to 9 except column 3. Columns 5 to 12 are
        /// right-aligned, so 10 to 12 are aligned but hidden.
        /// </summary>
        private void ConfigureGrid()
        {
            // Unlike ConfigureGrids, this style sets no font, so tech-pack headers use the form's
            // regular Verdana.
            DataGridViewCellStyle ch = new DataGridViewCellStyle();
            ch.BackColor = Color.DarkGray;
            ch.ForeColor = Color.White;
            grdT.ColumnHeadersDefaultCellStyle = ch;

            for (int i = 0; i < grdT.Columns.Count; i++)
            {
                grdT.Columns[i].Visible = false;
                // Every column is hidden first, so only the range shown below appears.
                grdT.Columns[i].Width = 20;
            }

            for (int i = 5; i < 13; i++)
            {
                grdT.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            for (int i = 0; i <= 9; i++)
            {
                grdT.Columns[i].Visible = true;
            }

            // This runs after the show loop for the same reason as column 7 in the vehicle grid:
            // the later setting wins.
            grdT.Columns[3].Visible = false;

            grdT.Rows[0].Selected = true;
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, and only the base class
            // does its part.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call disposes the controls added to Controls, which include the grids,
            // strips and picture.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout has the scenario grid at the top with the run picture to its right, then the
        /// vehicle grid, then the tech-pack grid, with the menu above and the status strip below.
        /// All three grids are read-only, select full rows and fill their width. Only Open and Exit
        /// in the File menu are wired to handlers. New, Save, Visualize, Print and Preview are
        /// hidden, and the Help items are hidden or disabled. The run picture's green image here is
        /// replaced by blue in frmData_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmData));
            this.grdV = new System.Windows.Forms.DataGridView();
            this.grdS = new System.Windows.Forms.DataGridView();
            this.mstMain = new System.Windows.Forms.MenuStrip();
            this.mnuF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSep0 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFVisualize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuH = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHContent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSep = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.picRun = new System.Windows.Forms.PictureBox();
            this.grdT = new System.Windows.Forms.DataGridView();
            this.ofdD = new System.Windows.Forms.OpenFileDialog();
            this.sstS = new System.Windows.Forms.StatusStrip();
            this.sstP1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdS)).BeginInit();
            this.mstMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdT)).BeginInit();
            this.sstS.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdV
            // 
            this.grdV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdV.Location = new System.Drawing.Point(21, 121);
            this.grdV.Name = "grdV";
            this.grdV.ReadOnly = true;
            this.grdV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdV.Size = new System.Drawing.Size(680, 130);
            this.grdV.TabIndex = 3;
            this.grdV.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdV_RowHeaderMouseDoubleClick);
            // 
            // grdS
            // 
            this.grdS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdS.Location = new System.Drawing.Point(21, 41);
            this.grdS.Name = "grdS";
            this.grdS.ReadOnly = true;
            this.grdS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdS.Size = new System.Drawing.Size(606, 64);
            this.grdS.TabIndex = 12;
            this.grdS.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdS_RowHeaderMouseDoubleClick);
            // 
            // mstMain
            // 
            this.mstMain.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mstMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuF,
            this.mnuH});
            this.mstMain.Location = new System.Drawing.Point(0, 0);
            this.mstMain.Name = "mstMain";
            this.mstMain.Size = new System.Drawing.Size(748, 24);
            this.mstMain.TabIndex = 19;
            // 
            // mnuF
            // 
            this.mnuF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFNew,
            this.mnuFOpen,
            this.toolStripSep0,
            this.mnuFSave,
            this.mnuFVisualize,
            this.toolStripSep1,
            this.mnuFPrint,
            this.mnuFPrintPreview,
            this.toolStripSep2,
            this.mnuFExit});
            this.mnuF.Name = "mnuF";
            this.mnuF.Size = new System.Drawing.Size(43, 20);
            this.mnuF.Text = "&File";
            // 
            // mnuFNew
            // 
            this.mnuFNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuFNew.Image = ((System.Drawing.Image)(resources.GetObject("mnuFNew.Image")));
            this.mnuFNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFNew.Name = "mnuFNew";
            this.mnuFNew.Size = new System.Drawing.Size(135, 22);
            this.mnuFNew.Text = "&New";
            this.mnuFNew.Visible = false;
            // 
            // mnuFOpen
            // 
            this.mnuFOpen.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuFOpen.Image = ((System.Drawing.Image)(resources.GetObject("mnuFOpen.Image")));
            this.mnuFOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFOpen.Name = "mnuFOpen";
            this.mnuFOpen.Size = new System.Drawing.Size(135, 22);
            this.mnuFOpen.Text = "&Open";
            this.mnuFOpen.Click += new System.EventHandler(this.mnuFOpen_Click);
            // 
            // toolStripSep0
            // 
            this.toolStripSep0.Name = "toolStripSep0";
            this.toolStripSep0.Size = new System.Drawing.Size(132, 6);
            this.toolStripSep0.Visible = false;
            // 
            // mnuFSave
            // 
            this.mnuFSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuFSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuFSave.Image")));
            this.mnuFSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFSave.Name = "mnuFSave";
            this.mnuFSave.Size = new System.Drawing.Size(135, 22);
            this.mnuFSave.Text = "&Save";
            this.mnuFSave.Visible = false;
            // 
            // mnuFVisualize
            // 
            this.mnuFVisualize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuFVisualize.Name = "mnuFVisualize";
            this.mnuFVisualize.Size = new System.Drawing.Size(135, 22);
            this.mnuFVisualize.Text = "&Visualize";
            this.mnuFVisualize.Visible = false;
            // 
            // toolStripSep1
            // 
            this.toolStripSep1.Name = "toolStripSep1";
            this.toolStripSep1.Size = new System.Drawing.Size(132, 6);
            this.toolStripSep1.Visible = false;
            // 
            // mnuFPrint
            // 
            this.mnuFPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuFPrint.Image = ((System.Drawing.Image)(resources.GetObject("mnuFPrint.Image")));
            this.mnuFPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFPrint.Name = "mnuFPrint";
            this.mnuFPrint.Size = new System.Drawing.Size(135, 22);
            this.mnuFPrint.Text = "&Print";
            this.mnuFPrint.Visible = false;
            // 
            // mnuFPrintPreview
            // 
            this.mnuFPrintPreview.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuFPrintPreview.Image = ((System.Drawing.Image)(resources.GetObject("mnuFPrintPreview.Image")));
            this.mnuFPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuFPrintPreview.Name = "mnuFPrintPreview";
            this.mnuFPrintPreview.Size = new System.Drawing.Size(135, 22);
            this.mnuFPrintPreview.Text = "Pre&view";
            this.mnuFPrintPreview.Visible = false;
            // 
            // toolStripSep2
            // 
            this.toolStripSep2.Name = "toolStripSep2";
            this.toolStripSep2.Size = new System.Drawing.Size(132, 6);
            // 
            // mnuFExit
            // 
            this.mnuFExit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuFExit.Name = "mnuFExit";
            this.mnuFExit.Size = new System.Drawing.Size(135, 22);
            this.mnuFExit.Text = "E&xit";
            this.mnuFExit.Click += new System.EventHandler(this.mnuFExit_Click);
            // 
            // mnuH
            // 
            this.mnuH.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHContent,
            this.mnuHIndex,
            this.mnuHSearch,
            this.toolStripSep,
            this.mnuHAbout});
            this.mnuH.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuH.Name = "mnuH";
            this.mnuH.Size = new System.Drawing.Size(48, 20);
            this.mnuH.Text = "&Help";
            // 
            // mnuHContent
            // 
            this.mnuHContent.Enabled = false;
            this.mnuHContent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuHContent.Name = "mnuHContent";
            this.mnuHContent.Size = new System.Drawing.Size(136, 22);
            this.mnuHContent.Text = "&Contents";
            // 
            // mnuHIndex
            // 
            this.mnuHIndex.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuHIndex.Name = "mnuHIndex";
            this.mnuHIndex.Size = new System.Drawing.Size(136, 22);
            this.mnuHIndex.Text = "&Index";
            this.mnuHIndex.Visible = false;
            // 
            // mnuHSearch
            // 
            this.mnuHSearch.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuHSearch.Name = "mnuHSearch";
            this.mnuHSearch.Size = new System.Drawing.Size(136, 22);
            this.mnuHSearch.Text = "&Search";
            this.mnuHSearch.Visible = false;
            // 
            // toolStripSep
            // 
            this.toolStripSep.Name = "toolStripSep";
            this.toolStripSep.Size = new System.Drawing.Size(133, 6);
            // 
            // mnuHAbout
            // 
            this.mnuHAbout.Enabled = false;
            this.mnuHAbout.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuHAbout.Name = "mnuHAbout";
            this.mnuHAbout.Size = new System.Drawing.Size(136, 22);
            this.mnuHAbout.Text = "&About...";
            // 
            // picRun
            // 
            this.picRun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRun.Image = global::ClientUI.Properties.Resources.green_car;
            this.picRun.Location = new System.Drawing.Point(633, 41);
            this.picRun.Name = "picRun";
            this.picRun.Size = new System.Drawing.Size(68, 64);
            this.picRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRun.TabIndex = 16;
            this.picRun.TabStop = false;
            this.picRun.Click += new System.EventHandler(this.picRun_Click);
            // 
            // grdT
            // 
            this.grdT.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdT.Location = new System.Drawing.Point(21, 269);
            this.grdT.Name = "grdT";
            this.grdT.ReadOnly = true;
            this.grdT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdT.Size = new System.Drawing.Size(680, 126);
            this.grdT.TabIndex = 20;
            // 
            // sstS
            // 
            this.sstS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sstS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sstP1});
            this.sstS.Location = new System.Drawing.Point(0, 417);
            this.sstS.Name = "sstS";
            this.sstS.Size = new System.Drawing.Size(748, 22);
            this.sstS.TabIndex = 21;
            this.sstS.Text = "statusStrip1";
            // 
            // sstP1
            // 
            this.sstP1.Name = "sstP1";
            this.sstP1.Size = new System.Drawing.Size(0, 17);
            // 
            // frmData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 439);
            this.Controls.Add(this.sstS);
            this.Controls.Add(this.grdT);
            this.Controls.Add(this.picRun);
            this.Controls.Add(this.grdS);
            this.Controls.Add(this.grdV);
            this.Controls.Add(this.mstMain);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mstMain;
            this.MaximizeBox = false;
            this.Name = "frmData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdS)).EndInit();
            this.mstMain.ResumeLayout(false);
            this.mstMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdT)).EndInit();
            this.sstS.ResumeLayout(false);
            this.sstS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

/*
 * Opens the I/O, Stats and Help forms and the main window's pop-ups against a fresh simulated
 * install, then checks what they show, print or write. Each test calls Install first, which
 * rebuilds the install folder, reloads the configuration and language text, and reopens the board
 * link. Some tests set board data through static classes such as CBWData, CakeData and ProdData
 * before opening a form, then read the result from named controls found with Find. Modal puts a
 * polling timer around a blocking ShowDialog, so a check can run on the dialog while its modal
 * loop is up.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Mentor.Tests
{
    /// <summary>
    /// The I/O, Stats and Help menu items and the main window's pop-ups, each opened as PageA
    /// opens it, on a fresh install in Simulator mode.
    /// </summary>
    public class IoStatsHelpTests
    {
        /// <summary>
        /// Rebuilds the install on every call, so no test depends on rows or settings another test
        /// left behind.
        /// </summary>
        static void Install()
        {
            TestInstall.Create();
            Config.SimulatorMode = true;
            Config.Read();
            Language.FillInCakeDataText();
            Language.FillInMenus();
            // Closes any port an earlier test left open, so OpenPort(true) starts a new link for
            // this test.
            ProcComm.Close();
            ProcComm.OpenPort(true);
        }

        static T Show<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Searches the whole control tree by name; an absent name throws on the [0] index instead
        /// of returning null.
        /// </summary>
        static T Find<T>(Control f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Looks only on the runtime type's own non-public instance methods, with no walk up base
        /// classes, and passes the (sender, EventArgs) pair an event handler expects.
        /// </summary>
        static void Call(object o, string method)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs open (which shows a modal T), checks the T once it is up, then closes it.</summary>
        static void Modal<T>(Action open, Action<T> check) where T : Form
        {
            // Any exception from check is caught and rethrown after open returns, because an
            // exception thrown inside a Tick would come up through the message loop, not through
            // this test.
            Exception failure = null;
            bool seen = false;
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (f == null) return;
                // The timer stops as soon as the form is found, so check runs only once even if
                // the dialog stays open past the next tick.
                t.Stop();
                seen = true;
                try { check(f); } catch (Exception ex) { failure = ex; }
                // Closing the form ends its modal loop, so the blocking open() call can return.
                f.Close();
            };
            t.Start();
            open();
            t.Dispose();
            // A form that never showed fails here, not with a silent pass.
            Assert.True(seen, typeof(T).Name + " was not shown");
            if (failure != null) throw failure;
        }

        static int PreviewPages(frmPrintPreview f)
        {
            PrintPreviewControl c = f.Controls.OfType<PrintPreviewControl>().First();
            // Swaps in a PreviewPrintController, so Print renders the pages into memory instead of
            // sending them to a printer; the test then counts those pages.
            PreviewPrintController pc = new PreviewPrintController();
            c.Document.PrintController = pc;
            c.Document.Print();
            return pc.GetPreviewPageInfo().Length;
        }

        // ---------------- I/O ----------------

        [Fact]
        public void ModuleIOShowsTheChosenModulesOutputsAndInputs()
        {
            Install();
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            // The two output rows belong to different modules; the form opened for module 0 shows
            // Steam first, with its number padded to three digits.
            db.ExecuteQuery("INSERT INTO CbitTable VALUES (1, 3, 'Steam', 1, 1, 0), (2, 9, 'Drain', 1, 2, 0);");
            db.ExecuteQuery("INSERT INTO InputTable VALUES (2, 5, 5, 'Level High', 1);");
            db.CloseDB();

            frmModuleIO f = Show(new frmModuleIO(0));
            Panel outs = Find<Panel>(f, "pnlOutputs");
            Assert.Equal("003 Steam", outs.Controls[0].Controls[1].Text);
            Panel menu = f.Controls.OfType<Panel>().First(p => p.Controls.OfType<Button>().Any());
            ((Button)menu.Controls[1]).PerformClick();
            Assert.Equal("009 Drain", outs.Controls[0].Controls[1].Text);
            Assert.Equal("005 Level High", Find<Panel>(f, "pnlInputs").Controls[0].Controls[1].Text);
            f.Close();
        }

        [Fact]
        public void AlliedWeightAndDataPassShowTheBoardData()
        {
            Install();
            // The weight is held in tenths, so 1234 is expected on screen as 123.4.
            CBWData.data.ActualWeight = 1234;
            frmAlliedWt a = Show(new frmAlliedWt());
            Assert.Equal((123.4).ToString("F1"), Find<Label>(a, "lblValue2").Text);
            a.Close();

            frmDataPass d = Show(new frmDataPass());
            Assert.Equal("Drycode 0", Find<Panel>(d, "pnlOut0").Controls[1].Text);
            Assert.Equal("Customer 7", Find<Panel>(d, "pnlOut23").Controls[1].Text);
            d.Close();
            // The data-pass board follows the output boards: with one, its outputs are relays 144 to 167
            Config.hconfig.NumOfOutBoards = 1;
            d = Show(new frmDataPass());
            Call(d, "timer1_Tick");
            d.Close();
        }

        [Fact]
        public void ModValveDebugShowsTheValveData()
        {
            Install();
            // With this constant at 2 the list is expected to hold two valve rows, as the count
            // assert checks.
            Config.Constants[31] = 2;
            PulseFlowInfo.ModValveData[1].Cbit = 11;
            PulseFlowInfo.ModValveData[1].ValvePosition = 42;
            frmModVlvDebug f = Show(new frmModVlvDebug());
            ListView l = Find<ListView>(f, "lstValves");
            Assert.Equal(2, l.Items.Count);
            // The cbit stored as 11 is expected to show as 12, one more than the stored value.
            Assert.Equal("12", l.Items[1].SubItems[2].Text);
            Assert.Equal("42", l.Items[1].SubItems[6].Text);
            f.Close();
        }

        [Fact]
        public void MoveDataCopiesTheLoadOnDeck()
        {
            Install();
            CakeData.SetFormula(0, 12);
            CakeData.SetCustomer(0, 34);
            frmMoveData f = Show(new frmMoveData());
            // The target is typed one-based: "2" puts the load from deck index 0 at index 1.
            Find<NumericTextBox>(f, "txtMoveTo").Text = "2";
            Call(f, "cmdDone_Click");
            Assert.Equal(12, CakeData.GetFormula(1));
            Assert.Equal(34, CakeData.GetCustomer(1));
        }

        /// <summary>
        /// Controller mode against the board stand-in: a Standard I/O output click and the
        /// calibrate form's zero and calibrate arrive as frames.
        /// </summary>
        [Fact]
        public void StdIOOutputAndScaleCalibrateReachTheBoardLink()
        {
            Install();
            ProcComm.Close();
            string oldCwd = Environment.CurrentDirectory;
            // The working directory is switched to the install folder for this test and put back
            // in finally.
            Environment.CurrentDirectory = Config.InstallDir;
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "001_Mentor", "stubs", "board_standin.py"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            var lines = new System.Collections.Generic.List<string>();
            var ready = new System.Threading.ManualResetEvent(false);
            var board = new System.Diagnostics.Process();
            board.StartInfo = new System.Diagnostics.ProcessStartInfo("python3", "\"" + Path.Combine(d, "001_Mentor", "stubs", "board_standin.py") + "\" --dir \"" + Config.InstallDir + "\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            // Output arrives on a thread-pool thread, so every access to lines is done under a
            // lock; the ready line releases the wait below.
            board.OutputDataReceived += (o, e) => { if (e.Data == null) return; lock (lines) lines.Add(e.Data); if (e.Data.StartsWith("board stand-in ready")) ready.Set(); };
            try
            {
                board.Start();
                board.BeginOutputReadLine();
                Assert.True(ready.WaitOne(10000));
                ProcComm.OpenPort(false);

                frmStdIO io = Show(new frmStdIO());
                Panel out0E = Find<Panel>(io, "pnlOut0E");
                // The output picture's click handler is protected, so it is found and invoked by
                // reflection as a user's click.
                MethodInfo click = out0E.Controls[0].Controls[0].GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // Switched on, the board reports it on (what the picture shows); a second click switches it off
                foreach (int on in new[] { 1, 0 })
                {
                    click.Invoke(out0E.Controls[0].Controls[0], new object[] { EventArgs.Empty });
                    // One timer tick polls the board, so the relay value reflects what the board
                    // reported, not just what was sent.
                    Call(io, "timer1_Tick");
                    Assert.Equal(on, Cbits.relay[112]);
                }
                io.Close();
                frmCalibrate cal = Show(new frmCalibrate());
                Call(cal, "cmdZero_Click");
                cal.Close();
                System.Threading.Thread.Sleep(500);
                lock (lines)
                {
                    Assert.Contains("cmd 0x28 len 2", lines);
                    // Expects exactly three frames of this kind over the whole exchange; a change
                    // in how often the forms send it will fail this count.
                    Assert.Equal(3, lines.Count(l => l == "cmd 0x02 len 1"));
                }
            }
            finally
            {
                ProcComm.Close();
                board.StandardInput.WriteLine("q");
                if (!board.WaitForExit(3000)) board.Kill();
                Environment.CurrentDirectory = oldCwd;
            }
        }

        [Theory]
        [InlineData(typeof(frmStdIO))]
        [InlineData(typeof(frmFlowMeters))]
        [InlineData(typeof(frmPFDebug))]
        [InlineData(typeof(frmManualChem))]
        public void TheOtherIOFormsOpen(Type form)
        {
            Install();
            Form f = Show((Form)Activator.CreateInstance(form));
            Assert.True(f.Visible);
            f.Close();
        }

        // ---------------- Stats ----------------

        [Fact]
        public void StatsPrintPreviewsRenderTheirPages()
        {
            Install();
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            // One row per source table, so each of the four reports below has data and renders at
            // least one page.
            db.ExecuteQuery("INSERT INTO Formulas ([Formula Number], [Formula Name]) VALUES (5, 'Towels');");
            db.ExecuteQuery("INSERT INTO Accounting VALUES (5, 1, 'Towels', 'Hotel', 7);");
            db.ExecuteQuery("INSERT INTO ChemicalTimers VALUES (1, 1, 'Soap', 1, 10, 20);");
            db.CloseDB();

            Modal<frmPrintPreview>(() => new PrintFormulaList().ShowIt(), p => Assert.True(PreviewPages(p) > 0));
            Modal<frmPrintPreview>(() => new PrintIOList().ShowIt(), p => Assert.True(PreviewPages(p) > 0));
            Modal<frmPrintPreview>(() => new PrintAccountingData(0).ShowIt(), p => Assert.True(PreviewPages(p) > 0));
            Modal<frmPrintPreview>(() => new PrintChemData().ShowIt(), p => Assert.True(PreviewPages(p) > 0));
        }

        /// <summary>Print in a preview puts a job on the default printer (the CUPS PDF queue) and the preview stays.</summary>
        [Fact]
        public void PrintInAPreviewPrintsOnTheDefaultPrinter()
        {
            Install();
            // Counts the jobs that lpstat lists as completed, one non-empty line each, so a new
            // completed job raises the count.
            Func<int> done = () => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W completed -o")
                { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd().Split('\n').Count(l => l != "");
            int before = done();
            Modal<frmPrintPreview>(() => new PrintIOList().ShowIt(), p =>
            {
                Find<Button>(p, "cmdPrint").PerformClick();
                // Refresh lets the form handle the print before Modal closes it.
                p.Refresh();
            });
            // Polls for up to thirty seconds, 60 tries at half a second each, for the completed
            // count to rise.
            for (int i = 0; i < 60 && done() == before; i++) System.Threading.Thread.Sleep(500);
            Assert.True(done() > before, "no job completed on the printer");
        }

        [Fact]
        public void StatsChartsShowTheirData()
        {
            Install();
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            db.ExecuteQuery("INSERT INTO Accounting VALUES (5, 1, 'Towels', 'Hotel', 7);");
            db.ExecuteQuery("INSERT INTO ChemicalTimers VALUES (1, 1, 'Soap', 1, 10, 20);");
            db.CloseDB();

            Form p = Show(new frmProductivity());
            p.Close();
            frmAccountingData a = Show(new frmAccountingData());
            // The accounting row's last value, 7, is expected as the first point of the first
            // series.
            Assert.Equal(7, Find<Chart>(a, "chartAcctData").Series[0].Points[0].YValues[0]);
            a.Close();
            frmChemicalUsage c = Show(new frmChemicalUsage());
            Assert.Equal(20, Find<Chart>(c, "chartChemData").Series[0].Points[0].YValues[0]);
            c.Close();
        }

        [Fact]
        public void UtilityUsageResetKeepsTheNewBaselines()
        {
            Install();
            ProdData.TotalWeight = 5000;
            ProdData.WeightZero = 1000;
            // Saves 1000 as the weight baseline and then clears it in memory, so the form has to
            // use the saved value.
            ProdData.SaveZeroedWaterAndWeight();
            ProdData.WeightZero = 0;
            frmUtilityUsage f = Show(new frmUtilityUsage());
            // With a total of 5000 and a saved baseline of 1000, the expected 400.0 is one tenth
            // of the 4000 difference.
            Assert.Equal((400.0).ToString("N1"), Find<Label>(f, "lblValue1").Text);
            Call(f, "cmdReset_Click");
            Assert.Equal((0.0).ToString("N1"), Find<Label>(f, "lblValue1").Text);
            ProdData.WeightZero = 0;
            // The baseline is cleared and read back from storage, which shows that the reset saved
            // 5000 as the new baseline.
            ProdData.ReadZeroedWaterAndWeight();
            Assert.Equal(5000, ProdData.WeightZero);
            f.Close();
        }

        [Fact]
        public void BatchGraphChartsOnlyTheChosenBatch()
        {
            Install();
            BatchDatabase db = new BatchDatabase();
            db.Open();
            db.AddNewBatch(77, DateTime.Now, 5, 1, 1000);
            db.AddRecord(DateTime.Now, 77, 1, 150, 20, 72);
            // This record belongs to batch 78, so it must not appear in the graph of batch 77.
            db.AddRecord(DateTime.Now, 78, 1, 160, 20, 72);
            db.Close();

            frmSelectBatch s = Show(new frmSelectBatch());
            ListBox l = Find<ListBox>(s, "lstBatchNum");
            // The batch number is listed padded to ten digits, "0000000077".
            Assert.StartsWith(77u.ToString("D10"), (string)l.Items[0]);
            l.SelectedIndex = 0;
            Modal<frmBatchDataGraph>(() => Call(s, "cmdSelect_Click"), g =>
            {
                Chart c = Find<Chart>(g, "chartBatch");
                Assert.Single(c.Series[0].Points);
                Assert.Equal(150, c.Series[0].Points[0].YValues[0]);
                // The third series shows the stored 72 divided by ten, as 7.2.
                Assert.Equal(7.2, c.Series[2].Points[0].YValues[0]);
            });
            s.Close();
        }

        [Fact]
        public void ConductivityAndPhChartTheReadingsInTheRange()
        {
            Install();
            Config.Constants[43] = 1;
            ConductivityDatabase c = new ConductivityDatabase();
            c.Open();
            c.AddRecord(DateTime.Now, 100, 200, 300);
            // A reading five days old is expected to fall outside the range the form charts,
            // leaving a single point.
            c.AddRecord(DateTime.Now.AddDays(-5), 1, 2, 3);
            c.Close();
            PhDatabase p = new PhDatabase();
            p.Open();
            p.AddRecord(DateTime.Now, 71, 0, 0, 0, 0);
            p.Close();

            frmGraphRange f = Show(new frmGraphRange());
            Chart cond = Find<Chart>(f, "chartCond");
            Assert.Single(cond.Series[2].Points);
            Assert.Equal(300, cond.Series[2].Points[0].YValues[0]);
            // The stored pH of 71 is expected on the chart as 7.1.
            Assert.Equal(7.1, Find<Chart>(f, "chartPh").Series[0].Points[0].YValues[0]);
            f.Close();
        }

        [Fact]
        public void DataFusionChemInfoListsTheChemDataMessages()
        {
            Install();
            clsChemDB db = new clsChemDB();
            Assert.True(db.Open());
            db.AddReceivedMsg(DateTime.Now, 3, "Soap", 1.5f, 0, "ok");
            db.Close();

            frmDFChemInfo f = Show(new frmDFChemInfo());
            string line = (string)Find<ListBox>(f, "lstMessages").Items[0];
            // Expects the message number as two digits, "03", then two spaces and the chemical
            // name.
            Assert.Contains("03  Soap", line);
            f.Close();
        }

        // ---------------- Help ----------------

        [Fact]
        public void HelpManualsAndDrawingsOpenTheShippedPdfs()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Install();
            // Points the install folder at the build output, where the shipped PDFs are.
            Config.InstallDir = dir;
            Help.ShowRefManual();
            Help.ShowSchematics();
            Help.ShowPhCal();
            Help.ShowCondCal();
            Show(new frmViewDrawing("flow.pdf"));
            Show(new frmViewDrawing("layout.pdf"));
            Application.DoEvents();
            Form[] shown = Application.OpenForms.Cast<Form>().Where(f => f is frmHelp || f is frmViewDrawing).ToArray();
            // Expects six forms: four from the Help calls and two drawings.
            Assert.Equal(6, shown.Length);
            foreach (Form f in shown)
            {
                string file = (string)f.GetType().GetField("file", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(dir, file)));
                Control b = f.Controls.Find("Browser", true)[0];
                // A non-null private page field on the browser is taken to mean a page was loaded.
                Assert.NotNull(b.GetType().GetField("page", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(b));
                f.Close();
            }
        }

        [Fact]
        public void ErrorHelpComesFromHelpMdb()
        {
            Install();
            using (var c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(Config.InstallDir, "help.mdb")))
            {
                c.Open();
                var cmd = c.CreateCommand();
                // Only the first button and file are filled in, so the form should show one
                // document button and hide the second.
                cmd.CommandText = "INSERT INTO Errors ([Number], [Page], [Button1], [File1], [Page1]) VALUES (4, 12, 'Wiring', 'me76cbw3ae.pdf', 3)";
                cmd.ExecuteNonQuery();
            }
            Modal<frmHelp>(() => Help.ShowErrorHelp(4), h =>
            {
                Assert.Equal("Wiring", Find<Button>(h, "cmdDoc1").Text);
                Assert.False(Find<Button>(h, "cmdDoc2").Visible);
            });
        }

        [Fact]
        public void LostPasswordAndAbout()
        {
            Install();
            Assert.NotEqual("", Security.GetEncryptedMasterPassword());
            // Tag "About" opens the splash screen as the About box, which has an OK button.
            Modal<Splash>(() => new Splash { Tag = "About" }.ShowDialog(), s => Assert.True(Find<Button>(s, "cmdOK").Visible));
        }

        // ---------------- Main window ----------------

        [Fact]
        public void EditLoadDataChangesTheModulesLoad()
        {
            Install();
            EditLoadDataForm f = Show(new EditLoadDataForm(2, "Module", true, new ModuleClass.ModInfoClass { ModNum = 2 }));
            Find<NumericTextBox>(f, "txtFormula").Text = "15";
            Find<NumericTextBox>(f, "txtCustomer").Text = "3";
            Find<NumericTextBox>(f, "txtWeight").Text = "120";
            Call(f, "cmdSave_Click");
            // Module 2 is expected at index FirstModule + 1, and the typed weight 120 is stored in
            // tenths as 1200.
            Assert.Equal(15, CakeData.GetFormula(Config.FirstModule + 1));
            Assert.Equal(3, CakeData.GetCustomer(Config.FirstModule + 1));
            Assert.Equal(1200, CakeData.GetWeight(Config.FirstModule + 1));

            EditLoadDataForm s = Show(new EditLoadDataForm(1, "Storage", false, null));
            // Opened for storage position 1, the form is expected to show the formula held at
            // index 0.
            Assert.Equal(CakeData.GetFormula(0).ToString(), Find<NumericTextBox>(s, "txtFormula").Text);
            s.Close();
        }

        [Fact]
        public void AddAndDeleteBagOnTheMainWindow()
        {
            Install();
            Config.hconfig.LoadSys = 4;
            Config.LastBagPosition = 1;
            CakeData.SetFormula(0, 9);
            CakeData.SetCustomer(0, 2);
            PageA page = new PageA();
            // Adding a bag copies the data at index 0 to index 1 and moves the last bag position
            // from 1 down to 0.
            Call(page, "cmdAddBag_Click");
            Assert.Equal(9, CakeData.GetFormula(1));
            Assert.Equal(2, CakeData.GetCustomer(1));
            Assert.Equal(0, Config.LastBagPosition);
            Call(page, "cmdDeleteBag_Click");
            // Deleting the bag sets formula 1000 at index 1 and moves the position back to 1.
            Assert.Equal(1000, CakeData.GetFormula(1));
            Assert.Equal(1, Config.LastBagPosition);
            page.Dispose();
        }

        [Fact]
        public void MessageClosesItselfAndCalibrateOpens()
        {
            Install();
            frmMessage m = Show(new frmMessage("Press Ctrl-D to Start CBW", 300));
            Assert.Equal("Press Ctrl-D to Start CBW", Find<Label>(m, "lblMessage").Text);
            DateTime end = DateTime.Now.AddSeconds(3);
            while (m.Visible && DateTime.Now < end) Application.DoEvents();
            Assert.False(m.Visible);

            CBWData.data.ActualWeight = 505;
            frmCalibrate c = Show(new frmCalibrate());
            // As on the Allied weight form, 505 tenths is expected on screen as 50.5.
            Assert.Equal((50.5).ToString("F1"), Find<Label>(c, "lblWeightValue").Text);
            Call(c, "cmdZero_Click");
            Call(c, "cmdCalibrate_Click");
            c.Close();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Mentor.Tests
{
    /// <summary>
    /// The board link (ProcComm, CBWData, CakeData) as PageA joins it: Simulator mode, and
    /// Controller mode against the board stand-in (stubs/board_standin.py on a socat pty linked as
    /// COM1 in the working folder).
    /// </summary>
    public class BoardLinkTests : IDisposable
    {
        readonly string dir;
        readonly string oldCwd = Environment.CurrentDirectory;
        /// <summary>
        /// Stays null unless StartBoard ran, which is why Dispose checks it.
        /// </summary>
        Process board;
        /// <summary>
        /// Filled from the process's output-reading thread while test code reads it, so every
        /// access locks the list.
        /// </summary>
        readonly List<string> received = new List<string>();

        /// <summary>
        /// The port is closed and ShuttingDown cleared before the new installation is made, so a
        /// port left open by an earlier test is not carried over.
        /// </summary>
        public BoardLinkTests()
        {
            ProcComm.Close();
            ProcComm.ShuttingDown = false;
            dir = TestInstall.Create();
            Environment.CurrentDirectory = dir;
            // Both flags start off, so a test runs in Controller mode unless it sets SimulatorMode
            // itself.
            Config.SimulatorMode = false;
            CBWData.StartSimulator = false;
        }

        public void Dispose()
        {
            ProcComm.Close();
            if (board != null)
            {
                board.StandardInput.WriteLine("q");
                if (!board.WaitForExit(3000)) board.Kill();
            }
            // The working folder is process-wide state, so it is put back for the next test.
            Environment.CurrentDirectory = oldCwd;
        }

        void StartBoard()
        {
            // Climbs from the test binaries' folder, one parent at a time, to the first folder
            // that holds 001_Mentor/stubs/board_standin.py.
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "001_Mentor", "stubs", "board_standin.py"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            var ready = new ManualResetEvent(false);
            board = new Process();
            // The script path and the installation folder are quoted so that each stays a single
            // argument even if it contains spaces.
            board.StartInfo = new ProcessStartInfo("python3", "\"" + Path.Combine(d, "001_Mentor", "stubs", "board_standin.py") + "\" --step 0.1 --dir \"" + dir + "\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            // A null Data marks the end of the output stream. Every other line is stored, and the
            // ready banner releases the wait below.
            board.OutputDataReceived += (s, e) => { if (e.Data == null) return; lock (received) received.Add(e.Data); if (e.Data.StartsWith("board stand-in ready")) ready.Set(); };
            board.Start();
            // Output is read asynchronously from here on, which is what feeds the handler above.
            board.BeginOutputReadLine();
            Assert.True(ready.WaitOne(10000), "board stand-in did not start");
            // false opens the port in Controller mode; the simulator test passes true.
            ProcComm.OpenPort(false);
            Assert.True(ProcComm.PortOpen);
        }

        void Key(string k)
        {
            board.StandardInput.WriteLine(k);
            board.StandardInput.Flush();
            Thread.Sleep(300);
        }

        /// <summary>
        /// Polls up to 20 times at 100 ms, about two seconds, for a stored line that matches
        /// exactly.
        /// </summary>
        bool Received(string line)
        {
            for (int i = 0; i < 20; i++)
            {
                lock (received) if (received.Contains(line)) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>
        /// Calls a parameterless instance method by name, public or not, and returns its result. A
        /// throw inside it reaches the caller wrapped in TargetInvocationException.
        /// </summary>
        static object Call(object target, string method)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, null);
        }

        [Fact]
        public void SimulatorStartStepsThroughATransferThatMovesTheLoadAndCountsIt()
        {
            // Two storage positions, four modules and FirstModule 2. Load 1 gets formula 7,
            // customer 3 and weight 500, so the move to position 2 can be seen in the asserts
            // below.
            Config.SimulatorMode = true;
            Config.hconfig.NumOfStorage = 2;
            Config.hconfig.NumOfModules = 4;
            Config.IntermediateBelt = 0;
            Config.FirstModule = 2;
            Config.LastBagPosition = 1;
            Config.BatchDataEnabled = false;
            CakeData.Cake = new CakeData.CakeDataStruct();
            CakeData.SetFormula(1, 7);
            CakeData.SetCustomer(1, 3);
            CakeData.SetWeight(1, 500);
            // Zeroed so the wait loop below can spot the first transfer.
            ProdData.Transfers = 0;
            ProcComm.OpenPort(true);
            Assert.True(ProcComm.PortOpen);

            PageA page = new PageA();
            // These fields are set on a page that is never shown. KeepTalking is looked up as
            // static or instance, and SetValue ignores the target when the field is static.
            typeof(PageA).GetField("UserEmptyCommanded", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, new bool[3]);
            typeof(PageA).GetField("InsertEmptyText", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, "");
            FieldInfo keepTalking = typeof(PageA).GetField("KeepTalking", BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            keepTalking.SetValue(page, true);
            Exception error = null;
            // Any exception from CommThread is stored for the asserts instead of ending the
            // thread. The thread is a background thread, so a loop that never ends cannot keep the
            // test process alive.
            Thread comm = new Thread(() => { try { Call(page, "CommThread"); } catch (Exception e) { error = e; } });
            comm.IsBackground = true;
            comm.Start();
            try
            {
                RunCBW.Start();
                // Waits up to 100 × 200 ms = 20 s, stopping early on the first transfer or an
                // error.
                for (int i = 0; i < 100 && ProdData.Transfers == 0 && error == null; i++) Thread.Sleep(200);
                // The message uses InnerException because Invoke wraps what CommThread threw.
                Assert.True(error == null, error == null ? "" : error.InnerException.ToString());
                Assert.Equal(1, ProdData.Transfers);
                Assert.Equal(7, CakeData.GetFormula(2));
                Assert.Equal(3, CakeData.GetCustomer(2));
                Assert.Equal(500, CakeData.GetWeight(2));

                RunCBW.Stop();
                Thread.Sleep(1000);
                // After Stop, Rotation is read twice a second apart and is 18 both times, the
                // value the controller test reads before any start. Transfers stays at one.
                Assert.Equal(18, CBWData.data.Rotation);
                Thread.Sleep(1000);
                Assert.Equal(18, CBWData.data.Rotation);
                Assert.Equal(1, ProdData.Transfers);
            }
            finally
            {
                keepTalking.SetValue(page, false);
                // Clearing KeepTalking lets the loop end. Join waits at most three seconds for it.
                comm.Join(3000);
            }
        }

        [Fact]
        public void ControllerReadsTheBoardDataAndAStartKeystrokeRunsIt()
        {
            StartBoard();
            Assert.True(CBWData.Read());
            Assert.Equal(18, CBWData.data.Rotation);
            Assert.Equal(150, CBWData.GetActualTemp(0));
            Assert.Equal(160, CBWData.GetDesiredTemp(0));

            // Half a second after Start, Rotation has moved off 18, bit 0 of StatusByte is set and
            // RotationTimer is running.
            RunCBW.Start();
            Thread.Sleep(500);
            Assert.True(CBWData.Read());
            Assert.NotEqual(18, CBWData.data.Rotation);
            Assert.Equal(1, CBWData.data.StatusByte & 1);
            Assert.NotEqual(0, CBWData.data.RotationTimer);
            Assert.Equal(CBWData.data.LevelOkRegister, CBWData.data.LevelSatRegister);

            RunCBW.Stop();
            Thread.Sleep(500);
            Assert.True(CBWData.Read());
            Assert.Equal(18, CBWData.data.Rotation);
        }

        [Fact]
        public void ControllerSendConfigReachesTheBoard()
        {
            StartBoard();
            Assert.True(Config.SendConfig(1));
            Assert.True(Received("cmd 0x06 len 22"));
            Assert.True(Received("cmd 0x07 len " + (Config.Timers.Length + Config.Constants.Length) * 2));
        }

        [Fact]
        public void BadLrcAndNoAnswerAreCountedAndRetried()
        {
            StartBoard();
            ProcComm.ClearCommStatistics();
            // Key "l" gives one bad-LRC answer; the read still succeeds after one retry.
            Key("l");
            Assert.True(CBWData.Read());
            Assert.Equal(1, ProcComm.GetLRCFailures());
            Assert.Equal(1, ProcComm.GetRetries());

            // Key "n" gives one unanswered try: timeouts go to 1 and retries to 2.
            Key("n");
            Assert.True(CBWData.Read());
            Assert.Equal(1, ProcComm.GetTimeouts());
            Assert.Equal(2, ProcComm.GetRetries());

            // No answer to any of the three tries: the read fails
            Key("n"); Key("n"); Key("n");
            // Three more timeouts make 1 + 3 = 4. Retries rise by only two, to 4, because the
            // first of the three tries is not a retry.
            Assert.False(CBWData.Read());
            Assert.Equal(4, ProcComm.GetTimeouts());
            Assert.Equal(4, ProcComm.GetRetries());
        }

        [Fact]
        public void CakeDataIsSavedAndReadBackAcrossARestart()
        {
            // Position 5 and batch slot 47 are filled, saved, wiped with a new struct and read
            // back from the file.
            CakeData.Cake = new CakeData.CakeDataStruct();
            CakeData.SetFormula(5, 12);
            CakeData.SetGoods(5, 13);
            CakeData.SetCustomer(5, 14);
            CakeData.SetWeight(5, 1500);
            CakeData.SetEmployee(5, 9);
            CakeData.SetBatchNum(47, 0x05000064);
            CakeData.SaveCakeData();

            CakeData.Cake = new CakeData.CakeDataStruct();
            CakeData.ReadCakeData();
            Assert.Equal(12, CakeData.GetFormula(5));
            Assert.Equal(13, CakeData.GetGoods(5));
            Assert.Equal(14, CakeData.GetCustomer(5));
            Assert.Equal(1500, CakeData.GetWeight(5));
            Assert.Equal(9, CakeData.GetEmployee(5));
            // The batch number comes back as an unsigned value, hence the u suffix.
            Assert.Equal(0x05000064u, CakeData.GetBatchNum(47));
        }

        [Fact]
        public void CbitTableIsRebuiltFromFunctionsAndEachModuleGetsItsFormulasCbitValues()
        {
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            // Function 1 uses Cbit 3 on module 1 and Cbit 4 on module 2. Its Cbits rows give
            // formula 0 the values 10/11 and formula 7 the values 25/26.
            db.ExecuteQuery("INSERT INTO Functions ([Function Number], [Function Name], [Compatible], [Op Code], [Module 1 Cbit #], [Module 2 Cbit #]) VALUES (1, 'Soap', 0, 6, 3, 4);");
            db.ExecuteQuery("INSERT INTO Cbits ([Formula Number], [Function Number], [Value Module 1], [Value Module 2]) VALUES (0, 1, 10, 11);");
            db.ExecuteQuery("INSERT INTO Cbits ([Formula Number], [Function Number], [Value Module 1], [Value Module 2]) VALUES (7, 1, 25, 26);");
            db.CloseDB();

            Cbits.CreateCbitTable();
            var rows = new List<string>();
            // CbitTable is read straight from Milanex.mdb with SQLite, independently of the
            // program's classes.
            using (var conn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(dir, "Milanex.mdb")))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT [Module Number], [Cbit Number], [Cbit Name], [Op Code] FROM CbitTable ORDER BY [Module Number];";
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read()) rows.Add(reader[0] + " " + reader[1] + " " + reader[2] + " " + reader[3]);
            }
            // One row per module, each with its own Cbit number plus the function's name and op
            // code.
            Assert.Equal(new[] { "1 3 Soap 6", "2 4 Soap 6" }, rows);

            // Module 1 holds formula 7 (its own row), module 2 formula 5 (the global row)
            Config.SimulatorMode = true;
            ProcComm.OpenPort(true);
            Config.G1CBW = false;
            Config.hconfig.NumOfStorage = 1;
            Config.hconfig.NumOfModules = 2;
            Config.IntermediateBelt = 0;
            Config.FirstModule = 1;
            CakeData.Cake = new CakeData.CakeDataStruct();
            CakeData.SetFormula(1, 7);
            CakeData.SetFormula(2, 5);
            Cbits.SendDynamicCbitData();
            // The asserted slots are 2 and 3, one below the Cbit numbers 3 and 4 of modules 1 and
            // 2. Module 2 gets 11 from the formula 0 row, because formula 5 has no row of its own.
            Assert.Equal(25, Cbits.SaveCbitTimers[2]);
            Assert.Equal(11, Cbits.SaveCbitTimers[3]);
        }

        /// <summary>I/O > Manual Chem Inject: a time entered on the pad runs the chemical on the board, which counts
        /// it down, and a click on its picture while it runs stops it.</summary>
        [Fact]
        public void ManualChemInjectCountsAnEnteredTimeDownAndAClickOnTheRunningOutputStopsIt()
        {
            StartBoard();
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            // CbitTable is filled directly, without CreateCbitTable, so the form has module 1,
            // Cbit 3 to list.
            db.ExecuteQuery("INSERT INTO CbitTable ([Module Number], [Cbit Number], [Cbit Name], [Op Code], [Function Number], [Compatible]) VALUES (1, 3, 'Soap', 6, 1, 0);");
            db.CloseDB();
            Security.LoggedOn = true;
            // Logging on with this user's rights lets the form act.
            Security.SetRights("Callelin");
            frmManualChem f = new frmManualChem();
            f.Show();
            try
            {
                Control row = f.Controls.Find("OutputPanel", true)[0];
                // In the first OutputPanel row, Controls[1] holds the time and Controls[0] the
                // picture. 30 is entered, and after about 2.5 s the board has counted it down to
                // somewhere between 26 and 29.
                MainWindowTests.Tap(row.Controls[1], "30");
                MainWindowTests.Pump(() => false, 2500);
                Assert.InRange(int.Parse(row.Controls[1].Text), 26, 29);

                // A click on the picture while the output runs stops it, and the time reads 0.
                MainWindowTests.Click(row.Controls[0]);
                MainWindowTests.Pump(() => false, 1500);
                Assert.Equal("0", row.Controls[1].Text);
            }
            finally
            {
                f.Close();
                // Security is static, so its log-on state and rights are reset for later tests.
                Security.LoggedOn = false;
                Security.ClearRights();
            }
        }

        [Fact]
        public void ProcessorUpdateSendsCbwBinToTheBoard()
        {
            StartBoard();
            // 1300 bytes from a seeded Random, so the image is the same on every run. binver.txt
            // supplies the version that UpdateAvailable is expected to find newer.
            byte[] image = new byte[1300];
            new Random(5).NextBytes(image);
            File.WriteAllBytes(Path.Combine(dir, "cbw.bin"), image);
            File.WriteAllText(Path.Combine(dir, "binver.txt"), "24.11a");
            // The board's software version is read before UpdateAvailable is asked.
            CBWData.GetMachineSWVersion();
            // ProcSWUpdate is created by name with its parameterless constructor, straight from
            // the program's assembly.
            object update = Activator.CreateInstance(typeof(PageA).Assembly.GetType("Mentor.ProcSWUpdate"));
            Assert.True((bool)Call(update, "UpdateAvailable"));

            frmProcUpdate ask = new frmProcUpdate();
            ask.Show();
            ((Button)ask.Controls["cmdYes"]).PerformClick();
            // cmdYes sets DoTheUpdate on the dialog.
            Assert.True(ask.DoTheUpdate);

            // The path is joined with a backslash, as on Windows, and the update must still
            // succeed with it.
            Assert.True((bool)update.GetType().GetMethod("Update").Invoke(update, new object[] { dir + "\\cbw.bin" }));
            // The image lands byte for byte as upload/CBW.BIN. BURNDATA.XML records its size,
            // 1300, and the board receives command 0x1A with no data bytes.
            Assert.Equal(image, File.ReadAllBytes(Path.Combine(dir, "upload", "CBW.BIN")));
            Assert.Contains("<ImageSize>\n  1300", File.ReadAllText(Path.Combine(dir, "upload", "BURNDATA.XML")));
            Assert.True(Received("cmd 0x1A len 0"));
        }
    }
}

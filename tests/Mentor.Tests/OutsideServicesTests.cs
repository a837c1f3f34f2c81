/*
 * Runs the program's own client code for the web service, the Mildata PC, network cameras and the
 * loading, chemical and display devices against Python servers from the stubs directory on the
 * loopback address. Start launches python3 and polls a TCP connect until the port accepts; Dispose
 * kills the process afterwards. Private members are reached through Set, Get and Call by
 * reflection. Thread methods of PageA run on background threads while KeepTalking is set, and
 * clearing it in finally lets them end. WaitFor polls for up to about 10 s while pumping messages.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Mentor.Tests
{
    /// <summary>
    /// The outside services and devices through the program's own code, against the stand-ins in
    /// 001_Mentor/stubs (each started here on 127.0.0.1 and stopped after the test).
    /// </summary>
    public class OutsideServicesTests : IDisposable
    {
        /// <summary>
        /// Covers static and instance members, public and private, so the same helpers reach both.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        readonly string dir;
        /// <summary>
        /// Each test starts at most one server; tests that start none leave this null, which
        /// Dispose allows for.
        /// </summary>
        Process server;

        public OutsideServicesTests()
        {
            dir = TestInstall.Create();
            // The web service client completes its calls on pool threads; the test host keeps several busy
            ThreadPool.SetMinThreads(16, 16);
            // Mono's web service client waits forever for a reply posted to a forms context that its own call blocks
            SynchronizationContext.SetSynchronizationContext(null);
        }

        public void Dispose()
        {
            // Waits up to 3 s for the killed process to exit.
            if (server != null && !server.HasExited) { server.Kill(); server.WaitForExit(3000); }
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free port, and the listener is stopped again so the
            // Python server can bind to it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        void Start(int port, string args)
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "001_Mentor", "stubs", "soap_service.py"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            // Every "stubs/" in the arguments becomes the absolute stubs path; the http.server
            // arguments contain none and pass unchanged.
            server = Process.Start(new ProcessStartInfo("python3", args.Replace("stubs/", Path.Combine(d, "001_Mentor", "stubs") + "/")) { UseShellExecute = false });
            // Up to 50 connection attempts 100 ms apart, about 5 s; the first successful connect
            // means the server is listening.
            for (int i = 0; i < 50; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new Exception("stand-in did not start: " + args);
        }

        static void Set(object o, string field, object value) { o.GetType().GetField(field, Any).SetValue(o, value); }
        static object Get(object o, string field) { return o.GetType().GetField(field, Any).GetValue(o); }
        static void Call(object o, string method, params object[] a) { o.GetType().GetMethod(method, Any).Invoke(o, a); }

        /// <summary>
        /// 100 polls of 100 ms. A NullReferenceException counts as not ready yet, since the fields
        /// read may still be null; any other exception ends the test.
        /// </summary>
        static bool WaitFor(Func<bool> ok)
        {
            for (int i = 0; i < 100; i++)
            {
                Application.DoEvents();
                try { if (ok()) return true; } catch (NullReferenceException) { }
                Thread.Sleep(100);
            }
            return false;
        }

        static ServiceReference1.ServiceSoapClient Service()
        {
            // Uses the "ServiceSoap" endpoint configuration with an explicit address on port 3000,
            // the port the web service tests start their server on.
            return new ServiceReference1.ServiceSoapClient("ServiceSoap", "http://localhost:3000//MentorServer/Service.asmx");
        }

        [Fact]
        public void LiveDataThreadSendsToTheWebServiceAndFillsTheNameLists()
        {
            Start(3000, "stubs/soap_service.py 3000");
            Config.SimulatorMode = true;
            Config.EnableGoods = 0;
            Config.hconfig.NumOfStorage = 2;
            Config.hconfig.NumOfModules = 4;
            CakeData.Cake = new CakeData.CakeDataStruct();
            CakeData.SetFormula(1, 7);
            CakeData.SetCustomer(1, 3);
            // Position 1 gets formula 7, customer 3 and weight 500; 2 storage places and 4 modules
            // fix the array sizes checked below.
            CakeData.SetWeight(1, 500);
            CBWData.data.ErrorCode = 0;
            CBWData.data.Warning = 255;

            // Made before the thread's own client: Mono's configuration does not take two first reads at once
            var sc = Service();
            PageA page = new PageA();
            // Constructing the Form can install a forms synchronization context again, so it is
            // cleared once more here.
            SynchronizationContext.SetSynchronizationContext(null);
            Set(page, "KeepTalking", true);
            Set(page, "WebServiceNeedsConfig", true);
            // A background thread does not keep the test process alive if the method never
            // returns.
            Thread t = new Thread(() => Call(page, "WebServiceUpateThread")) { IsBackground = true };
            t.Start();
            try
            {
                System.Collections.Generic.List<string> formulas = null, customers = null;
                // One entry per storage place, module and the place after them
                Assert.True(WaitFor(() =>
                {
                    int[] f = sc.GetFormulas();
                    formulas = (System.Collections.Generic.List<string>)Get(page, "FormulaNames");
                    customers = (System.Collections.Generic.List<string>)Get(page, "CustomerNames");
                    // 7 entries is 2 storage places + 4 modules + 1. The stored weight 500 reads
                    // back as 50 from the service. The page's name lists must equal the service's
                    // and must not be in the middle of an update.
                    return f != null && f.Length == 7 && f[1] == 7 && sc.GetCustomers()[1] == 3 && sc.GetWeights()[1] == 50
                        && sc.NumberOfModules() == 4 && sc.NumberOfStorage() == 2 && !(bool)Get(page, "UpdatingNames") && customers.Count > 0
                        && string.Join("|", customers) == string.Join("|", sc.GetCustomerNames() ?? new string[0])
                        && string.Join("|", formulas) == string.Join("|", sc.GetFormulaNames() ?? new string[0]);
                }));
                // Entries begin with the number padded to three characters and a space, as "  7 ".
                Assert.Contains(formulas, s => s.StartsWith("  7 "));
                Assert.Contains(customers, s => s.StartsWith("  3 "));
            }
            finally { Set(page, "KeepTalking", false); }
        }

        [Fact]
        public void DataFusionUrlAndAnInjectArriveAtTheWebService()
        {
            Start(3000, "stubs/soap_service.py 3000");
            DataFusionForChem.SaveURL("http://127.0.0.1:8088/chem?site=1");
            // The URL is read back through GetURL before sending, so what gets sent is the saved
            // value.
            DataFusionForChem.SendURLToWebService(DataFusionForChem.GetURL());
            DataFusionForChem.ClearInjectInfo();
            DataFusionForChem.AddInject(2, 5, "Soap", 1.5);
            DataFusionForChem.AddInject(3, 6, "Bleach", 2);
            // Only the inject whose second value is 5 (Soap) is expected at the service; the one
            // with 6 (Bleach) must not be.
            DataFusionForChem.SendInjectData(5);

            string status = Service().UpdateChemSystemStatus().OuterXml;
            // The status is XML, so any & would appear as &amp;; this URL has none and is compared
            // unchanged.
            Assert.Contains("http://127.0.0.1:8088/chem?site=1".Replace("&", "&amp;"), status);
            Assert.Contains("<int>2</int>", status);
            Assert.Contains("<string>Soap</string>", status);
            Assert.DoesNotContain("Bleach", status);
        }

        [Fact]
        public void ConfigDisplaysListsTheMildataMachinesAndPageAShowsTheirTexts()
        {
            int port = FreePort();
            // Each quoted argument names one machine as "name:type", which gives the server two
            // machines.
            Start(port, "stubs/mildata_pc.py " + port + " \"Press 1:Press\" \"Dryer 2:Dryer\"");
            // Simulator mode off, so the real socket code runs.
            Config.SimulatorMode = false;
            RemoteMildata.RemotePCName = "127.0.0.1";
            RemoteMildata.RemotePort = port;

            frmConfigDisplays f = new frmConfigDisplays();
            f.Show();
            try
            {
                Assert.Equal(new[] { "(None)", "Press 1", "Dryer 2" }, (string[])Get(f, "MachineList"));
                // "(None)" comes first with number -1, and the machines are numbered from 0 in the
                // order given.
                Assert.Equal(new[] { -1, 0, 1 }, (int[])Get(f, "MachineNum"));
            }
            finally { f.Close(); }

            for (int i = 0; i < 8; i++) RemoteMildata.MachineNumber[i] = -1;
            // All 8 slots are cleared, then slot 0 watches machine 1, the second one given ("Dryer
            // 2").
            RemoteMildata.MachineNumber[0] = 1;
            // Cleared so WaitFor can see the first reply the thread stores.
            RemoteMildata.RemoteDisplay[0] = null;
            PageA page = new PageA();
            Label press = (Label)Get(page, "lblRemotePressDisp");
            Set(page, "KeepTalking", true);
            Thread t = new Thread(() => Call(page, "MildataDisplaySocketThread")) { IsBackground = true };
            t.Start();
            try
            {
                Assert.True(WaitFor(() => RemoteMildata.RemoteDisplay[0] != null));
                // The timer handler is called directly to copy the received text into the label:
                // name, type, newline, then "#1".
                Call(page, "RemoteMildataTimer_Tick", null, EventArgs.Empty);
                Assert.StartsWith("Dryer 2 Dryer\n#1", press.Text);
                Assert.Equal(Color.Black, press.ForeColor);
                // A machine the Mildata PC does not know is shown in red
                RemoteMildata.MachineNumber[0] = 5;
                Assert.True(WaitFor(() => RemoteMildata.RemoteError[0]));
                Call(page, "RemoteMildataTimer_Tick", null, EventArgs.Empty);
                Assert.Equal(Color.Red, press.ForeColor);
            }
            finally { Set(page, "KeepTalking", false); }
        }

        [Fact]
        public void CamerasStartStopAndRestartWithACameraOnThisMachine()
        {
            int port = FreePort();
            // http.server serves this directory, so the file answers the path
            // axis-cgi/mjpg/video.cgi that the camera URL uses.
            string cam = Path.Combine(dir, "camera", "axis-cgi", "mjpg");
            Directory.CreateDirectory(cam);
            using (Bitmap b = new Bitmap(8, 8)) b.Save(Path.Combine(cam, "video.cgi"), ImageFormat.Jpeg);
            // Only camera 0 is enabled, and it points at the free port.
            for (int i = 0; i < 6; i++) Config.ExtraCameraEnabled[i] = i == 0;
            Config.ExtraCameraIP[0] = "127.0.0.1:" + port;

            frmExtraCameras f = new frmExtraCameras();
            f.Show();
            try
            {
                var cams = (AxAXISMEDIACONTROLLib.AxAxisMediaControl[])Get(f, "Camera");
                Assert.Equal("http://127.0.0.1:" + port + "/axis-cgi/mjpg/video.cgi", cams[0].MediaURL);
                Assert.Equal("", cams[1].MediaURL);
                // No camera answers yet: the picture does not come and the timer restarts the camera
                Thread.Sleep(500);
                // After half a second with nothing listening on the port, bit value 2 of Status is
                // still clear.
                Assert.Equal(0, cams[0].Status & 2);
                // The server starts only now, and the timer handler is called directly so the
                // restart happens at once.
                Start(port, "-m http.server " + port + " --bind 127.0.0.1 --directory \"" + Path.Combine(dir, "camera") + "\"");
                Call(f, "timer1_Tick", null, EventArgs.Empty);
                Assert.True(WaitFor(() => (cams[0].Status & 2) != 0));
                // The disabled camera stays clear even once the server answers.
                Assert.Equal(0, cams[1].Status & 2);
            }
            finally { f.Close(); }
        }

        [Fact]
        public void ElectronicLoadingChemicalsAndEfficiencyDisplayGoThroughTheDllStandIn()
        {
            Config.ELoading = 1;
            Config.EDisch = 1;
            Config.EChem = 1;
            Config.hconfig.NumOfStorage = 2;
            Config.hconfig.NumOfModules = 4;
            Config.IntermediateBelt = 0;
            Config.FirstModule = 2;
            CakeData.Cake = new CakeData.CakeDataStruct();
            // 2 + 4 = 6, the place after the storage places and modules, which holds formula 12,
            // customer 34 and weight 560.
            int last = Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules;
            CakeData.SetFormula(last, 12);
            CakeData.SetCustomer(last, 34);
            CakeData.SetWeight(last, 560);

            // The discharged load comes back from the loading side as the bag offered next
            EAlliedLoading.Update();
            EAlliedLoading.Update();
            Assert.True(EAlliedLoading.BagReady);
            Assert.Equal(12, EAlliedLoading.Formula);
            Assert.Equal(34, EAlliedLoading.Customer);
            Config.SimulatorMode = false;
            // With every remote selection off, DataEntry.Update takes the offered bag, so its
            // weight 560 arrives at position 0.
            Config.hconfig.RemSoilSel = Config.hconfig.RemCustSel = Config.hconfig.Miltrac = 0;
            DataEntry.Update();
            Assert.Equal(560, CakeData.GetWeight(0));

            EChemical.SendEChemData();
            EChemical.WriteChemFlag(1);
            // Flag 1 is written and read back unchanged, with no error reported.
            Assert.Equal(1, EChemical.ReadChemFlag());
            Assert.Equal(0, EChemical.ReadChemError());

            // Port 1 means no display; a port above 1 opens it and the unit answers
            Config.Constants[35] = 1;
            // CommStatus is reset first, so a 0 after the port-1 call shows that nothing was sent.
            RemoteEfficiencyDisplay.CommStatus = 0;
            RemoteEfficiencyDisplay.SendEfficiency(899);
            Assert.Equal(0, RemoteEfficiencyDisplay.CommStatus);
            Config.Constants[35] = 2;
            RemoteEfficiencyDisplay.SendEfficiency(899);
            // With port 2 the display is opened and the reply sets CommStatus to 1.
            Assert.Equal(1, RemoteEfficiencyDisplay.CommStatus);
        }
    }
}

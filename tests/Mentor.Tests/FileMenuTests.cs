using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Mentor.Tests
{
    /// <summary>
    /// The File menu's jobs, the log-on and the programmer window, each through the forms the
    /// menus open, driven as a user would: text typed into the boxes, buttons clicked, dialogs
    /// answered.
    /// </summary>
    public class FileMenuTests
    {
        // The factory log-on's seed row in 001_Mentor/data/Milanex.mdb.sql.
        const string CallelinPassword = "mentor";
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        static T Get<T>(object o, string name) { return (T)Field(o, name); }

        static void Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, Any);
                if (m != null) { m.Invoke(o, args); return; }
            }
            throw new MissingMethodException(name);
        }

        static void Click(object form, string button) { Get<Button>(form, button).PerformClick(); }

        static void Type(object form, string box, string text) { Get<TextBox>(form, box).Text = text; }

        /// <summary>
        /// Runs act. Every modal dialog that opens meanwhile is handed to answer (from the message
        /// loop, so it may open dialogs of its own); message boxes are recorded and answered Yes/OK.
        /// As a user's click, an answer comes only once the dialog's modal loop has gone idle.
        /// </summary>
        internal static List<string> Dialogs(Action act, Action<Form> answer = null)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal || seen.Contains(f)) continue;
                    seen.Add(f);
                    Action reply = null;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)Field(f, "msgbox_text"));
                        reply = () => f.DialogResult = DialogResult.Yes;
                    }
                    else if (answer != null) reply = () => answer(f);
                    if (reply == null) continue;
                    EventHandler idle = null;
                    idle = (s2, e2) => { Application.Idle -= idle; if (f.Visible) f.BeginInvoke(reply); };
                    Application.Idle += idle;
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Logs on through the main window's lock picture, as the user does.</summary>
        static List<string> LogOn(PageA page, string user, string password)
        {
            return Dialogs(() => Call(page, "picLogged_Click", null, EventArgs.Empty), f =>
            {
                Type(f, "txtUsername", user);
                Type(f, "txtPassword", password);
                Click(f, "cmdDone");
                if (f.Visible) Click(f, "cmdCancel");
            });
        }

        static string Install()
        {
            string dir = TestInstall.Create();
            Language.FillInMainPageText();
            Security.LoggedOn = false;
            Security.ClearRights();
            return dir;
        }

        [Fact]
        public void LogOnAsCreatedUserAndCallelin_WrongPasswordRefused_LogOff()
        {
            Install();
            Security.NewUser("Ann", "pw1");
            Security.SetNewRights("Ann", new Security.RightsStruct { FormulaEdit = true });
            using (var page = new PageA())
            {
                // PageA_Load (the whole start) is not run; the log it makes there is.
                FieldInfo log = typeof(PageA).GetField("Log", Any);
                log.SetValue(page, Activator.CreateInstance(log.FieldType, true));
                ToolStripStatusLabel user = Get<ToolStripStatusLabel>(page, "lblUserName");
                Assert.Single(LogOn(page, "Ann", "wrong"));
                Assert.False(Security.LoggedOn);

                Assert.Empty(LogOn(page, "Ann", "pw1"));
                Assert.True(Security.LoggedOn);
                Assert.Equal("Ann", user.Text);
                Assert.True(Security.Rights.FormulaEdit);
                Assert.False(Security.Rights.All);

                Call(page, "picLogged_Click", null, EventArgs.Empty);
                Assert.False(Security.LoggedOn);
                Assert.False(Security.Rights.FormulaEdit);
                Assert.Equal("(None)", user.Text);

                Assert.Empty(LogOn(page, "Callelin", CallelinPassword));
                Assert.True(Security.Rights.All);
            }
        }

        /// <summary>
        /// Mentor's start (MentorApp) in Simulator mode; in its main window a wrong password is refused,
        /// then the right one logs on. The log-on dialog and its message box are never disposed, so the
        /// collector finalizes them, and Mono's Form finalizer then takes the message box from the log-on
        /// form's owned forms (RemoveOwnedForm), which lays the log-on form out on the finalizer thread;
        /// an exception there (GDI+) ends Mentor.
        /// </summary>
        [Fact]
        public void LogOnDialogsLeftToTheCollectorAreNotFinalized()
        {
            string dir = Install();
            string cfg = AppDomain.CurrentDomain.BaseDirectory + "mentorcfg.xml";
            File.WriteAllText(cfg, "<Root><CBW><Install>" + dir + "</Install></CBW></Root>");
            File.WriteAllText(Path.Combine(dir, "mentorcfg.xml"), "<Root><CBW><Extended><Mode>Simulator</Mode></Extended></CBW></Root>");
            Config.RedrawModules = true;
            object app = Activator.CreateInstance(typeof(PageA).Assembly.GetType("Mentor.MentorApp"));
            File.Delete(cfg);
            var page = Get<PageA>(app, "PageAForm");
            // The first MainTimer tick runs the start, which ends by closing its splash window.
            for (int i = 0; i < 3000 && (Get<bool>(page, "StartUp") || !Get<bool>(page, "KeepTalking")); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            var ui = System.Threading.Thread.CurrentThread;
            int laidOutOffThread = 0;
            foreach (string password in new[] { "wrong", CallelinPassword })
                Dialogs(() => Call(page, "picLogged_Click", null, EventArgs.Empty), f =>
                {
                    f.Layout += (s, e) => { if (System.Threading.Thread.CurrentThread != ui) laidOutOffThread++; };
                    Type(f, "txtUsername", "Callelin");
                    Type(f, "txtPassword", password);
                    Click(f, "cmdDone");
                    if (f.Visible) Click(f, "cmdCancel");
                });
            Assert.True(Security.LoggedOn);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            page.Close();
            Assert.Equal(0, laidOutOffThread);
        }

        /// <summary>
        /// Adds, changes, renumbers or deletes the row keyed number in a names form's table editor
        /// (add: a new row even where number exists), then closes the form with Done; returns the
        /// messages.
        /// </summary>
        static List<string> EditNames(Form form, string number, string name, bool delete = false, bool add = false, string renumber = null)
        {
            form.Show();
            DataTableEditor editor = Get<DataTableEditor>(form, "dataTableEditor1");
            var records = Get<DataTableEditor.RecordClass>(editor, "Records");
            Panel row = records.Cast<Panel>().FirstOrDefault(p => p.Controls[0].Text == number && !add);
            if (row == null)
            {
                Click(editor, "cmdAdd");
                row = records[records.Count - 1];
                row.Controls[0].Text = number;
            }
            Control box = row.Controls[renumber != null ? 0 : 1];
            box.Focus();
            if (delete) Click(editor, "cmdDelete");
            else box.Text = renumber ?? name;
            // A click on Done takes the focus from the row first
            return Dialogs(() => { Get<Button>(form, "cmdDone").Focus(); Click(form, "cmdDone"); });
        }

        static string[] PickList(frmDataList.ListType type)
        {
            var list = new frmDataList(type, 1);
            list.Show();
            string[] items = Get<ListBox>(list, "lstDataList").Items.Cast<object>().Select(o => o.ToString()).ToArray();
            list.Close();
            return items;
        }

        [Theory]
        [InlineData("Customers")]
        [InlineData("Goods")]
        [InlineData("Operators")]
        public void NamesAddChangeDelete_SeenInTheLoadEntryPickList(string job)
        {
            Install();
            Func<Form> open = () => job == "Customers" ? new frmCustNames() : job == "Goods" ? (Form)new frmGoodsData() : new frmEmployeeNames();
            var type = job == "Customers" ? frmDataList.ListType.CustomerList : job == "Goods" ? frmDataList.ListType.GoodsList : frmDataList.ListType.OperatorList;

            EditNames(open(), "7", "Harbor Hotel");
            Assert.Contains("7  Harbor Hotel", PickList(type));
            Assert.Single(EditNames(open(), "7", "Refused", add: true));
            Assert.Contains("7  Harbor Hotel", PickList(type));
            EditNames(open(), "7", "Harbour Inn");
            Assert.Contains("7  Harbour Inn", PickList(type));
            Assert.DoesNotContain("7  Harbor Hotel", PickList(type));
            // A changed number renumbers that row
            EditNames(open(), "7", null, renumber: "8");
            Assert.Contains("8  Harbour Inn", PickList(type));
            EditNames(open(), "8", null, delete: true);
            Assert.DoesNotContain(PickList(type), s => s.StartsWith("8 ") || s.StartsWith("7 "));
        }

        [Fact]
        public void Users_AddSetRightsChangePasswordDelete()
        {
            Install();
            var users = new frmUsers();
            users.Show();
            ListBox list = Get<ListBox>(users, "lstUsers");

            Dialogs(() => Click(users, "cmdAdd"), f =>
            {
                Type(f, "txtUsername", "Bob");
                Type(f, "txtPassword", "one");
                Type(f, "txtConfirmPass", "one");
                Click(f, "cmdDone");
            });
            Assert.Equal("Bob", list.SelectedItem);
            Get<CheckBox>(users, "chkManual").Checked = true;
            Click(users, "cmdUpdate");
            Assert.True(Security.GetRights("Bob").Manual);

            Dialogs(() => Click(users, "cmdChangePassword"), f =>
            {
                Type(f, "txtPassword", "two");
                Type(f, "txtConfirmPass", "two");
                Click(f, "cmdDone");
            });
            Assert.True(Security.VerifyPassword("Bob", "two"));
            Assert.False(Security.VerifyPassword("Bob", "one"));

            Assert.Single(Dialogs(() => Click(users, "cmdDelete")));
            Assert.DoesNotContain("Bob", list.Items.Cast<string>());
            Assert.False(Security.VerifyPassword("Bob", "two"));
            users.Close();
        }

        [Fact]
        public void PostwashLookup_WritesTheFileForEachRemotePCSetForThisMachine()
        {
            string dir = Install();
            // A remote PC name is reached as \\name\C$\callelin; a name that is a folder here
            // points it at this machine.
            string pc = Path.Combine(dir, "pc1");
            Directory.CreateDirectory(Path.Combine(pc, "C$", "callelin"));
            var form = new frmPostwashLookup();
            form.Show();
            Type(form, "txtRemotePC1", pc);
            Click(form, "cmdDone");

            var lookup = new PostWashLookupFile();
            Assert.Equal(pc, lookup.RemotePC[0]);
            lookup.CreateLookupFiles();
            Assert.True(File.Exists(Path.Combine(pc, "C$", "callelin", "PostWash.DAT")));
        }

        static string Db(string dir) { return Path.Combine(dir, "Milanex.mdb"); }

        [Fact]
        public void BackupAndRestore_ThroughAChosenFolder()
        {
            string dir = Install();
            string stick = Path.Combine(dir, "stick");
            Directory.CreateDirectory(stick);
            Security.NewUser("Saved", "x");

            var backup = new frmBackup();
            backup.Show();
            Type(backup, "txtFolder", stick);
            Assert.Equal(new[] { "Backup Succeeded" }, Dialogs(() => Click(backup, "cmdBackup")));
            Assert.Equal(File.ReadAllBytes(Db(dir)), File.ReadAllBytes(Db(stick)));
            Assert.Single(Directory.GetFiles(Path.Combine(dir, "Backups")));

            Security.DeleteUser("Saved");
            // A backup last written over a year ago is restored, not cleaned away with old backups
            File.SetLastWriteTime(Db(stick), DateTime.Now.AddYears(-2));
            var restore = new frmRestore();
            restore.Show();
            Type(restore, "txtFolder", stick);
            Assert.Equal(new[] { "Restore Succeeded" }, Dialogs(() => Click(restore, "cmdRestore")));
            Assert.True(Security.VerifyPassword("Saved", "x"));
        }

        // clsCopyDB copies only from an installation of Application.ProductVersion, the entry
        // assembly's version; under the test host that is the host's "18.7.0-release-...", which
        // Version.Parse refuses, and a second AppDomain keeps the host as its entry on Mono.
        [Fact]
        public void Copy_FromASecondInstallation()
        {
            string dir = Install();
            // The other computer's Mentor folder, \\name\c$\Program Files (x86)\Callelin\Mentor,
            // with a computer name that is a folder here.
            string pc = Path.Combine(dir, "pc2");
            string other = Path.Combine(pc, "c$", "Program Files (x86)", "Callelin", "Mentor");
            Directory.CreateDirectory(other);
            File.Copy(Db(dir), Db(other));
            var src = new clsMilanexDB();
            src.OpenDB(other);
            src.ExecuteQuery("INSERT INTO Customers VALUES (12, 'From the other one');");
            src.CloseDB();

            var copy = new frmCopyDb();
            copy.Show();
            Type(copy, "txtCopyFrom", pc);
            Click(copy, "cmdCopy");
            Assert.Contains("Copying Customers....Done", Get<TextBox>(copy, "txtStatus").Text);
            Assert.Equal(pc, Config.ReadLastCopyFrom());
            Assert.Contains("12  From the other one", PickList(frmDataList.ListType.CustomerList));
            copy.Close();
        }

        static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; }
        }

        // The restarted Mentor: a process running this Mentor.exe (the updater stand-in starts it by its full path).
        static int RunningFrom(string exe)
        {
            foreach (string p in Directory.GetDirectories("/proc"))
                try { if (File.ReadAllText(p + "/cmdline").Split('\0').Contains(exe)) return int.Parse(Path.GetFileName(p)); }
                catch { }
            return 0;
        }

        [Fact]
        public void Update_WebCtrlRuns_TheUpdaterCopiesTheChangedFileAndStartsMentorAgain()
        {
            string dir = Install();
            // The installation: the build's files beside Mentor.exe, WebCtrl.exe and Updater.exe among them.
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                if (!File.Exists(Path.Combine(dir, Path.GetFileName(f)))) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            Security.NewUser("Starter", "x");
            File.Copy(Db(dir), Path.Combine(dir, "G1Milanex.mdb"));
            Security.DeleteUser("Starter");
            Directory.CreateDirectory(Path.Combine(dir, "Desktop"));
            // The deployed web service, which a package without one leaves in place
            Directory.CreateDirectory(Path.Combine(dir, "WebService"));
            File.WriteAllText(Path.Combine(dir, "WebService", "Service.asmx"), "deployed");
            string zip = Path.Combine(dir, "MentorUpdate.Zip");
            using (var z = new Ionic.Zip.ZipFile())
            {
                z.AddEntry("version.txt", "99.0.0.0");
                z.AddEntry("flow.pdf", "changed");
                z.Save(zip);
            }
            // Started as the README says, in Simulator mode from the installation folder.
            string cwd = Environment.CurrentDirectory, home = Environment.GetEnvironmentVariable("HOME");
            Environment.CurrentDirectory = dir;
            Environment.SetEnvironmentVariable("HOME", dir);
            Config.SimulatorMode = true;
            Config.RedrawModules = true;
            try
            {
                var page = new PageA();
                page.Show();
                mnuTouch menu = Get<mnuTouch>(page, "mnuFile");
                Call(menu, "OnClick", EventArgs.Empty);
                // The package is not at the drive's root, so the file dialog browses to it.
                var asked = Dialogs(() => Get<Button[]>(menu, "cmdItem")[7].PerformClick(), f =>
                {
                    if (f is frmUpdate)
                    {
                        Get<ListBox>(f, "lstDrives").SelectedIndex = 0;
                        Click(f, "cmdUpdate");
                        return;
                    }
                    All(f).Last(c => c.GetType() == typeof(ComboBox)).Text = zip;
                    All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                });
                Assert.Contains("PC software will be updated to version 99.0.0.0", asked.Single());
                Assert.True(Security.VerifyPassword("Starter", "x"));
                Assert.True(File.Exists(Path.Combine(dir, "Desktop", "Mentor.url")));
                Assert.True(page.IsDisposed);

                int restarted = 0;
                for (int i = 0; i < 300 && restarted == 0; i++) { System.Threading.Thread.Sleep(100); restarted = RunningFrom(Path.Combine(dir, "Mentor.exe")); }
                Assert.NotEqual(0, restarted);
                Process.GetProcessById(restarted).Kill();
                Assert.Equal("changed", File.ReadAllText(Path.Combine(dir, "flow.pdf")));
                Assert.Equal("deployed", File.ReadAllText(Path.Combine(dir, "WebService", "Service.asmx")));
            }
            finally
            {
                // PageA's Application.Exit() leaves a quit on the thread's queue; take it, or the next modal loop ends at once.
                Application.DoEvents();
                Config.SimulatorMode = false;
                ProcComm.ShuttingDown = false;
                Environment.CurrentDirectory = cwd;
                Environment.SetEnvironmentVariable("HOME", home);
            }
        }

        [Fact]
        public void Mildata_ProgrammerOpensADatabaseThroughTheShortcut_LogsOn_MenusOpenForms()
        {
            string dir = Install();
            string pc = Path.Combine(dir, "cbw8");
            string other = Path.Combine(pc, "c$", "Program Files (x86)", "Callelin", "Mentor");
            Directory.CreateDirectory(other);
            File.Copy(Db(dir), Db(other));
            File.Copy(Path.Combine(dir, "Language.mdb"), Path.Combine(other, "Language.mdb"));
            Config.MildataMode = true;
            try
            {
                var prog = new frmProgrammer();
                prog.Show();
                Dialogs(() => Click(prog, "cmdSetup"), f =>
                {
                    Type(f, "txtPC1", pc);
                    Click(f, "cmdDone");
                });

                Dialogs(() => Click(prog, "cmdShortcut1"), f =>
                {
                    Type(f, "txtUsername", "Callelin");
                    Type(f, "txtPassword", CallelinPassword);
                    Click(f, "cmdDone");
                });
                Assert.True(prog.DBIsOpen);
                Assert.Equal(Path.GetFullPath(other), Path.GetFullPath(Config.InstallDir.Replace('\\', '/')));
                Assert.True(Security.LoggedOn);
                Assert.True(Get<mnuTouch>(prog, "mnuFile").Visible);

                var opened = new List<string>();
                foreach (var pick in new[] { Tuple.Create("mnuFile", 0), Tuple.Create("mnuConfig", 2), Tuple.Create("mnuProgram", 3) })
                {
                    mnuTouch menu = Get<mnuTouch>(prog, pick.Item1);
                    Button item = Get<Button[]>(menu, "cmdItem")[pick.Item2];
                    Dialogs(() => Call(menu, "cmdItem_Click", item, EventArgs.Empty), f => { opened.Add(f.GetType().Name); f.Close(); });
                }
                Assert.Equal(new[] { "frmCustNames", "frmFunctions", "frmAllCbits" }, opened);
                prog.Close();
            }
            finally { Config.MildataMode = false; }
        }
    }
}

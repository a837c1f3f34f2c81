/*
 * Drives the main window PageA the way a user would, through the menus, buttons, on-screen keypads
 * and dialogs it opens, and checks what it shows and stores. Config is static, so each test's
 * constructor builds a fresh install and resets the mode flags before anything else runs. Open
 * then shows the page and pumps messages until its startup has finished. Helpers read private
 * fields by reflection (F) and raise Click directly (Click). WhenOpen queues actions on dialogs
 * through a forms Timer, so they run even while the test thread is blocked in a modal dialog; Tap
 * builds on it to type through a keypad.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Mentor.Tests
{
    // PageA in Simulator mode on a fresh install, driven as a user would: menus, buttons, dialogs.
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Set only by Open, so it stays null in a test that never opens the page, and Dispose
        /// allows for that.
        /// </summary>
        PageA page;

        public MainWindowTests()
        {
            TestInstall.Create();
            Config.ControllerMode = false;
            Config.MildataMode = false;
            Config.SimulatorMode = true;
            // A fresh start: the first DrawPageA of the process builds the module and storage panels.
            Config.RedrawModules = true;
        }

        public void Dispose()
        {
            // OpensShowsTheMachineRefreshesAndCloses closes the page itself, so the IsDisposed
            // check stops a second Close.
            if (page != null && !page.IsDisposed)
            {
                page.Close();
                // Pumps messages until the page reports disposed or 5000 ms pass; a timeout ends
                // the wait without an error.
                Pump(() => page.IsDisposed, 5000);
            }
        }

        /// <summary>
        /// GetField on the runtime type with NonPublic finds only fields declared on that type, not
        /// private fields of its bases. A wrong name gives null here and a NullReferenceException
        /// on GetValue.
        /// </summary>
        static object F(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// An InvalidCastException results when the field holds another type than T.
        /// </summary>
        static T F<T>(object o, string name) { return (T)F(o, name); }

        internal static void Click(Control c)
        {
            // Raises the protected OnClick, so Click handlers run on controls with no
            // PerformClick, such as PictureBox and mnuTouch.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        internal static void Pump(Func<bool> done, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Never throws on timeout; callers assert on the condition afterwards. The 20 ms
            // sleeps let timers and posted messages run on this thread through DoEvents.
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Acts on the first open form of type T (of those which picks) as soon as it shows (also inside a modal loop).
        static void WhenOpen<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            // A forms Timer ticks from whatever message loop runs on this thread, including the
            // nested loop of ShowDialog.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            t.Tick += (s, e) =>
            {
                // Checked every 100 ms; only visible forms count, and the first match in OpenForms
                // order is taken.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (which == null || which(x)));
                if (f == null) return;
                // Stopped before act runs, so a nested dialog opened by act cannot fire this tick
                // again and act twice.
                t.Stop();
                act(f);
            };
            t.Start();
        }

        // Clicks the box and taps keys on the number pad or keyboard it opens (Shift where a key's case
        // is not shown), then Select.
        internal static void Tap(Control box, string keys)
        {
            // The keypad is recognised as a form whose type is nested inside the box's own class.
            WhenOpen<Form>(k =>
            {
                foreach (string c in keys.Select(c => c.ToString()))
                {
                    // When no button shows the character as written, Shift is pressed first and
                    // the key is looked up again.
                    if (!k.Controls.OfType<Button>().Any(b => b.Text == c))
                        F<Button>(k, "cmdShift").PerformClick();
                    // First throws InvalidOperationException if no button shows the character even
                    // after Shift.
                    k.Controls.OfType<Button>().First(b => b.Text == c).PerformClick();
                }
                F<Button>(k, "cmdOK").PerformClick();
            }, k => k.GetType().DeclaringType == box.GetType());
            // The timer is armed before the click because the click may not return until the
            // keypad is closed by cmdOK.
            Click(box);
        }

        void Open()
        {
            page = new PageA();
            // Shown modeless, so the test thread keeps control and drives the page by pumping.
            page.Show();
            // The first MainTimer tick opens the simulated link, initialises the board and starts the threads.
            Pump(() => !F<bool>(page, "StartUp") && F<bool>(page, "KeepTalking"), 60000);
            // Pump does not fail on timeout, so this assert is what reports a startup that never
            // finished.
            Assert.True(F<bool>(page, "KeepTalking"));
            ToolStripStatusLabel date = F<ToolStripStatusLabel>(page, "lblDate");
            // The date label is filled only after startup, so an empty label means the status bar
            // has not been updated yet.
            Pump(() => date.Text != "", 5000);
        }

        int CountPanels(string name)
        {
            // Counts only direct children of the page; panels nested deeper are not seen.
            return page.Controls.Cast<Control>().Count(c => c.Name == name);
        }

        void Select(mnuTouch menu, int item)
        {
            Click(menu);
            Panel items = F<Panel>(menu, "pnlMenus");
            Assert.True(items.Visible);
            // Items are matched by their integer Tag, not by position or text; a missing Tag makes
            // First throw.
            items.Controls.Cast<Button>().First(b => (int)b.Tag == item).PerformClick();
        }

        [Fact]
        public void OpensShowsTheMachineRefreshesAndCloses()
        {
            Open();
            // One OuterPanel per module, and one StoragePanel per storage place plus the
            // IntermediateBelt count.
            Assert.Equal(Config.hconfig.NumOfModules, CountPanels("OuterPanel"));
            Assert.Equal(Config.hconfig.NumOfStorage + Config.IntermediateBelt, CountPanels("StoragePanel"));
            Assert.True(F<TextBox>(page, "txtFormulaIn").Visible);
            Assert.True(F<ProdDataPanel>(page, "prodDataPanel1").Visible);
            Assert.Equal(DateTime.Now.ToShortDateString(), F<ToolStripStatusLabel>(page, "lblDate").Text);
            foreach (string m in new[] { "mnuFile", "mnuConfig", "mnuProgram", "mnuIO", "mnuStats", "mnuHelp" })
            {
                mnuTouch menu = F<mnuTouch>(page, m);
                // The first click opens the menu's item panel and the second closes it, so each
                // menu is checked on its own.
                Click(menu);
                Panel items = F<Panel>(menu, "pnlMenus");
                // The menu name is passed as the failure message, so a failure says which menu
                // broke.
                Assert.True(items.Visible && items.Controls.Count == menu.MaxSubMenus && items.Width > 0, m);
                Click(menu);
            }

            // Ctrl-D starts the simulated washer, and the status line follows it; Ctrl-K stops it.
            ToolStripStatusLabel state = F<ToolStripStatusLabel>(page, "lblRotState");
            // OnKeyDown is invoked directly, which reaches the page's key handler without needing
            // keyboard focus.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { new KeyEventArgs(Keys.Control | Keys.D) });
            // Waits up to 20 s for the status label to leave the text "12".
            Pump(() => state.Text != "12", 20000);
            Assert.NotEqual("12", state.Text);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { new KeyEventArgs(Keys.Control | Keys.K) });
            Pump(() => state.Text == "12", 20000);
            Assert.Equal("12", state.Text);

            page.Close();
            // Read right after Close: closing the page must clear KeepTalking at once.
            Assert.False(F<bool>(page, "KeepTalking"));
        }

        static void Sql(string sql)
        {
            // Each statement opens and closes its own connection; no result is read.
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            db.ExecuteQuery(sql);
            db.CloseDB();
        }

        [Fact]
        public void LoadEntryForPositionZeroAndPickLists()
        {
            // Customer 42 is added before Open, so it exists when the pick list is shown later.
            Sql("INSERT INTO Customers VALUES (42, 'Harbour Hotel')");
            // Manual weight, and a loading system without a Conwa, so the weight box shows.
            Sql("UPDATE HardwareConfig SET ManualWeight = 1, LoadSys = 2");
            Open();
            // Keys past the box's MaxLength (4) are refused.
            Tap(F<TextBox>(page, "txtFormulaIn"), "70000");
            // "70000" keeps only its first four digits, so formula 7000 is stored for position 0.
            Assert.Equal(7000, (int)CakeData.GetFormula(0));
            // A new entry replaces the earlier one: the formula reads 3 afterwards, not a value
            // built on 7000.
            Tap(F<TextBox>(page, "txtFormulaIn"), "3");
            Tap(F<TextBox>(page, "txtCustomerIn"), "25");
            Tap(F<TextBox>(page, "txtActualWeight"), "55");
            Assert.Equal(3, (int)CakeData.GetFormula(0));
            Assert.Equal(25, (int)CakeData.GetCustomer(0));
            // Typing 55 stores 550, ten times the figure entered.
            Assert.Equal(550, (int)CakeData.GetWeight(0));

            WhenOpen<frmDataList>(f =>
            {
                ListBox list = F<ListBox>(f, "lstDataList");
                // Picks the list item whose text starts with "42 "; FindIndex gives -1 when none
                // does, which leaves nothing selected.
                list.SelectedIndex = list.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("42 "));
                F<Button>(f, "cmdSelect").PerformClick();
            });
            Click(F<PictureBox>(page, "picCustomerList"));
            Assert.Equal("42", F<TextBox>(page, "txtCustomerIn").Text);
            Assert.Equal("Harbour Hotel", F<Label>(page, "lblCustomerInName").Text);
            Assert.Equal(42, (int)CakeData.GetCustomer(0));
        }

        void LogOn()
        {
            // Each Tap inside this handler arms its own timer, which ticks within the login
            // dialog's modal loop.
            WhenOpen<frmLogin>(f =>
            {
                Tap(F<TextBox>(f, "txtUsername"), "Callelin");
                Tap(F<TextBox>(f, "txtPassword"), "mentor");
                F<Button>(f, "cmdDone").PerformClick();
            });
            Click(F<PictureBox>(page, "picLogged"));
        }

        [Fact]
        public void LogOnWithThePictureButtonAndLogOff()
        {
            Open();
            LogOn();
            Assert.True(Security.LoggedOn);
            Assert.Equal("Callelin", F<ToolStripStatusLabel>(page, "lblUserName").Text);
            // A second click on the same picture logs off.
            Click(F<PictureBox>(page, "picLogged"));
            Assert.False(Security.LoggedOn);
            Assert.Equal("(None)", F<ToolStripStatusLabel>(page, "lblUserName").Text);
        }

        [Fact]
        public void HardwareConfigShowsSavesAndPrints()
        {
            Open();
            LogOn();
            // One more than the current count, so the saved change can be told apart from the old
            // value.
            int storage = Config.hconfig.NumOfStorage + 1;
            bool previewed = false;
            string shownModules = null;
            WhenOpen<frmHardwareConfig>(f =>
            {
                shownModules = F<TextBox>(f, "txtNumModules").Text;
                // Armed before the print click, so the preview is closed as soon as it shows.
                WhenOpen<frmPrintPreview>(p => { previewed = true; p.Close(); });
                F<Button>(f, "buttonPrint").PerformClick();
                // The storage count is written straight into the box, with no keypad.
                F<TextBox>(f, "txtNumStorage").Text = storage.ToString();
                F<Button>(f, "buttonSave").PerformClick();
            });
            // The asserts below read values set inside the dialog handler, so they rely on the
            // dialog having run and closed by the time Select returns.
            Select(F<mnuTouch>(page, "mnuConfig"), 1);
            Assert.Equal(Config.hconfig.NumOfModules.ToString(), shownModules);
            Assert.True(previewed);
            Assert.Equal(storage, (int)Config.hconfig.NumOfStorage);
            // The page redraws its storage line, and the database holds the new count.
            Pump(() => CountPanels("StoragePanel") == storage + Config.IntermediateBelt, 10000);
            Assert.Equal(storage + Config.IntermediateBelt, CountPanels("StoragePanel"));
            // The value in memory is zeroed before Config.Read, so the assert below can only pass
            // if the count was saved to the database.
            Config.hconfig.NumOfStorage = 0;
            Config.Read();
            Assert.Equal(storage, (int)Config.hconfig.NumOfStorage);
        }
    }
}

/*
 * Tests that the forms behind the Program and Config menus save their edits and print. Install
 * builds a new database through TestInstall.Create and raw SQL, and each test then builds a form
 * and shows it with Show, which pumps messages. Values go in through controls the test sets
 * directly or with Type and Pad. The form's private handlers are run by reflection through Call,
 * Click and Field, and the stored rows are read back with Scalar or the program's own readers. The
 * tests share static state: Config, its Constants array, the install's database and the current
 * directory, so some tests reset values they changed. The final test starts an external board
 * process and checks that each save sends its command.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Mentor.Tests
{
    /// <summary>
    /// The Program and Config menu items: each form is opened as the menu opens it, one of its
    /// values is changed, the button's handler saves, and the database is read back.
    /// </summary>
    public class ProgramConfigMenuTests
    {
        /// <summary>
        /// Placed in the static constructor so it runs once, before this class creates any form,
        /// and holds for every form the tests open afterwards.
        /// </summary>
        static ProgramConfigMenuTests()
        {
            // A fault in a form's handler fails the test instead of waiting in an error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        // A fresh install with two functions: Soap (chemical, module 1 cbit 5, in formulas) and
        // Temp (global, modules 1 and 2 cbit 6), their CbitTable rows, formula 1 and its cbits.
        static void Install()
        {
            // Config.Read follows Create so the static settings the forms use come from this new
            // install rather than from whatever an earlier test left behind.
            TestInstall.Create();
            Config.Read();
            // Soap is the only function with Show in Formula set, so it is the single column of
            // the chemicals grid. Temp is the one with AllFormulas set, and it is what the global
            // cbits test edits.
            Sql("INSERT INTO Functions ([Function Number], [Function Name], [Compatible], [Op Code], [Show in Formula], [AllFormulas], [Module 1 Cbit #]) VALUES (10, 'Soap', 1, 6, 1, 0, 5)");
            Sql("INSERT INTO Functions ([Function Number], [Function Name], [Compatible], [Op Code], [Show in Formula], [AllFormulas], [Module 1 Cbit #], [Module 2 Cbit #]) VALUES (11, 'Temp', 0, 1, 0, 1, 6, 6)");
            // These rows match each function's module 1 cbit. The Functions test relies on them to
            // keep Soap at cbit 5 and to refuse cbit 6 as already taken by Temp.
            Sql("INSERT INTO CbitTable ([Module Number], [Cbit Number], [Cbit Name], [Op Code], [Function Number], [Compatible]) VALUES (1, 5, 'Soap', 6, 10, 1)");
            Sql("INSERT INTO CbitTable ([Module Number], [Cbit Number], [Cbit Name], [Op Code], [Function Number], [Compatible]) VALUES (1, 6, 'Temp', 1, 11, 0)");
            // Formula 0 ships with the database; a new function gets a Cbits row in every formula.
            Sql("INSERT INTO Cbits ([Formula Number], [Function Number]) VALUES (0, 10)");
            // Formula 1 carries Soap's module 1 value of 2.5, which the Formulas test expects to
            // see in its first cbit row after LoadFormula(1).
            Sql("INSERT INTO Formulas ([Formula Number], [Formula Name], [Weight]) VALUES (1, 'Whites', 100)");
            Sql("INSERT INTO Cbits ([Formula Number], [Function Number], [Value Module 1]) VALUES (1, 10, 2.5)");
            // Temp's formula 0 row holds 60 for module 1 and 70 for module 2. The global cbits
            // form lists them in that order, so its second box shows 70.
            Sql("INSERT INTO Cbits ([Formula Number], [Function Number], [Value Module 1], [Value Module 2]) VALUES (0, 11, 60, 70)");
        }

        static void Sql(string sql)
        {
            // Each statement opens and closes its own connection, so no connection stays open
            // across the form's own database work.
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            db.ExecuteQuery(sql);
            db.CloseDB();
        }

        static object Scalar(string sql)
        {
            // Returns the first column of the first row. It gives null both when no row comes back
            // and when the column holds DBNull, so Assert.Null covers a deleted row and an empty
            // value alike.
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            var rdr = db.OpenQuery(null, sql);
            object[] row = new object[rdr.FieldCount];
            object o = rdr.Read() && rdr.GetValues(row) > 0 ? row[0] : null;
            rdr.Close();
            db.CloseDB();
            return o == DBNull.Value ? null : o;
        }

        static T Show<T>(T f) where T : Form
        {
            // Show is modeless, and DoEvents lets the messages queued by showing run before the
            // test reads the form's fields.
            f.Show();
            Application.DoEvents();
            return f;
        }

        static object Call(object o, string method, params object[] args)
        {
            // Finds an instance method by name, public or not. A missing name makes GetMethod
            // return null, and the Invoke that follows then fails the test. The arguments must fit
            // the parameter types, for example a boxed int for a formula number.
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(o, args);
        }

        static void Click(Form f, string handler)
        {
            // Passes a null sender and EventArgs.Empty, as a click handler would receive. DoEvents
            // then lets anything the handler started, such as closing the form or showing another,
            // run before the asserts.
            Call(f, handler, null, EventArgs.Empty);
            Application.DoEvents();
        }

        static T Field<T>(object o, string name)
        {
            // The cast must match the field's declared type or a base of it, which is why
            // Field<object> is used for the row lists whose type is not named here.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        // Every enabled number box on the form, in the order the form built them.
        static List<NumericTextBox> Boxes(Control c)
        {
            var list = new List<NumericTextBox>();
            foreach (Control child in c.Controls)
            {
                // Disabled boxes are skipped, so test indexes count only editable boxes. The walk
                // is depth-first in Controls order. In the chemicals grid, for example, index 1 is
                // formula 1's Soap box because formula 0's row comes first.
                if (child is NumericTextBox && child.Enabled)
                    list.Add((NumericTextBox)child);
                list.AddRange(Boxes(child));
            }
            return list;
        }

        // Text typed by the user into the focused box (text set by the program counts as loaded).
        static void Type(Control box, string text)
        {
            // A control takes focus only on the active form. DoEvents processes the focus
            // messages, and the assert fails early if focus did not arrive before the text is set.
            box.FindForm().Activate();
            box.Focus();
            Application.DoEvents();
            Assert.True(box.Focused);
            box.Text = text;
        }

        // Keys pressed on the number pad that a click on box opens, then Select; returns the
        // messages shown.
        static List<string> Pad(NumericTextBox box, string keys)
        {
            // OnClick is called directly, which is how a box opens its pad. The second action
            // receives the pad so it can press keys there while the pad is open.
            return FileMenuTests.Dialogs(() => Call(box, "OnClick", EventArgs.Empty), pad =>
            {
                foreach (char k in keys)
                    pad.Controls.OfType<Button>().First(b => b.Text == k.ToString()).PerformClick();
                ((Button)pad.Controls["cmdOK"]).PerformClick();
            });
        }

        // Runs action, which opens a print preview as a dialog, and returns the pages its
        // document prints.
        static int PreviewPages(Action action)
        {
            // -1 means no preview has been caught yet. The wait loop below ends once the tick
            // handler sets the value to 0 or more.
            int pages = -1;
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop of the preview that action opens.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                frmPrintPreview p = Application.OpenForms.OfType<frmPrintPreview>().FirstOrDefault();
                if (p == null)
                    return;
                // Stopped before printing so a later tick cannot start a second Print on the same
                // preview.
                timer.Stop();
                PrintDocument doc = Field<PrintDocument>(p, "pDoc");
                // PreviewPrintController renders pages in memory, so the pages are counted without
                // a printer.
                doc.PrintController = new PreviewPrintController();
                pages = 0;
                // PrintPage fires once per page. A document that asks for one more page after the
                // first therefore gives 2.
                doc.PrintPage += (s2, e2) => pages++;
                doc.Print();
                // Closing the preview ends its modal loop, so action returns.
                p.Close();
            };
            timer.Start();
            action();
            // If action returns without the preview having been caught, this waits up to 50 × 50
            // ms, pumping messages. With no preview in that time the result stays -1 and the >= 1
            // asserts fail.
            for (int i = 0; i < 50 && pages < 0; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // Stopped on every path so the timer cannot fire during a later test.
            timer.Stop();
            return pages;
        }

        // ---------------- Program menu ----------------

        [Fact]
        public void Formulas_AddEditCopyDeleteAndPrint()
        {
            Install();
            var f = Show(new frmFormulas(false));
            // A formula form opens on formula 0, the one the database ships with.
            Assert.Equal("0", Field<Label>(f, "lblNumber").Text);
            Call(f, "LoadFormula", 1);
            // Controls[1] of the first cbit row holds Soap's module 1 value for the loaded
            // formula.
            Assert.Equal("2.5", Field<List<Panel>>(f, "CbitRows")[0].Controls[1].Text);

            // AddFormula takes the new number and a source formula. The later calls pass 5 and
            // 1003 as sources; here -1 is passed and the new formula is filled in before
            // SaveFormula writes it.
            Call(f, "AddFormula", 5, -1);
            Field<TextBox>(f, "txtName").Text = "Colors";
            // The weight box is found among the form's fields by its Tag, not by position.
            Field<List<Control>>(f, "Fields").First(c => (string)c.Tag == "Weight").Text = "120";
            Field<List<Panel>>(f, "CbitRows")[0].Controls[1].Text = "3.5";
            Call(f, "SaveFormula");
            Assert.Equal("Colors", Scalar("SELECT [Formula Name] FROM Formulas WHERE [Formula Number]=5"));
            Assert.Equal(120.0, Convert.ToDouble(Scalar("SELECT [Weight] FROM Formulas WHERE [Formula Number]=5")));
            Assert.Equal(3.5, Convert.ToDouble(Scalar("SELECT [Value Module 1] FROM Cbits WHERE [Formula Number]=5 AND [Function Number]=10")));

            // Copying formula 5 into 6 carries both the name and Soap's 3.5 into the new formula's
            // Cbits row.
            Call(f, "AddFormula", 6, 5);
            Assert.Equal("Colors", Field<TextBox>(f, "txtName").Text);
            Assert.Equal(3.5, Convert.ToDouble(Scalar("SELECT [Value Module 1] FROM Cbits WHERE [Formula Number]=6 AND [Function Number]=10")));

            // Deletes the formula now loaded, 6, and the asserts check that both its Formulas row
            // and its Cbits rows are gone.
            Call(f, "DeleteFormula");
            Assert.Null(Scalar("SELECT [Formula Name] FROM Formulas WHERE [Formula Number]=6"));
            Assert.Null(Scalar("SELECT [Function Number] FROM Cbits WHERE [Formula Number]=6"));

            // Formula 1 is loaded again so the print has a saved formula with data.
            Call(f, "LoadFormula", 1);
            Assert.True(PreviewPages(() => Click(f, "cmdPrint_Click")) >= 1);
            f.Close();
        }

        [Fact]
        public void FormulaTemplates_AreNumberedFrom1000AndSeedANewFormula()
        {
            Install();
            Sql("INSERT INTO Formulas ([Formula Number], [Formula Name], [Weight]) VALUES (1003, 'Towels', 90)");
            // With true, the form shows templates. Template 1003 is labelled 3, since templates
            // are numbered from 1000.
            var t = Show(new frmFormulas(true));
            Assert.Equal("3", Field<Label>(t, "lblNumber").Text);
            Assert.Equal("Towels", Field<TextBox>(t, "txtName").Text);
            t.Close();

            var f = Show(new frmFormulas(false));
            // Seeding formula 7 from template 1003 copies its weight of 90.
            Call(f, "AddFormula", 7, 1003);
            Assert.Equal(90.0, Convert.ToDouble(Scalar("SELECT [Weight] FROM Formulas WHERE [Formula Number]=7")));
            f.Close();
        }

        [Fact]
        public void Chemicals_ShowAColumnPerChemicalAndARowPerFormula_AndSaveAChangedAmount()
        {
            Install();
            // Text is measured and drawn as Program.Main sets it; a header's line must fit its label, or it is not drawn.
            Application.SetCompatibleTextRenderingDefault(false);
            var f = Show(new frmAllFormulas());
            // Set back to true after the form is built, so later forms in this process measure
            // text that way again.
            Application.SetCompatibleTextRenderingDefault(true);
            // One header per chemical: only Soap has Show in Formula set.
            Assert.Equal(new[] { "Soap (1)" }, Field<Panel>(f, "pnlInnerHeader").Controls.Cast<Control>().Select(c => c.Text));
            Assert.All(Field<Panel>(f, "pnlInnerHeader").Controls.Cast<Control>(), c => Assert.True(c.ClientSize.Height >= c.Font.Height));
            // One row per formula, with the formula number as the first control of each row.
            Assert.Equal(new[] { "0", "1" }, Field<Panel>(f, "pnlInnerFormulas").Controls.Cast<Control>().Select(c => c.Controls[0].Text));
            // Box 1 is formula 1's Soap value. Type is used so the change counts as typed and not
            // as loaded.
            Type(Boxes(f)[1], "4");
            Click(f, "cmdExit_Click");
            Assert.Equal(4.0, Convert.ToDouble(Scalar("SELECT [Value Module 1] FROM Cbits WHERE [Formula Number]=1 AND [Function Number]=10")));
        }

        [Fact]
        public void GlobalCbits_SavesAChangedValue()
        {
            Install();
            var f = Show(new frmAllCbits());
            // Box 0 holds Temp's module 1 value of 60 and box 1 its module 2 value of 70. The new
            // value is set directly rather than typed.
            Assert.Equal("70", Boxes(f)[1].Text);
            Boxes(f)[1].Text = "80";
            Click(f, "cmdExit_Click");
            Assert.Equal(80.0, Convert.ToDouble(Scalar("SELECT [Value Module 2] FROM Cbits WHERE [Formula Number]=0 AND [Function Number]=11")));
        }

        [Fact]
        public void FormulaClasses_AreListedForTheFormulaPage()
        {
            Install();
            var f = Show(new frmFormulaClass());
            var editor = Field<DataTableEditor>(f, "dataTableEditor1");
            // Adds a row panel to the editor's Records. Its first control takes the class number
            // and its second the name.
            Call(editor, "cmdAdd_Click", null, EventArgs.Empty);
            var rows = (System.Collections.IList)Field<object>(editor, "Records");
            Panel row = (Panel)rows[rows.Count - 1];
            row.Controls[0].Text = "2";
            row.Controls[1].Text = "Heavy";
            Click(f, "cmdDone_Click");
            string[] names = new string[0];
            int[] nums = new int[0];
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            // FillInClassList returns the number of classes, so 1 shows that the new install holds
            // only the class just added.
            Assert.Equal(1, db.FillInClassList(ref names, ref nums));
            Assert.Equal("Heavy", db.GetClassName(2));
            db.CloseDB();
        }

        [Fact]
        public void ChemFlowRate_SavesAPumpRate()
        {
            Install();
            var f = Show(new frmChemFlowRate());
            // The first enabled box belongs to module 1 cbit 5, Soap's cbit, matching the
            // Multiplier row read back.
            Boxes(f)[0].Text = "12";
            Click(f, "cmdExit_Click");
            Assert.Equal(12.0, Convert.ToDouble(Scalar("SELECT [Multiplier] FROM Multiplier WHERE [Module Number]=1 AND [Cbit Number]=5")));
        }

        [Fact]
        public void FirstDosing_SavesAndReadsBackAChemicalsMaximum()
        {
            Install();
            var f = Show(new frmFirstDosing());
            Boxes(f)[0].Text = "2";
            Click(f, "cmdExit_Click");
            Assert.Equal(2.0, Convert.ToDouble(Scalar("SELECT [Maximum] FROM FirstDosing WHERE [Module Number]=1 AND [Cbit Number]=5")));
            // A second form is built only to show that loading reads the stored 2 back into the
            // first box.
            Assert.Equal("2", Boxes(Show(new frmFirstDosing()))[0].Text);
        }

        [Fact]
        public void AutoEmpty_SavesANewRow()
        {
            Install();
            var f = Show(new frmAutoEmpty());
            // cmdNew adds a row, and the last enabled box on the form is that row's pocket count.
            Click(f, "cmdNew_Click");
            Boxes(f).Last().Text = "3";
            Click(f, "cmdExit_Click");
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT [Pockets] FROM AutoTable")));
        }

        [Fact]
        public void Compatibility_SavesAChangedValue()
        {
            Install();
            // Values are given in the table's column order, with no column list. The first enabled
            // box edits the New Value of this row.
            Sql("INSERT INTO Compatibility VALUES ('Soap', 1, 5, 1, 2, 1, 4, 0)");
            var f = Show(new frmCompat());
            Boxes(f)[0].Text = "6";
            Click(f, "cmdExit_Click");
            Assert.Equal(6, Convert.ToInt32(Scalar("SELECT [New Value] FROM Compatibility WHERE [ID]=0")));
        }

        // ---------------- Config menu ----------------

        [Fact]
        public void Language_ChoiceIsSavedAndTheMenusComeFromLanguageMdb()
        {
            Install();
            // The translation is written straight into the language database so FillInMenus has a
            // second-language text to find.
            var conn = Language.OpenLanguageDB();
            Language.ExecuteQuery(conn, "INSERT INTO [Text] ([English], [Spanish]) VALUES ('Formulas', 'Fórmulas')");
            conn.Close();
            var f = Show(new frmLanguage());
            // The second check box chooses the second language, which is stored as 1 in
            // Config.Constants[7].
            Field<MyCheckBox[]>(f, "chkLang")[1].Checked = true;
            Click(f, "cmdDone_Click");
            // Zeroing the value first shows that the 1 read back comes from the saved settings and
            // not from the copy in memory.
            Config.Constants[7] = 0;
            Config.Read();
            Assert.Equal(1, Config.Constants[7]);
            Language.FillInMenus();
            Assert.Equal("Fórmulas", Language.ProgramMenu[0]);
            // Config is static, so the first language is restored for the tests that follow.
            Config.Constants[7] = 0;
        }

        [Fact]
        public void Functions_SavesANewFunctionRebuildsCbitTableAndListsUnusedCbits()
        {
            Install();
            var f = Show(new frmFunctions());
            Click(f, "cmdAdd_Click");
            // The row list also holds ModuleBitCount, BitX_LostFocus and GetFunctionNumber, which
            // the test reaches by reflection. In each row, Controls[6] is the module 1 cbit box.
            var rows = (System.Collections.IList)Field<object>(f, "Function");
            // Soap's cbit 50 is out of range (1..8, 121..144): refused and not saved
            Panel soap = (Panel)rows[0];
            Type(soap.Controls[6], "50");
            // Moving focus off the box runs its check, which shows exactly one message.
            Assert.Single(FileMenuTests.Dialogs(() => soap.Controls[0].Focus()));
            Panel row = (Panel)rows[rows.Count - 1];
            // The one output board ends at 144, so the pad takes no 5 after 14
            Assert.Equal(new[] { "Cbits must be between 1 and 8 or 121 and 144" }, Pad((NumericTextBox)row.Controls[6], "145"));
            // Temp's cbit 6 is refused in the empty box, and the module's count of cbits stays
            int[] counts = Field<int[]>(rows, "ModuleBitCount");
            int before = counts[0];
            Assert.Single(Pad((NumericTextBox)row.Controls[6], "6"));
            Assert.Equal(before, counts[0]);
            row.Controls[0].Text = "Rinse";
            // The text is set directly, then BitX_LostFocus is run with the box as sender, as
            // leaving the box would do.
            row.Controls[6].Text = "7";
            Call(rows, "BitX_LostFocus", row.Controls[6], EventArgs.Empty);
            Click(f, "cmdUnused_Click");
            var unused = Application.OpenForms.OfType<frmUnusedCbits>().Single();
            // Cbit 6, used by Temp, must not appear. MTALoc.Output builds the entry in the same
            // form the list uses.
            Assert.DoesNotContain(MTALoc.Output(6, 1, false), Field<ListBox>(unused, "lstUnsuedBits").Items.Cast<string>());
            unused.Close();
            Click(f, "cmdExit_Click");
            Assert.Equal(7, Convert.ToInt32(Scalar("SELECT [Module 1 Cbit #] FROM Functions WHERE [Function Name]='Rinse'")));
            Assert.Equal("Rinse", Scalar("SELECT [Cbit Name] FROM CbitTable WHERE [Module Number]=1 AND [Cbit Number]=7"));
            // Soap keeps cbit 5 because the refused 50 was never saved.
            Assert.Equal(5, Convert.ToInt32(Scalar("SELECT [Module 1 Cbit #] FROM Functions WHERE [Function Name]='Soap'")));
        }

        [Fact]
        public void Functions_AddWorksOnAFreshInstallWithNoFunctions()
        {
            // No Install here, so the Functions table is empty when Add runs.
            TestInstall.Create();
            Config.Read();
            var f = Show(new frmFunctions());
            Click(f, "cmdAdd_Click");
            Assert.Single(((System.Collections.IList)Field<object>(f, "Function")).Cast<object>());
            f.Close();
        }

        [Fact]
        public void Functions_AddPast255TakesEachFreeNumberOnce()
        {
            Install();
            // Function 255 takes the top number, so the two rows added next must take 1 and 2, not
            // the same number twice.
            Sql("INSERT INTO Functions ([Function Number], [Function Name], [Op Code]) VALUES (255, 'Last', 1)");
            var f = Show(new frmFunctions());
            Click(f, "cmdAdd_Click");
            Click(f, "cmdAdd_Click");
            var rows = (System.Collections.IList)Field<object>(f, "Function");
            // GetFunctionNumber returns boxed ints, compared one by one with 1 and 2.
            Assert.Equal(new object[] { 1, 2 }, new[] { rows.Count - 2, rows.Count - 1 }.Select(i => Call(rows, "GetFunctionNumber", i)));
            f.Close();
        }

        [Fact]
        public void Inputs_SavesANewInput()
        {
            Install();
            // Past the highest number, 255, the added inputs take the free numbers below it
            Sql("INSERT INTO Inputs ([Input Number], [Input Name]) VALUES (255, 'Last')");
            var f = Show(new frmConfigInputs());
            var rows = (System.Collections.IList)Field<object>(f, "Function");
            // Two added before the save
            foreach (string name in new[] { "Door", "Gate" })
            {
                Click(f, "cmdAdd_Click");
                Panel row = (Panel)rows[rows.Count - 1];
                row.Controls[0].Text = name;
                // Controls[2] is the module 1 cbit, as the first assert reads it back.
                row.Controls[2].Text = name == "Door" ? "3" : "4";
            }
            Click(f, "cmdExit_Click");
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT [Module 1 Cbit #] FROM Inputs WHERE [Input Name]='Door'")));
            Assert.NotEqual(Scalar("SELECT [Input Number] FROM Inputs WHERE [Input Name]='Door'"), Scalar("SELECT [Input Number] FROM Inputs WHERE [Input Name]='Gate'"));
        }

        [Fact]
        public void G1UserInputs_SavesANewMessage()
        {
            Install();
            var f = Show(new frmG1UserInputs());
            Click(f, "cmdAdd_Click");
            var rows = (System.Collections.IList)Field<object>(f, "G1UserInputs");
            Panel row = (Panel)rows[rows.Count - 1];
            // The three controls are the module number, the message number and the message text.
            row.Controls[0].Text = "2";
            row.Controls[1].Text = "4";
            row.Controls[2].Text = "Door open";
            Click(f, "cmdExit_Click");
            Assert.Equal("Door open", Scalar("SELECT [Message] FROM UserErrors WHERE [Module Number]=2 AND [Message Number]=4"));
        }

        [Fact]
        public void PulseFlowPumps_SavesAPumpsFlowPercent()
        {
            Install();
            // Pulse flow and the constant at index 31 are switched on before GetPulseFlowConfig,
            // so the form has pumps to show.
            Config.PulseFlow = 1;
            Config.Constants[31] = 1;
            PulseFlowInfo.GetPulseFlowConfig();
            var f = Show(new frmPFPumpConfig());
            Field<RadioButton[]>(f, "radioPumped")[0].Checked = true;
            Field<Control[]>(f, "txtFlowPercent")[0].Text = "50";
            Click(f, "cmdDone_Click");
            // Set back so later tests run without pulse flow.
            Config.PulseFlow = 0;
            Assert.Equal(50, Convert.ToInt32(Scalar("SELECT [FlowPercent] FROM PulseFlow WHERE [PumpNumber]=0")));
        }

        [Fact]
        public void RemoteDisplays_SavesTheMildataPcAndPort()
        {
            Install();
            var f = Show(new frmConfigDisplays());
            Field<TextBox>(f, "txtRemotePC").Text = "127.0.0.1";
            // The port is stored in the MachineNumber column of display 0's Mildata row.
            Field<NumericTextBox>(f, "txtPort").Text = "5001";
            Click(f, "cmdExit_Click");
            Assert.Equal("127.0.0.1", Scalar("SELECT [Name] FROM Mildata WHERE [Display]=0"));
            Assert.Equal(5001, Convert.ToInt32(Scalar("SELECT [MachineNumber] FROM Mildata WHERE [Display]=0")));
        }

        [Fact]
        public void Flow_SavesAWaterName()
        {
            Install();
            var f = Show(new frmConfigFlow());
            Field<Control>(f, "txtWater1").Text = "City";
            Click(f, "cmdExit_Click");
            // Compared after Trim, so padding in the stored name does not affect the result.
            Assert.Equal("City", ValvesAndFlow.GetWaterName(0).Trim());
        }

        [Fact]
        public void SteamDisinfect_SavesAModuleTemperature()
        {
            Install();
            var f = Show(new frmSteamDisinfect());
            // Boxes is limited to pnlTemps so other boxes on the form do not shift the index; the
            // first one is module 1.
            Boxes(Field<Panel>(f, "pnlTemps"))[0].Text = "160";
            Click(f, "cmdExit_Click");
            Assert.Equal(160, Convert.ToInt32(Scalar("SELECT [Temp] FROM StmDisinf WHERE [Module]=1")));
        }

        [Fact]
        public void Interpret_SavesARelaySet()
        {
            Install();
            var f = Show(new frmInterpret());
            // The first box is the set number of module 1 cbit 5, Soap's cbit.
            Boxes(f)[0].Text = "2";
            // An emptied relay box is stored as 0
            Boxes(f)[1].Text = "";
            Click(f, "cmdExit_Click");
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT [Set Number] FROM Interpret WHERE [Module Number]=1 AND [Cbit Number]=5")));
        }

        [Fact]
        public void PhMeters_SavesAMeterModule()
        {
            Install();
            // One meter is enabled and PhMeter.Read is run before the form is built, so the form
            // has a meter row to edit.
            Config.Constants[(int)Config.Constant.cPhMeters] = 1;
            PhMeter.Read();
            var f = Show(new frmPhMeters());
            Boxes(f)[0].Text = "3";
            Click(f, "cmdDone_Click");
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT [Module] FROM PhMeters WHERE [PhMeter]=0")));
        }

        [Fact]
        public void DataFusionChem_SavesTheUrl()
        {
            Install();
            var f = Show(new frmDataFusionChem());
            Field<TextBox>(f, "txtChemURL").Text = "http://127.0.0.1/chem";
            Click(f, "cmdDone_Click");
            // Read back through DataFusionForChem.GetURL rather than by SQL.
            Assert.Equal("http://127.0.0.1/chem", DataFusionForChem.GetURL());
        }

        // ---------------- Printing ----------------

        [Fact]
        public void FunctionsAndHardwarePrintOpenThePreviewWithTheirData()
        {
            Install();
            var f = Show(new frmFunctions());
            Assert.True(PreviewPages(() => Click(f, "cmdPrint_Click")) >= 1);
            f.Close();
            var h = Show(new frmHardwareConfig());
            // The hardware form's print handler is named buttonPrint_Click.
            Assert.True(PreviewPages(() => Click(h, "buttonPrint_Click")) >= 1);
            h.Close();
        }

        // ---------------- What the saves send reaches the board ----------------

        [Fact]
        public void SavesSendTheirDataToTheBoard()
        {
            Install();
            string cwd = Environment.CurrentDirectory;
            // The board process is pointed at the install directory, and the old directory is
            // restored in finally.
            Environment.CurrentDirectory = Config.InstallDir;
            string d = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test's base directory until the board script is found.
            // TrimEnd('/') makes GetDirectoryName drop a whole level rather than only a trailing
            // separator.
            while (!System.IO.File.Exists(System.IO.Path.Combine(d, "001_Mentor", "stubs", "board_standin.py")))
                d = System.IO.Path.GetDirectoryName(d.TrimEnd('/'));
            var received = new List<string>();
            var board = new System.Diagnostics.Process();
            // Standard input is redirected so the quit command can be sent, and standard output so
            // each line the process prints is collected.
            board.StartInfo = new System.Diagnostics.ProcessStartInfo("python3", "\"" + System.IO.Path.Combine(d, "001_Mentor", "stubs", "board_standin.py") +
                "\" --dir \"" + Config.InstallDir + "\"") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            // Lines arrive on a reader thread, so every access to received takes the lock.
            board.OutputDataReceived += (s, e) => { if (e.Data != null) lock (received) received.Add(e.Data); };
            board.Start();
            board.BeginOutputReadLine();
            // got polls up to 50 × 100 ms for a line starting with "cmd " followed by the expected
            // code.
            Func<string, bool> got = cmd =>
            {
                for (int i = 0; i < 50; i++)
                {
                    lock (received) if (received.Any(l => l.StartsWith("cmd " + cmd))) return true;
                    System.Threading.Thread.Sleep(100);
                }
                return false;
            };
            try
            {
                // Waits up to 5 s for the process to report it is ready before the port is opened.
                for (int i = 0; i < 50 && !received.Any(l => l.StartsWith("board stand-in ready")); i++)
                    System.Threading.Thread.Sleep(100);
                // Closing first makes OpenPort connect to this process and not keep a port left
                // open by an earlier test.
                ProcComm.Close();
                ProcComm.OpenPort(false);
                Assert.True(ProcComm.PortOpen);

                var f = Show(new frmFormulas(false));
                // Each form is saved in turn, and its command is awaited before the next form is
                // saved.
                Call(f, "SaveFormula");
                Assert.True(got("0x23"));                                 // formula data
                f.Close();
                Click(Show(new frmAllCbits()), "cmdExit_Click");
                Assert.True(got("0x22"));                                 // dynamic cbits
                Click(Show(new frmSteamDisinfect()), "cmdExit_Click");
                Assert.True(got("0x25"));                                 // steam disinfect
                Click(Show(new frmInterpret()), "cmdExit_Click");
                Assert.True(got("0x26"));                                 // interpret relays
                Click(Show(new frmConfigInputs()), "cmdExit_Click");
                Assert.True(got("0x20"));                                 // module config
                Click(Show(new frmFunctions()), "cmdExit_Click");
                Assert.True(got("0x21"));                                 // static cbits
                Click(Show(new frmModVlvConfig()), "cmdDone_Click");
                Assert.True(got("0x24"));                                 // modulating valve config
            }
            finally
            {
                // The port is closed, then "q" is sent and the process gets 3 s to exit before it
                // is killed.
                ProcComm.Close();
                board.StandardInput.WriteLine("q");
                if (!board.WaitForExit(3000))
                    board.Kill();
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}

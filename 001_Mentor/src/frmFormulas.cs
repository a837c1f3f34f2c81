/*
 * Edits formulas, or in template mode the template range, one record at a time. Load builds an
 * editor for each Formulas column and a row for each function shown in formulas, with one box per
 * configured module. It then shows the lowest formula in range. LoadFormula fills all these from
 * Formulas and Cbits and clears Changed. SaveFormula writes them back, refreshes the names
 * database for real formulas and sends the formula data to the board. Open, New and Copy save a
 * changed formula first without asking. New and Copy go through AddFormula, which then shows the
 * new number.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// Edits one formula at a time: its row in Formulas and its Cbits rows, one value per module
    /// for each function shown in formulas. With templates set it edits the templates, stored as
    /// formula numbers from 1000 up and shown without the 1000.
    /// </summary>
    public class frmFormulas : Form
    {
        /// <summary>
        /// Formulas columns edited as whole numbers, as decimals and as check boxes. Flow columns
        /// of pumps beyond the configured pulse-flow pumps are left out.
        /// </summary>
        private static readonly string[] IntFields = { "Reversals Load End", "Reversals Discharge End", "Module Change",
            "Extract Code", "Destination Code", "Cooldown", "Drycode", "FlowCounts1", "FlowCounts2", "FlowCounts3", "FlowCounts4" };
        /// <summary>
        /// A column's list decides its editor in CreateFields and how LoadFormula reads it and
        /// SaveFormula writes it.
        /// </summary>
        private static readonly string[] DoubleFields = { "Weight", "Weight Variance", "PartialLoadWt", "SoilFactor", "FlushAmount",
            "MinFresh", "PressMaxCond", "PressMinCond", "PFTankMaxCond", "FreshAmount1", "FreshAmount2", "FreshAmount3",
            "FreshAmount4", "FlowAmount1", "FlowAmount2", "FlowAmount3", "FlowAmount4" };
        private static readonly string[] BoolFields = { "Single Cake", "Pass Empty", "DontBreakCake" };

        /// <summary>
        /// In template mode, New offers no templates and the names database is not updated.
        /// </summary>
        private readonly bool Templates;
        /// <summary>
        /// 1000 in template mode, else 0. The stored number is the shown number plus Offset, so
        /// template 5 is stored as 1005.
        /// </summary>
        private readonly int Offset;
        // Stored number of the formula on screen, -1 when none is.
        private int FormulaNumber = -1;
        /// <summary>
        /// Set by any editor change and cleared by LoadFormula and SaveFormula. Open, New and Copy
        /// save first when it is set.
        /// </summary>
        private bool Changed;

        /// <summary>
        /// Editors in the order their columns are selected and updated; LoadFormula reads Fields[i]
        /// from reader column i + 3.
        /// </summary>
        private readonly List<Control> Fields = new List<Control>();
        /// <summary>
        /// In each row, Controls[0] is the function name label and Controls[m] is the box for
        /// module m.
        /// </summary>
        private readonly List<Panel> CbitRows = new List<Panel>();
        /// <summary>
        /// Runs parallel to ClassNums: item k of cboClass is class number ClassNums[k].
        /// </summary>
        private string[] ClassList = new string[0];
        private int[] ClassNums = new int[0];

        private Label lblFormula;
        private Label lblNumber;
        private TextBox txtName;
        private Label lblPressure;
        private ComboBox cboPressure;
        private Label lblClass;
        private ComboBox cboClass;
        private GroupBox grpFormula;
        private Panel pnlHeader;
        private Panel pnlCbits;
        private Button cmdOpen;
        private Button cmdNew;
        private Button cmdCopy;
        private Button cmdDelete;
        private Button cmdPrint;
        private Button cmdExit;
        private Button cmdCancel;
        private System.ComponentModel.IContainer components = null;

        public frmFormulas(bool templates)
        {
            Templates = templates;
            Offset = templates ? 1000 : 0;
            InitializeComponent();
        }

        private void frmFormulas_Load(object sender, EventArgs e)
        {
            clsMilanexDB db = new clsMilanexDB();
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader rdr;

            string[] PressureText = new string[Language.FormulaFormText.NUM_OF_PRESSURE_OPTIONS];
            Language.FormulaFormText.GetPressureOptText(PressureText);
            cboPressure.Items.AddRange(PressureText);

            db.OpenDB();
            // The class list is filled only when classes exist.
            if (db.FillInClassList(ref ClassList, ref ClassNums) > 0)
                cboClass.Items.AddRange(ClassList);

            // Fields and rows are built before any formula is loaded, because LoadFormula fills
            // them.
            CreateFields();
            CreateCbitRows(db);

            // The lowest formula of the range is shown first.
            rdr = db.OpenQuery(cmd, "SELECT MIN([Formula Number]) FROM Formulas WHERE [Formula Number] BETWEEN @p0 AND @p1",
                new string[] { "@p0", "@p1" }, new object[] { Offset, Offset + 999 });
            if (rdr.Read() && !rdr.IsDBNull(0))
                FormulaNumber = db.GetInt(rdr, 0);
            rdr.Close();
            db.CloseDB();

            OleDbConnection conn = Language.OpenLanguageDB();
            Language.TranslateControls(conn, this);
            Language.TranslateControls(conn, grpFormula);
            // Closed only when a connection came back.
            if (conn != null)
                conn.Close();
            Language.FormulaFormText.TranslateGroupBoxes(this, "[Text]");
            Language.TranslateButton(cmdOpen, Language.CommandButtons.Open);
            Language.TranslateButton(cmdNew, Language.CommandButtons.New);
            Language.TranslateButton(cmdCopy, Language.CommandButtons.Copy);
            Language.TranslateButton(cmdDelete, Language.CommandButtons.Delete);
            Language.TranslateButton(cmdPrint, Language.CommandButtons.Print);
            Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Text = Language.ProgramMenu[(int)(Templates ? Language.ProgramMenuItems.Templates : Language.ProgramMenuItems.Formulas)];

            // Loaded after the translation; LoadFormula clears Changed itself.
            LoadFormula(FormulaNumber);

            // Read-only users can still open and print formulas.
            if (Security.Rights.ReadOnly)
            {
                cmdNew.Enabled = false;
                cmdCopy.Enabled = false;
                cmdDelete.Enabled = false;
                cmdExit.Enabled = false;
            }
        }

        /// <summary>
        /// A label and an editor per Formulas column, three columns of rows in the group box. The
        /// editor's Tag is its column name.
        /// </summary>
        private void CreateFields()
        {
            List<string> names = new List<string>(IntFields);
            names.AddRange(DoubleFields);
            names.AddRange(BoolFields);

            foreach (string name in names)
            {
                // A Flow column ends in its pump number. It is skipped when that number is above
                // the pulse-flow pump count, and every Flow column is skipped when PulseFlow is 0.
                // With 2 pumps, FlowCounts3, FlowCounts4, FlowAmount3 and FlowAmount4 are dropped.
                if (name.StartsWith("Flow") && name[name.Length - 1] - '0' > (Config.PulseFlow == 0 ? 0 : Config.Constants[(int)ConstList.NumPulseFlow]))
                    continue;

                // Eleven rows per column: the twelfth field (Count 11) starts column 1 at row 0,
                // with its label at left 296.
                int row = Fields.Count % 11;
                int col = Fields.Count / 11;
                Control editor;

                if (Array.IndexOf(BoolFields, name) >= 0)
                    editor = new CheckBox();
                else
                {
                    NumericTextBox txt = new NumericTextBox();
                    txt.AllowDecimalValues = Array.IndexOf(DoubleFields, name) >= 0;
                    // Decimal fields go up to 9999 and whole numbers up to 255.
                    txt.MaximumValue = txt.AllowDecimalValues ? 9999 : 255;
                    txt.TextAlign = HorizontalAlignment.Center;
                    if (Config.MildataMode)
                        txt.DisableNumberPad = true;
                    editor = txt;
                }

                Label lbl = new Label();
                grpFormula.Controls.Add(lbl);
                lbl.Left = 6 + col * 290;
                lbl.Top = 20 + row * 27;
                lbl.Width = 180;
                lbl.Text = name;

                grpFormula.Controls.Add(editor);
                editor.Left = lbl.Left + 182;
                editor.Top = lbl.Top - 3;
                editor.Width = 70;
                // The Tag holds the column name that LoadFormula and SaveFormula put into the SQL.
                editor.Tag = name;
                editor.TextChanged += Data_Changed;
                // Checking a box does not change its text, so CheckedChanged is what marks the
                // change.
                if (editor is CheckBox)
                    ((CheckBox)editor).CheckedChanged += Data_Changed;
                Fields.Add(editor);
            }
        }

        /// <summary>
        /// One row per function shown in formulas: its name and a box per module, disabled where
        /// the function has no cbit on that module. The row's Tag is the function number.
        /// </summary>
        private void CreateCbitRows(clsMilanexDB db)
        {
            OleDbCommand cmd = new OleDbCommand();
            string sql = "SELECT [Function Number], [Function Name], [Op Code]";
            // All 16 module columns are read, whatever the configured count. Column Module + 3 is
            // the cbit number for module Module + 1.
            for (int m = 1; m <= 16; m++)
                sql += ", [Module " + m + " Cbit #]";
            OleDbDataReader rdr = db.OpenQuery(cmd, sql + " FROM Functions WHERE [Show in Formula] = True ORDER BY [Function Number]");

            for (int Module = 0; Module < Config.hconfig.NumOfModules; Module++)
            {
                Label h = new Label();
                pnlHeader.Controls.Add(h);
                // Header numbers sit at 242 plus 37 per module, the same lefts as the boxes below.
                h.Left = (Module * 37) + 242;
                h.Top = 1;
                h.Width = 36;
                h.Text = (Module + 1).ToString();
                h.TextAlign = ContentAlignment.MiddleCenter;
            }

            while (rdr.Read())
            {
                Panel row = new Panel();
                pnlCbits.Controls.Add(row);
                row.BorderStyle = BorderStyle.FixedSingle;
                row.BackColor = Color.Silver;
                // Wide enough for the name label and the last box: with 4 modules, 3 * 37 + 280 =
                // 391.
                row.Width = ((Config.hconfig.NumOfModules - 1) * 37) + 280;
                row.Height = 30;
                row.Top = CbitRows.Count * 30;
                // The function number, which LoadFormula matches against Cbits rows and
                // SaveFormula writes.
                row.Tag = db.GetInt(rdr, 0);
                CbitRows.Add(row);

                Label lbl = new Label();
                row.Controls.Add(lbl);
                lbl.SetBounds(1, 1, 240, 26);
                lbl.BackColor = Color.LightBlue;
                lbl.Font = new Font(lbl.Font.FontFamily, 12.0f, lbl.Font.Style);
                try
                {
                    // A NULL name leaves the label blank.
                    lbl.Text = rdr.GetString(1);
                }
                catch { }

                for (int Module = 0; Module < Config.hconfig.NumOfModules; Module++)
                {
                    NumericTextBox txt = new NumericTextBox();
                    row.Controls.Add(txt);
                    txt.SetBounds((Module * 37) + 242, 1, 36, 26);
                    txt.TextAlign = HorizontalAlignment.Center;
                    txt.Font = lbl.Font;
                    // Chemicals (op code 6) take decimal amounts, as on the global cbits page.
                    txt.MaximumValue = db.GetInt(rdr, 2) == 6 ? 9999 : 255;
                    txt.AllowDecimalValues = db.GetInt(rdr, 2) == 6;
                    txt.BackColor = Color.Beige;
                    // A module whose cbit number is 0 has no such function, so its box is grayed
                    // and disabled.
                    if (db.GetInt(rdr, Module + 3) == 0)
                    {
                        txt.BackColor = Color.Gray;
                        txt.Enabled = false;
                    }
                    if (Config.MildataMode)
                        txt.DisableNumberPad = true;
                    txt.TextChanged += Data_Changed;
                }
            }
            rdr.Close();
        }

        private void Data_Changed(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Shows the stored formula Number, or empty, disabled editors for -1.
        /// </summary>
        private void LoadFormula(int Number)
        {
            clsMilanexDB db = new clsMilanexDB();
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader rdr;
            string[] p0 = { "@p0" };
            object[] num = { Number };

            // Set first, then reset to -1 below when no row matches.
            FormulaNumber = Number;
            db.OpenDB();

            string sql = "SELECT [Formula Name], [Pressure Code], [Compatibility Grade]";
            foreach (Control c in Fields)
                sql += ", [" + c.Tag + "]";
            // Columns 0 to 2 are name, pressure and class, followed by one column per field in
            // Fields order.
            rdr = db.OpenQuery(cmd, sql + " FROM Formulas WHERE [Formula Number] = @p0", p0, num);
            bool found = rdr.Read();

            // Shown without the Offset, so stored 1005 appears as 5.
            lblNumber.Text = found ? (Number - Offset).ToString() : "";
            try
            {
                txtName.Text = rdr.GetString(0);
            }
            catch
            {
                txtName.Text = "";
            }
            // A stored code outside the pressure list selects nothing.
            cboPressure.SelectedIndex = found && db.GetInt(rdr, 1) < cboPressure.Items.Count ? db.GetInt(rdr, 1) : -1;
            // A class number not in ClassNums gives -1, which selects nothing.
            cboClass.SelectedIndex = found ? Array.IndexOf(ClassNums, db.GetInt(rdr, 2)) : -1;
            for (int i = 0; i < Fields.Count; i++)
            {
                if (Fields[i] is CheckBox)
                {
                    bool check = false;
                    // An unreadable or NULL value leaves the box unchecked.
                    try
                    {
                        check = rdr.GetBoolean(i + 3);
                    }
                    catch { }
                    ((CheckBox)Fields[i]).Checked = check;
                }
                else if (((NumericTextBox)Fields[i]).AllowDecimalValues)
                    Fields[i].Text = found ? db.GetDouble(rdr, i + 3).ToString() : "";
                else
                    Fields[i].Text = found ? db.GetInt(rdr, i + 3).ToString() : "";
            }
            rdr.Close();

            // Cleared first so that functions with no Cbits row for this formula show blank.
            foreach (Panel row in CbitRows)
                for (int m = 1; m < row.Controls.Count; m++)
                    row.Controls[m].Text = "";

            sql = "SELECT [Function Number]";
            for (int m = 1; m <= 16; m++)
                sql += ", [Value Module " + m + "]";
            rdr = db.OpenQuery(cmd, sql + " FROM Cbits WHERE [Formula Number] = @p0", p0, num);
            while (rdr.Read())
            {
                // Cbits rows for functions not shown in formulas are ignored.
                Panel row = CbitRows.Find(r => (int)r.Tag == db.GetInt(rdr, 0));
                if (row != null)
                    for (int m = 1; m < row.Controls.Count; m++)
                    {
                        // Reader column m is Value Module m, matching box m of the row. A 0 is
                        // shown as blank.
                        double value = db.GetDouble(rdr, m);
                        row.Controls[m].Text = value == 0.0 ? "" : value.ToString();
                    }
            }
            rdr.Close();
            db.CloseDB();

            // Editing and the copy, delete and print buttons are disabled when no formula was
            // found.
            grpFormula.Enabled = pnlCbits.Enabled = txtName.Enabled = cmdCopy.Enabled = cmdDelete.Enabled = cmdPrint.Enabled = found;
            if (!found)
                FormulaNumber = -1;
            // Cleared last, because filling the editors above raised Data_Changed.
            Changed = false;
        }

        /// <summary>
        /// Writes the formula on screen back to Formulas and its rows to Cbits (a blank value is
        /// stored as NULL), updates the names database and sends the formulas to the board.
        /// </summary>
        private void SaveFormula()
        {
            // Nothing is written when no formula is shown.
            if (FormulaNumber < 0)
                return;

            clsMilanexDB db = new clsMilanexDB();
            List<string> names = new List<string> { "@p0", "@p1", "@p2" };
            // No pressure selection is stored as 0, and no class selection as 0.
            List<object> values = new List<object> { txtName.Text, Math.Max(cboPressure.SelectedIndex, 0),
                cboClass.SelectedIndex < 0 ? 0 : ClassNums[cboClass.SelectedIndex] };
            string sql = "UPDATE Formulas SET [Formula Name] = @p0, [Pressure Code] = @p1, [Compatibility Grade] = @p2";

            foreach (Control c in Fields)
            {
                // Placeholders from @p3 onward follow Fields order, and the formula number's comes
                // last to match the WHERE at the end. With all 31 fields it is @p34.
                names.Add("@p" + names.Count);
                sql += ", [" + c.Tag + "] = " + names[names.Count - 1];
                if (c is CheckBox)
                    values.Add(((CheckBox)c).Checked);
                else if (((NumericTextBox)c).AllowDecimalValues)
                    values.Add(((NumericTextBox)c).DecimalValue);
                else
                    values.Add(((NumericTextBox)c).NumericValue);
            }
            names.Add("@p" + names.Count);
            values.Add(FormulaNumber);

            db.OpenDB();
            db.ExecuteQuery(sql + " WHERE [Formula Number] = " + names[names.Count - 1], names.ToArray(), values.ToArray());

            foreach (Panel row in CbitRows)
            {
                // Each shown function's Cbits row is replaced; rows for other functions are left
                // as they are.
                db.ExecuteQuery("DELETE FROM Cbits WHERE [Formula Number] = @p0 AND [Function Number] = @p1",
                    new string[] { "@p0", "@p1" }, new object[] { FormulaNumber, row.Tag });
                names = new List<string> { "@p0", "@p1" };
                values = new List<object> { FormulaNumber, row.Tag };
                sql = "INSERT INTO Cbits ([Formula Number], [Function Number]";
                // One column per module box, so only the configured modules are written.
                for (int m = 1; m < row.Controls.Count; m++)
                {
                    double value = ((NumericTextBox)row.Controls[m]).DecimalValue;
                    names.Add("@p" + names.Count);
                    // A box whose DecimalValue is 0 is written as NULL, which LoadFormula shows as
                    // blank.
                    values.Add(value == 0.0 ? (object)DBNull.Value : value);
                    sql += ", [Value Module " + m + "]";
                }
                db.ExecuteQuery(sql + ") VALUES (" + string.Join(", ", names) + ")", names.ToArray(), values.ToArray());
            }
            db.CloseDB();

            // Only real formulas are in the names database.
            if (!Templates)
            {
                NamesDatabase NDBase = new NamesDatabase();
                NDBase.Open();
                NDBase.UpdateFormulaNames();
                NDBase.Close();
            }
            Changed = false;
            // Sent after the database has been written.
            Cbits.SendFormulaData();
        }

        /// <summary>
        /// Adds formula Number, empty or, when Source is not -1, as a copy of formula Source: the
        /// Formulas row goes through the CopyForm table and the Cbits rows are copied as well.
        /// </summary>
        private void AddFormula(int Number, int Source)
        {
            clsMilanexDB db = new clsMilanexDB();
            // OleDb binds parameters by position, so each statement gets its values in order.
            string[] p = { "@p0", "@p1" };
            string[] p0 = { "@p0" };

            db.OpenDB();
            // A new formula is given only its number and an empty name.
            if (Source < 0)
                db.ExecuteQuery("INSERT INTO Formulas ([Formula Number], [Formula Name]) VALUES (@p0, @p1)", p, new object[] { Number, "" });
            else
            {
                string cols = "";
                for (int m = 1; m <= 16; m++)
                    cols += ", [Value Module " + m + "]";
                // The source row is copied through CopyForm so that SELECT * keeps every column
                // while the number changes.
                db.ExecuteQuery("DELETE FROM CopyForm");
                db.ExecuteQuery("INSERT INTO CopyForm SELECT * FROM Formulas WHERE [Formula Number] = @p0", p0, new object[] { Source });
                db.ExecuteQuery("UPDATE CopyForm SET [Formula Number] = @p0", p0, new object[] { Number });
                db.ExecuteQuery("INSERT INTO Formulas SELECT * FROM CopyForm");
                // @p0 is the new number and @p1 the source, in the same order in the SQL and in
                // the values.
                db.ExecuteQuery("INSERT INTO Cbits ([Formula Number], [Function Number]" + cols + ") SELECT @p0, [Function Number]" + cols +
                    " FROM Cbits WHERE [Formula Number] = @p1", p, new object[] { Number, Source });
            }
            db.CloseDB();
            // The new formula becomes the one shown.
            LoadFormula(Number);
        }

        private void DeleteFormula()
        {
            clsMilanexDB db = new clsMilanexDB();
            string[] p = { "@p0" };
            object[] v = { FormulaNumber };

            db.OpenDB();
            // Removes the formula's row and all its Cbits rows, then sends the data and shows no
            // formula.
            db.ExecuteQuery("DELETE FROM Formulas WHERE [Formula Number] = @p0", p, v);
            db.ExecuteQuery("DELETE FROM Cbits WHERE [Formula Number] = @p0", p, v);
            db.CloseDB();
            Cbits.SendFormulaData();
            LoadFormula(-1);
        }

        /// <summary>
        /// Lets the user pick a formula number (or an unused one); -1 on Cancel, else the stored
        /// number.
        /// </summary>
        private int PickFormula(int UnusedOnly, string Prompt, bool TemplateList)
        {
            frmDataList list = new frmDataList(TemplateList ? frmDataList.ListType.TemplateList : frmDataList.ListType.FormulaList,
                Math.Max(FormulaNumber - Offset, 0));
            // 1 for New and Copy, 0 for Open.
            list.UnusedOnly = UnusedOnly;
            list.Prompt = Prompt;
            list.ShowDialog();
            // Selection is read from the list class after the dialog closes; a value below 0 means
            // Cancel.
            if (frmDataList.Selection < 0)
                return -1;
            // Turns the shown number back into the stored one: 5 in the template list gives 1005.
            return frmDataList.Selection + (TemplateList ? 1000 : 0);
        }

        #region ---BUTTONS------------------------------------
        private void cmdOpen_Click(object sender, EventArgs e)
        {
            int Number = PickFormula(0, lblFormula.Text, Templates);
            if (Number < 0)
                return;
            // The current formula is saved without asking before another is shown.
            if (Changed)
                SaveFormula();
            LoadFormula(Number);
        }

        /// <summary>
        /// A new formula may start from a template when templates have been programmed.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            int Number = PickFormula(1, Language.GetButtonText(Language.CommandButtons.New) + " " + lblFormula.Text, Templates);
            if (Number < 0)
                return;
            if (Changed)
                SaveFormula();

            int Source = -1;
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            // Templates are offered only when editing real formulas and some exist. Cancel in that
            // list leaves Source at -1, so the formula starts empty.
            bool templates = !Templates && db.TemplatesProgrammed();
            db.CloseDB();
            if (templates)
                Source = PickFormula(0, Language.ProgramMenu[(int)Language.ProgramMenuItems.Templates], true);
            AddFormula(Number, Source);
        }

        private void cmdCopy_Click(object sender, EventArgs e)
        {
            int Number = PickFormula(1, Language.GetButtonText(Language.CommandButtons.Copy) + " " + lblFormula.Text + " " + lblNumber.Text, Templates);
            if (Number < 0)
                return;
            if (Changed)
                SaveFormula();
            // FormulaNumber is still the shown formula, now saved, so the copy takes its latest
            // values.
            AddFormula(Number, FormulaNumber);
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Language.MessageText(Language.MessageNum.Delete), Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                DeleteFormula();
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // The first and last numbers are the same, so only the shown formula is printed.
            PrintFormulas print = new PrintFormulas(FormulaNumber, FormulaNumber);
            print.ShowIt();
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Saves whether or not anything changed.
            SaveFormula();
            Cursor.Current = Cursors.Default;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Read-only users cannot save, so Cancel closes without asking.
            if (Changed && !Security.Rights.ReadOnly)
            {
                // Yes discards the edits and closes; No keeps the form open.
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), Text,
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                    Close();
            }
            else
                Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// pnlHeader sits just above pnlCbits, so the module numbers from CreateCbitRows head the
        /// box columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFormula = new Label();
            this.lblNumber = new Label();
            this.txtName = new TextBox();
            this.lblPressure = new Label();
            this.cboPressure = new ComboBox();
            this.lblClass = new Label();
            this.cboClass = new ComboBox();
            this.grpFormula = new GroupBox();
            this.pnlHeader = new Panel();
            this.pnlCbits = new Panel();
            this.cmdOpen = new Button();
            this.cmdNew = new Button();
            this.cmdCopy = new Button();
            this.cmdDelete = new Button();
            this.cmdPrint = new Button();
            this.cmdExit = new Button();
            this.cmdCancel = new Button();
            this.SuspendLayout();
            // 
            // lblFormula
            // 
            this.lblFormula.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFormula.Location = new Point(6, 9);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new Size(90, 24);
            this.lblFormula.Text = "Formula";
            // 
            // lblNumber
            // 
            this.lblNumber.BackColor = Color.LightBlue;
            this.lblNumber.BorderStyle = BorderStyle.Fixed3D;
            this.lblNumber.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.Location = new Point(96, 7);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new Size(50, 26);
            this.lblNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtName
            // 
            this.txtName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new Point(150, 7);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(300, 26);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new EventHandler(this.Data_Changed);
            // 
            // lblPressure
            // 
            this.lblPressure.Location = new Point(470, 11);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Size = new Size(90, 20);
            this.lblPressure.Text = "Pressure Code";
            // 
            // cboPressure
            // 
            this.cboPressure.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPressure.Location = new Point(560, 8);
            this.cboPressure.Name = "cboPressure";
            this.cboPressure.Size = new Size(180, 21);
            this.cboPressure.TabIndex = 1;
            this.cboPressure.SelectedIndexChanged += new EventHandler(this.Data_Changed);
            // 
            // lblClass
            // 
            this.lblClass.Location = new Point(750, 11);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new Size(50, 20);
            this.lblClass.Text = "Class";
            // 
            // cboClass
            // 
            this.cboClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboClass.Location = new Point(800, 8);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new Size(180, 21);
            this.cboClass.TabIndex = 2;
            this.cboClass.SelectedIndexChanged += new EventHandler(this.Data_Changed);
            // 
            // grpFormula
            // 
            this.grpFormula.Location = new Point(6, 40);
            this.grpFormula.Name = "grpFormula";
            this.grpFormula.Size = new Size(980, 320);
            this.grpFormula.TabIndex = 3;
            this.grpFormula.Text = "Formula";
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new Point(6, 366);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(980, 20);
            // 
            // pnlCbits
            // 
            this.pnlCbits.AutoScroll = true;
            this.pnlCbits.BorderStyle = BorderStyle.Fixed3D;
            this.pnlCbits.Location = new Point(6, 388);
            this.pnlCbits.Name = "pnlCbits";
            this.pnlCbits.Size = new Size(980, 270);
            this.pnlCbits.TabIndex = 4;
            // 
            // cmdOpen
            // 
            this.cmdOpen.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpen.Location = new Point(6, 668);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new Size(120, 51);
            this.cmdOpen.TabIndex = 5;
            this.cmdOpen.Text = "&Open";
            this.cmdOpen.UseVisualStyleBackColor = true;
            this.cmdOpen.Click += new EventHandler(this.cmdOpen_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.Location = new Point(132, 668);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new Size(120, 51);
            this.cmdNew.TabIndex = 6;
            this.cmdNew.Text = "&New";
            this.cmdNew.UseVisualStyleBackColor = true;
            this.cmdNew.Click += new EventHandler(this.cmdNew_Click);
            // 
            // cmdCopy
            // 
            this.cmdCopy.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopy.Location = new Point(258, 668);
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.Size = new Size(120, 51);
            this.cmdCopy.TabIndex = 7;
            this.cmdCopy.Text = "&Copy";
            this.cmdCopy.UseVisualStyleBackColor = true;
            this.cmdCopy.Click += new EventHandler(this.cmdCopy_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.Location = new Point(384, 668);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new Size(120, 51);
            this.cmdDelete.TabIndex = 8;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new EventHandler(this.cmdDelete_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.Location = new Point(510, 668);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new Size(120, 51);
            this.cmdPrint.TabIndex = 9;
            this.cmdPrint.Text = "&Print";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new EventHandler(this.cmdPrint_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Location = new Point(740, 668);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size(120, 51);
            this.cmdExit.TabIndex = 10;
            this.cmdExit.Text = "Save && E&xit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new EventHandler(this.cmdExit_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new Point(866, 668);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(120, 51);
            this.cmdCancel.TabIndex = 11;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // frmFormulas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(994, 730);
            this.ControlBox = false;
            this.Controls.Add(this.lblFormula);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblPressure);
            this.Controls.Add(this.cboPressure);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.cboClass);
            this.Controls.Add(this.grpFormula);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlCbits);
            this.Controls.Add(this.cmdOpen);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.cmdCopy);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormulas";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Formulas";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmFormulas_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

/*
 * Shows every formula numbered below 1000 as a grid of editable values, with one row per formula,
 * one column per cbit row read for the first formula, and a FLOW column when pulse flow is on.
 * Edited cells are written back to the database. On load the form picks the main pulse-flow pump.
 * FillInData then reads the joined query row by row, building header labels from the first formula
 * and one row of NumericTextBox cells per formula through CbitValuesClass. ChemValues, FuncNums
 * and ModuleNums are parallel per-column lists: ChemValues is refilled for each formula before its
 * row is built, and the other two give SaveData each column's function and module number.
 */
using static Mentor.Security;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;


namespace Mentor
{
    public partial class frmAllFormulas : Form
    {
        /// <summary>
        /// Per-column scratch values. FillInData overwrites slot j with the current formula's value
        /// for column j just before that formula's row is built, so after loading it holds the last
        /// formula's values. Its Count is the column count used by AddNewPanel and SaveData.
        /// </summary>
        public ArrayList  ChemValues;
        /// <summary>
        /// Function number of each column, by position; the FLOW column gets 0. SaveData uses it in
        /// the WHERE clause of the Cbits update.
        /// </summary>
        public ArrayList FuncNums;
        /// <summary>
        /// Module number of each column, which names the [Value Module n] field that SaveData
        /// updates.
        /// </summary>
        public ArrayList  ModuleNums;

        /// <summary>
        /// Index of the pulse-flow pump whose FlowAmount field feeds the FLOW column, or -1 when
        /// pulse flow is off and no FLOW column is shown. It is set in frmAllFormulas_Load before
        /// FillInData reads it.
        /// </summary>
        public int  MainPulseFlowPump = 0;

        /// <summary>
        /// Holds one values panel per formula, in load order, and builds the matching
        /// number-and-name panel beside each one. Row indexes into this collection, the formula
        /// panel's controls and the text boxes' RecIndex all line up because panels are only
        /// appended.
        /// </summary>
        public class CbitValuesClass:CollectionBase
        {
            /// <summary>
            /// One instance is shared by reference between a formula's name panel and its values
            /// panel, so a change flag set through one Tag is seen through the other.
            /// </summary>
            public class CbitInfoStruct
            {
                public int FormulaNumber;
                public int index;
                public bool Change;
            }

            /// <summary>
            /// Tag of each cell text box. RecIndex is the row in the collection and FieldIndex is
            /// the column, which equals the box's index among its panel's controls.
            /// </summary>
            public class IndexStruct
            {
                public int RecIndex;
                public int FieldIndex;
            }

            readonly Panel pnlFormulas;
            readonly Panel pnlCbits;
            /// <summary>
            /// Header labels supply each cell's Left and Width, so cell i sits under header label
            /// i.
            /// </summary>
            Panel HeaderPanel;

            readonly frmAllFormulas HostForm;

            public CbitValuesClass(Panel FormulaPanel, Panel CbitPanel, Panel header, frmAllFormulas hostfrm)
            {
                this.HostForm = hostfrm;

                this.pnlFormulas = FormulaPanel;
                this.pnlCbits = CbitPanel;
                this.HeaderPanel = header;
            }

            /// <summary>
            /// Returns the values panel, not the name panel, of row Index; an index outside 0 to
            /// Count-1 throws.
            /// </summary>
            public Panel this[int Index]
            {
                get
                {
                    return (Panel)this.List[Index];
                }
            }

            /// <summary>
            /// Marks the edited cell's row as changed, so that SaveData and the Cancel check
            /// include it.
            /// </summary>
            void Data_TextChanged(object sender, EventArgs e)
            {

                CbitValuesClass.IndexStruct ind;
                Control temp = (Control)sender;
                ind = (CbitValuesClass.IndexStruct) temp.Tag;

                CbitValuesClass.CbitInfoStruct info = (CbitValuesClass.CbitInfoStruct) this[ind.RecIndex].Tag;
                info.Change = true;
            }

            /// <summary>
            /// Adds one formula row: a 30-pixel name panel in the formula panel and a values panel
            /// of the given width in the cbit panel, both at Top = row * 30 (the third row sits at
            /// 60). The values panel gets one text box per ChemValues entry. The header labels must
            /// already exist, since cell i copies header label i's position; the values panel is
            /// returned.
            /// </summary>
            public Panel AddNewPanel(int FormulaNum, string FormulaName, int width)
            {
                Panel temp;

                //formulas panel
                temp = new Panel();
                temp.BorderStyle = BorderStyle.FixedSingle;
                this.pnlFormulas.Controls.Add(temp);

                temp.Width = pnlFormulas.Width-1;
                temp.Height = 30;
                // Count is read before the values panel is appended below, so it is this row's
                // zero-based position.
                temp.Top = this.Count * 30;
                temp.Left = 0;

                CbitValuesClass.CbitInfoStruct temp2 = new CbitValuesClass.CbitInfoStruct();
                temp2.FormulaNumber = FormulaNum;
                temp2.Change = false;
                temp2.index = this.Count - 1;
                temp.Tag = temp2;

                temp.BackColor = Color.Silver;
                temp.Anchor = (AnchorStyles.Top|AnchorStyles.Left);
                temp.AutoSize = false;
                temp.Name = "FormulbPanel";

                //formula number  label
                Label temp3 = new Label();
                temp.Controls.Add(temp3);
                temp3.Width = 30;
                temp3.Height = 26;
                temp3.Top = 1;
                temp3.Left = 1;
                temp3.Tag = this.Count-1;
                temp3.BackColor = Color.LightBlue;
                temp3.Font = new Font(temp3.Font.FontFamily, 9.75f, temp3.Font.Style);
                temp3.Text = FormulaNum.ToString();
                temp3.TextAlign = ContentAlignment.MiddleCenter;

                //name label
                Label temp4 = new Label();
                temp.Controls.Add(temp4);
                temp4.Width = 240;
                temp4.Height = 26;
                temp4.Top = 1;
                temp4.Left = 31;
                temp4.Tag = this.Count - 1;
                temp4.BackColor = Color.LightBlue;
                temp4.Font = new Font(temp4.Font.FontFamily, 12.0f, temp4.Font.Style);
                temp4.Text = FormulaName;
                temp4.TextAlign = ContentAlignment.MiddleLeft;

                //values panel
                Panel temp5 = new Panel();
                // Appended before the cell loop, so Count - 1 below is this row's own index.
                this.List.Add(temp5);

                temp5.BorderStyle = BorderStyle.FixedSingle;
                this.pnlCbits.Controls.Add(temp5);

                temp5.Width = width;
                temp5.Height = 30;
                temp5.Top = temp.Top;
                temp5.Left = 0;
                temp5.Tag = temp2;

                temp5.BackColor = Color.Silver;
                temp5.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
                temp5.AutoSize = false;
                temp5.Name = "CbitPanel";

                // One cell per column, whose initial text is the value FillInData placed in that
                // slot for this formula.
                for (int i = 0; i < HostForm.ChemValues.Count; i++)
                {

                    NumericTextBox temp6 = new NumericTextBox();
                    temp5.Controls.Add(temp6);
                    temp6.MaximumValue = 999;
                    temp6.AllowDecimalValues = true;            

                    temp6.Width = HeaderPanel.Controls[i].Width;
                    temp6.Height = 26;
                    temp6.Top = 1;
                    temp6.Left = HeaderPanel.Controls[i].Left;

                    CbitValuesClass.IndexStruct ind = new CbitValuesClass.IndexStruct();
                    ind.RecIndex = this.Count - 1;
                    ind.FieldIndex = i;
                    temp6.Tag = ind;

                    temp6.BackColor = Color.Beige;
                    temp6.TabStop = false;
                    temp6.Font = new Font(temp6.Font.FontFamily, 12.0f, temp6.Font.Style);
                    temp6.Text = ((double)HostForm.ChemValues[i]).ToString();
                    temp6.TextAlign = HorizontalAlignment.Center;
                    // Attached after Text is set, so loading the initial value does not raise the
                    // change flag.
                    temp6.TextChanged += Data_TextChanged;
                    if (Config.MildataMode)
                        temp6.DisableNumberPad = true;

                    temp6.KeyDown += ChemVal_KeyDown;
                }

                return temp5;

            }

            /// <summary>
            /// Arrow keys move focus to the same column in the next or previous row, or to the
            /// neighbouring cell in the same row, and stop at the grid's edges. This relies on the
            /// values panel holding only its text boxes, in column order.
            /// </summary>
            void ChemVal_KeyDown(object sender, KeyEventArgs e)
            {

                NumericTextBox temp = (NumericTextBox) sender;

                CbitValuesClass.IndexStruct ind = (CbitValuesClass.IndexStruct)temp.Tag;

                if (e.KeyCode == Keys.Down)
                {
                    if (ind.RecIndex < this.Count - 1)
                        this[ind.RecIndex + 1].Controls[ind.FieldIndex].Focus();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (ind.RecIndex > 0)
                        this[ind.RecIndex - 1].Controls[ind.FieldIndex].Focus();
                }
                else if (e.KeyCode == Keys.Right)
                {
                    if (ind.FieldIndex < this[ind.RecIndex].Controls.Count - 1)
                        this[ind.RecIndex].Controls[ind.FieldIndex + 1].Focus();
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (ind.FieldIndex > 0)
                        this[ind.RecIndex].Controls[ind.FieldIndex-1].Focus();
                }
            }

            /// <summary>
            /// True once any cell of row index has been edited; read by SaveData and
            /// cmdCancel_Click.
            /// </summary>
            public bool DataChanged(int index)
            {
                CbitValuesClass.CbitInfoStruct info = (CbitValuesClass.CbitInfoStruct)this[index].Tag;

                return info.Change;
            }

            public int GetFormulaNumber(int index)
            {
                CbitValuesClass.CbitInfoStruct info = (CbitValuesClass.CbitInfoStruct)this[index].Tag;

                return info.FormulaNumber;
            }

            /// <summary>
            /// Current numeric value of column offset in row index, read from the cell text box.
            /// </summary>
            public double GetCbitValue(int index, int offset)
            {
                NumericTextBox num = (NumericTextBox)this[index].Controls[offset];
                return num.DecimalValue;

            }

            /// <summary>
            /// The value SaveData compares against GetCbitValue to decide whether a cell needs an
            /// UPDATE.
            /// </summary>
            public double GetOriginalCbitValue(int index, int offset)
            {
                NumericTextBox num = (NumericTextBox)this[index].Controls[offset];
                return num.OriginalDoubleValue;
            }

        }

        /// <summary>
        /// Column ordinals of the SQLQuery select list: FormulaNum is 0, ValueMod1 to ValueMod16
        /// are 2 to 17, CbitName is 18, FormulaName 19, ModuleNum 20, and Flow1 to Flow4 are 21 to
        /// 24. Adding an offset to ValueMod1 or Flow1 therefore picks a module or pump column.
        /// </summary>
        public enum Fields
        {
            FormulaNum,
            FunctionNum,
            ValueMod1,
            ValueMod2,
            ValueMod3,
            ValueMod4,
            ValueMod5,
            ValueMod6,
            ValueMod7,
            ValueMod8,
            ValueMod9,
            ValueMod10,
            ValueMod11,
            ValueMod12,
            ValueMod13,
            ValueMod14,
            ValueMod15,
            ValueMod16,
            CbitName,
            FormulaName,
            ModuleNum,
            Flow1,
            Flow2,
            Flow3,
            Flow4


        }

        /// <summary>
        /// Created in frmAllFormulas_Load before FillInData fills it.
        /// </summary>
        CbitValuesClass CbitValues;

        PrintDocument pDoc;
        int PageNum;
        /// <summary>
        /// Next formula row to print. It is kept across PrintPage calls so each page continues
        /// where the last one stopped, and reset to 0 after the last page.
        /// </summary>
        int CurrentRec;

        /// <summary>
        /// Joins each formula's cbit values with their cbit definitions (op code 6 only) and the
        /// formula record, for formula numbers below 1000. Sorting by formula, then module, then
        /// function keeps each formula's rows together and in the same column order. FillInData
        /// relies on this to map the nth row of every formula to the nth column.
        /// </summary>
        string SQLQuery = "SELECT Cbits.[Formula Number], Cbits.[Function Number], Cbits.[Value Module 1], Cbits.[Value Module 2], Cbits.[Value Module 3], Cbits.[Value Module 4], Cbits.[Value Module 5], Cbits.[Value Module 6], Cbits.[Value Module 7], Cbits.[Value Module 8], Cbits.[Value Module 9], Cbits.[Value Module 10], Cbits.[Value Module 11], Cbits.[Value Module 12], Cbits.[Value Module 13], Cbits.[Value Module 14], Cbits.[Value Module 15], Cbits.[Value Module 16], Cbittable.[Cbit Name], Formulas.[Formula Name], Cbittable.[Module Number], Formulas.[FlowAmount1], Formulas.[FlowAmount2], Formulas.[FlowAmount3], Formulas.[FlowAmount4] FROM Cbits, Formulas, Cbittable WHERE (((Cbittable.[Op Code]) = 6) And (Formulas.[Formula Number] < 1000) And (Cbits.[Formula Number] = Formulas.[Formula Number]) And (Cbits.[Function Number] = Cbittable.[Function Number]))ORDER BY Cbits.[Formula Number], Cbittable.[Module Number], Cbits.[Function Number];";

        
        public frmAllFormulas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends an auto-sized header label one pixel to the right of the previous one; after a
        /// label at Left 1 with width 60, the new one goes to Left 62. The index is taken before
        /// the add, so it names the previous last label.
        /// </summary>
        void AddNameToHeader(string name)
        {
            int index = (this.pnlInnerHeader.Controls.Count )-1;

            Label temp1 = new Label();
            this.pnlInnerHeader.Controls.Add(temp1);

            if (index == -1)
                temp1.Left = 1;
            else
                temp1.Left = this.pnlInnerHeader.Controls[index].Left + this.pnlInnerHeader.Controls[index].Width + 1;

            temp1.Top = 33;
            // Sized with the 3D border counted, so the text has its line's height (Mono's
            // TextRenderer sizing leaves it out, and a clipped line is not drawn).
            temp1.UseCompatibleTextRendering = true;
            temp1.AutoSize = true;
            temp1.Font = new Font(temp1.Font.FontFamily, 9.75f, FontStyle.Bold);
            temp1.BorderStyle = BorderStyle.Fixed3D;
            temp1.Text = name;
        }


        /// <summary>
        /// Reads the query and builds one grid row per formula. Rows arrive grouped by formula, and
        /// lastFormulaIndex counts rows within the current formula and is the column slot they
        /// fill. When the formula number changes, StoreFormula builds the row for the formula just
        /// finished before the new row's fields are read. ChemValue, ModuleNumber and FormulaName
        /// therefore still hold that formula's last row.
        /// </summary>
        void FillInData()

        {
            OleDbDataReader reader;
            OleDbCommand cmd = new OleDbCommand();

            int FormulaNumber, LastFormula, ModuleNumber, lastFormulaIndex;
            double temp, ChemValue;
            string FormulaName, ColumnName;
            bool FirstRecord;
            int PanelWidth;

            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();
            reader = db.OpenQuery(cmd, this.SQLQuery);
            FirstRecord = true;
            LastFormula = 0;
            lastFormulaIndex = 0;
            FormulaName = "";
            // Width of the values panels; replaced by the right edge of the last header label as
            // columns are added.
            PanelWidth = 290;
            ChemValue = 0;
            ModuleNumber = 0;

            // Called once all rows of LastFormula have been read: its flow value goes into the last
            // slot (the first formula adds the FLOW column) and its row panel is built from
            // ChemValues.
            void StoreFormula()
            {
                // Only the first formula adds the FLOW header and list entries, in the slot after
                // the cbit columns. For later formulas, lastFormulaIndex is one past their last
                // cbit row and so points at that slot.
                if (FirstRecord == true && MainPulseFlowPump >= 0)
                {
                    AddNameToHeader("FLOW");
                    PanelWidth = this.pnlInnerHeader.Controls[this.pnlInnerHeader.Controls.Count - 1].Left +
                                        this.pnlInnerHeader.Controls[this.pnlInnerHeader.Controls.Count - 1].Width;

                    ChemValues.Add(ChemValue);
                    FuncNums.Add(0);
                    ModuleNums.Add(ModuleNumber);
                }
                else
                {
                    if (MainPulseFlowPump >= 0)
                    {
                        ChemValues[lastFormulaIndex] = ChemValue;
                        ModuleNums[lastFormulaIndex] = ModuleNumber;
                    }
                }
                FirstRecord = false;
                // The new row reads ChemValues and the header, so both must be complete for this
                // formula first.
                CbitValues.AddNewPanel(LastFormula, FormulaName, PanelWidth);
            }

            while (reader.Read() == true)
            {
                FormulaNumber = db.GetInt(reader, (int)Fields.FormulaNum);
                // Only the very first row sets LastFormula here; after that it is set on each
                // change of formula number.
                if (FirstRecord == true && lastFormulaIndex == 0)
                    LastFormula = FormulaNumber;
                // A change of formula number means all rows of LastFormula have been read.
                if (LastFormula != FormulaNumber)
                {
                    StoreFormula();
                    LastFormula = FormulaNumber;
                    lastFormulaIndex = 0;

                }


                // A failed read, such as a null name, leaves an empty name.
                try
                {
                    FormulaName = reader.GetString((int)Fields.FormulaName);
                }
                catch { FormulaName = ""; }

                int funcNum = db.GetInt(reader, (int)Fields.FunctionNum);

                ModuleNumber = db.GetInt(reader, (int)Fields.ModuleNum);

                // With pulse flow on, the main pump's flow amount is read. For pump 1 that is
                // ordinal Flow1 + 1 = 22, FlowAmount2; a failed read gives 0.
                if (MainPulseFlowPump >= 0)
                {
                    try
                    {
                        ChemValue = reader.GetDouble((int) Fields.Flow1 + MainPulseFlowPump);
                    }
                    catch
                    {
                        ChemValue = 0;
                    }
                }

                try
                {
                    // Picks this row's module column: module 3 reads ordinal 2 + 2 = 4, [Value
                    // Module 3]. A failed read gives 0.
                    temp = reader.GetDouble((int)Fields.ValueMod1 + (ModuleNumber - 1));
                }
                catch { temp = 0; }
                    

                // Header columns and list entries are added only while FirstRecord is true, which
                // lasts until the formula number first changes from that of the first row.
                // Later formulas overwrite these slots by position.
                if (FirstRecord == true)
                {
                    try
                    {
                        ColumnName = reader.GetString((int)Fields.CbitName);
                    }
                    catch { ColumnName = ""; }
                    AddNameToHeader(ColumnName + " (" + ModuleNumber.ToString() + ")");
                    PanelWidth = this.pnlInnerHeader.Controls[this.pnlInnerHeader.Controls.Count - 1].Left +
                                            this.pnlInnerHeader.Controls[this.pnlInnerHeader.Controls.Count - 1].Width;

                    ChemValues.Add(temp);
                    FuncNums.Add(funcNum);
                    ModuleNums.Add(ModuleNumber);

                }
                else
                {
                    // A later formula with more rows than the first has no slot for the extra
                    // ones; the index throws and the catch drops the value.
                    try
                    {
                        ChemValues[lastFormulaIndex] = temp;
                        FuncNums[lastFormulaIndex] = funcNum;
                    }
                    catch { }
                }



                lastFormulaIndex++;

            }

            // Stores the last formula, which has no following change of number; an empty result
            // adds no rows.
            if (lastFormulaIndex > 0)
                StoreFormula();

            db.CloseDB();
        }

        /// <summary>
        /// Writes back each changed row's cells whose value differs from the original value. A cbit
        /// cell updates [Value Module n] of the Cbits record matching the column's function number
        /// and the row's formula number. The FLOW cell sets the main pump's FlowAmount to the value
        /// and every other pumped-flow pump's FlowAmount to its percentage of it, rounded to a
        /// whole number: value 200 with FlowPercent 25 writes 50.
        /// </summary>
        void SaveData()
        {
            int i, j, k;
            double value;
            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();

            for (i = 0; i < this.CbitValues.Count; i++)
            {

                if (this.CbitValues.DataChanged(i) == true)
                {

                    for (j = 0; j < this.ChemValues.Count; j++)
                    {

                        if (this.CbitValues.GetCbitValue(i, j) != this.CbitValues.GetOriginalCbitValue(i, j))
                        {
                            // The last column is the FLOW column only when pulse flow is on;
                            // otherwise it is an ordinary cbit column.
                            if (j == this.ChemValues.Count - 1 && MainPulseFlowPump >= 0)
                            {
                                value = this.CbitValues.GetCbitValue(i, j);

                                for (k = 0; k < Config.Constants[(int)ConstList.NumPulseFlow]; k++)
                                {
                                    if (k == MainPulseFlowPump)
                                        db.ExecuteQuery("UPDATE Formulas SET [FlowAmount" + (MainPulseFlowPump + 1).ToString() + "]=" + value.ToString(CultureInfo.InvariantCulture) +
                                            " WHERE [Formula Number]=" + this.CbitValues.GetFormulaNumber(i));
                                    else if (PulseFlowInfo.PumpedFlow[k] == true)
                                        db.ExecuteQuery("UPDATE Formulas SET [FlowAmount" + (k + 1).ToString() + "]=" +
                                            (value * (PulseFlowInfo.FlowPercent[k] / 100.0)).ToString("F0", CultureInfo.InvariantCulture)  +
                                            " WHERE [Formula Number]=" + this.CbitValues.GetFormulaNumber(i));


                                }

                            }
                            else
                            {
                                // InvariantCulture keeps a period as the decimal separator in the
                                // SQL text whatever the system culture.
                                db.ExecuteQuery("UPDATE Cbits SET [Value Module " + this.ModuleNums[j].ToString() +
                                    "]=" + this.CbitValues.GetCbitValue(i, j).ToString(CultureInfo.InvariantCulture) +
                                    " WHERE" + " ([Function Number]=" + this.FuncNums[j].ToString() +
                                    " AND [Formula Number]=" + this.CbitValues.GetFormulaNumber(i) + ");");
                            }
                        }


                    }
                }
            }

            db.CloseDB();
        }




        /// <summary>
        /// Fits the form to the primary screen, picks the main pulse-flow pump, translates
        /// captions, then loads the grid. The lists and CbitValues must exist before FillInData
        /// runs, and the header and name panels are sized only afterwards, from the built rows.
        /// </summary>
        private void frmAllFormulas_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            // A form taller than the screen is cut to screen height less 10. The grid panels
            // become 160 pixels shorter than the form, and the buttons move up to stay on it.
            if (this.Height > Screen.PrimaryScreen.Bounds.Height)
            {
                this.Height = Screen.PrimaryScreen.Bounds.Height - 10;
                this.pnlCbitValues.Height = this.Height - 160;
                this.pnlFormulas.Height = this.pnlCbitValues.Height;
                this.pnlInnerFormulas.Height = this.pnlFormulas.Height;
                this.cmdExit.Top = this.Height - (this.cmdExit.Height + 35);
                this.cmdCancel.Top = this.cmdExit.Top;
            }

            if (this.Width > Screen.PrimaryScreen.Bounds.Width)
            {
                this.Width = Screen.PrimaryScreen.Bounds.Width - 10;
                this.pnlCbitValues.Width = this.Width - (this.pnlCbitValues.Left + 10);
                this.pnlFormulas.Width = this.pnlCbitValues.Width;
                this.pnlInnerFormulas.Width = this.pnlFormulas.Width;
            }

            // With pulse flow off there is no FLOW column (-1). Otherwise the last pump whose end
            // module is the last or second-to-last module becomes the main pump; if none matches,
            // the field keeps its initial 0.
            if (Config.PulseFlow == 0)
                MainPulseFlowPump = -1;
            else
            {
                for (int i = 0; i < Config.Constants[(int)ConstList.NumPulseFlow]; i++)
                    if (PulseFlowInfo.EndMod[i] == Config.hconfig.NumOfModules ||
                        PulseFlowInfo.EndMod[i] == Config.hconfig.NumOfModules - 1)
                    {
                        MainPulseFlowPump = i;
                    }
            }

            Language.TranslateButton(this.cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(this.cmdExit, Language.CommandButtons.SaveAndExit);
            Language.TranslateButton(this.cmdPrint, Language.CommandButtons.Print);

            lblFormula.Text = Language.GetCakeDataText(Language.LoadData.Formula);
            Text = Language.ProgramMenu[(int)Language.Menus.AllFormulas];

            ChemValues = new ArrayList();
            FuncNums = new ArrayList();
            ModuleNums = new ArrayList();
            CbitValues = new CbitValuesClass(pnlInnerFormulas, this.pnlCbitValues, this.pnlInnerHeader, this);

            FillInData();

            if (this.pnlCbitValues.Controls.Count != 0)
            {
                // The inner header is widened to the row width so its labels can be shifted with
                // the horizontal scroll, and the inner formula panel is made as tall as its rows
                // for the vertical scroll.
                this.pnlInnerHeader.Width = this.pnlCbitValues.Controls[0].Width;
                this.pnlInnerFormulas.Height = this.pnlInnerFormulas.Controls[this.pnlInnerFormulas.Controls.Count - 1].Top +
                    this.pnlInnerFormulas.Controls[this.pnlInnerFormulas.Controls.Count - 1].Height;
            }

            // Only the values panel scrolls; the handler moves the header and name columns to
            // follow it.
            this.pnlCbitValues.Scroll +=pnlCbitValues_Scroll;



            // Read-only users cannot save, and Cancel then closes without asking.
            if (Rights.ReadOnly == true)
                cmdExit.Enabled = false;


            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the values panel's scroll offset onto the inner header and name panels, which
        /// their outer panels clip. A horizontal scroll to 120 moves the header to Left -120.
        /// </summary>
        void pnlCbitValues_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                this.pnlInnerHeader.Location = new Point(e.NewValue * -1, 0);
            else //it's vertical.
                this.pnlInnerFormulas.Location = new Point(0, e.NewValue  * -1);
        }

        #region ---BUTTONS------------------------------------
        /// <summary>
        /// Asks before discarding edits; in read-only mode edits are not checked and the form
        /// closes at once.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            int i;
            bool changes = false;
            
            if (!Rights.ReadOnly)
                for (i = 0; i < this.CbitValues.Count; i++)
                    if (this.CbitValues.DataChanged(i) == true)
                       changes =true;

            if (changes)
            {
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Chemical Edit",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                    this.Close();
            }
            else
                this.Close();
        }

        /// <summary>
        /// Saves changed rows, then closes without confirmation.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            SaveData();
            this.Close();
        }


        /// <summary>
        /// Builds a landscape print document and shows it in the preview form. PageNum and
        /// CurrentRec are reset first so printing starts with the first formula.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            pDoc = new PrintDocument();
            pDoc.PrintPage += pDoc_PrintPage;

            pDoc.DefaultPageSettings.Landscape = true;
            pDoc.DefaultPageSettings.Margins.Top = 50;
            pDoc.DefaultPageSettings.Margins.Bottom = 50;
            pDoc.DefaultPageSettings.Margins.Left = 20;
            pDoc.DefaultPageSettings.Margins.Right = 0;

            frmPrintPreview frmPrintPreview1 = new frmPrintPreview(pDoc);

            PageNum = 1;
            CurrentRec = 0;
            
            frmPrintPreview1.Show();
        }

        /// <summary>
        /// Prints one page as fixed-width Courier text: two header lines, a blank line, then one
        /// line per formula from CurrentRec until the page's line count is reached. Each column is
        /// 6 characters wide after a 24-character name area, so values line up under their headers.
        /// </summary>
        void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {

            float linesPerPage = 0;
            int count = 0;
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            string sLine, sText;
            Font printFont = new Font("Courier New", 8, FontStyle.Regular);
            Font printFontBold = new Font("Courier New", 8, FontStyle.Bold);

            int x, width;
            float height = printFont.GetHeight(e.Graphics);



            // linesPerPage can be fractional; for example, 700 / 12.5 gives 56.
            linesPerPage = e.MarginBounds.Height / height;
            sLine = Language.GetCakeDataText(Language.LoadData.Formula);
            if (sLine.Length > 23)
                sLine = sLine.Substring(0, 23);
            else if (sLine.Length < 23)
                sLine = sLine.PadRight(23);
            sLine = sLine + " ";

            for (x = 0; x < this.pnlInnerHeader.Controls.Count; x++)
            {
                sText = this.pnlInnerHeader.Controls[x].Text;
                if (sText.Length > 5)
                    sText = sText.Substring(0, 5);
                else if (sText.Length < 5)
                    sText = sText.PadRight(5);

                sLine = sLine + sText + " ";
            }

            PrintFunctions.PrintLine(sLine, printFontBold, count++, e );

            // Second header line: the last four characters of every header label but the last,
            // padded to the same 6-character columns. For labels built as "name (n)" this is the
            // module part, such as " (3)".
            sLine = " ";
            sLine = sLine.PadRight(24);

            for (x = 0; x < this.pnlInnerHeader.Controls.Count-1; x++)
            {
                sText = this.pnlInnerHeader.Controls[x].Text;
                sText=sText.Substring(sText.Length - 4, 4);
                sLine = sLine + sText + "  ";
            }

            PrintFunctions.PrintLine(sLine, printFontBold, count++, e);

            count++;
            // count is 3 here, after two header lines and one blank line.
            while (count < linesPerPage && CurrentRec < this.CbitValues.Count)
            {
                
                // Formula rows are read by the same index from the name panels (number label, then
                // name label) and from the values panels, which AddNewPanel adds in step.
                sLine = this.pnlInnerFormulas.Controls[CurrentRec].Controls[0].Text;
                if (sLine.Length > 3)
                    sLine = sLine.Substring(0, 3);
                else if (sLine.Length < 3)
                    sLine = sLine.PadRight(3);

                sLine = sLine + " ";

                sText = this.pnlInnerFormulas.Controls[CurrentRec].Controls[1].Text;
                if (sText.Length > 19)
                    sText = sText.Substring(0, 19);
                else if (sText.Length < 19)
                    sText = sText.PadRight(19);
                sLine = sLine + sText + " ";

                for (x = 0; x < this.CbitValues[CurrentRec].Controls.Count; x++)
                {
                    // Each value gets a leading space and is cut or padded to 5 characters: 12.5
                    // prints as " 12.5" and 123.45 as " 123.".
                    sText = " " + this.CbitValues.GetCbitValue(CurrentRec, x).ToString();
                    width = 5;

                    if (sText.Length > width)
                        sText = sText.Substring(0, width);
                    else if (sText.Length < width)
                        sText = sText.PadRight(width);

                    sLine = sLine + sText + " ";
                }

                
                PrintFunctions.PrintLine(sLine, printFont, count++, e);
                CurrentRec++;
            }



            PageNum++;

            // If the loop stopped because the page filled, count has passed the fractional limit
            // and another page follows. Otherwise all rows are printed, and the counters are reset
            // so a later print starts from the first row.
            if (count > linesPerPage)
                e.HasMorePages = true;
            else
            {
                e.HasMorePages = false;
                 CurrentRec = 0; PageNum = 1;
           }

        }

        #endregion--------------BUTTONS--------------------
    }


}

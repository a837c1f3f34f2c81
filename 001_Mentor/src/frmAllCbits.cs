/*
 * Shows one editable row per function for formula 0 (only functions flagged AllFormulas), with one
 * numeric box per configured module, and writes the edited values back to the Cbits table. On
 * load, the header is built, then GetCbits reads the joined Cbits/Functions rows and asks the
 * nested CbitValuesClass to create a row panel for each. CbitValuesClass keeps every row as a
 * Panel whose Controls[0] is the name label and whose Controls[1..NumOfModules] are the module
 * boxes, and whose Tag holds a CbitInfoStruct. Save & Exit writes every row with UPDATE statements
 * and then runs the three send routines. Cancel uses the change flags in each row's CbitInfoStruct
 * to decide whether to ask before closing.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;

namespace Mentor
{
    public class frmAllCbits : Form
    {
        /// <summary>
        /// Scratch flags for the row being read, one per module column in the query. GetCbits
        /// refills them for every row, and AddNewPanel only reads them during the call.
        /// </summary>
        private bool[] CbitUsed;
        /// <summary>
        /// Row collection whose indexes follow the reader order, so index x in GetCbits and
        /// SaveCbits refers to the same function.
        /// </summary>
        private CbitValuesClass CbitValues;
        private Panel pnlFormula;
        private Panel pnlHeader;
        private Button cmdCancel;
        private Button cmdExit;
        private System.ComponentModel.IContainer components = null;

        public frmAllCbits()
        {
            InitializeComponent();
        }

        private void frmAllCbits_Load(object sender, EventArgs e)
        {

            CbitUsed = new bool[16];

            // Has to exist before GetCbits runs, because GetCbits adds its rows into pnlFormula
            // through this object.
            CbitValues = new CbitValuesClass(pnlFormula, this);


            CreateHeader();

            GetCbits();


            Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateControls(pnlHeader);
            Text = Language.ProgramMenu[(int)Language.ProgramMenuItems.All];

            // Read-only users can still view the values and cancel; cmdCancel_Click also skips the
            // change check for them.
            if (Security.Rights.ReadOnly)
                cmdExit.Enabled = false;
        }

        /// <summary>
        /// Column pitch is 37 px, the boxes are 36 px wide and the first module starts at 242, the
        /// same layout AddNewPanel uses, so each header lines up over its box column.
        /// </summary>
        private void CreateHeader()
        {
            Label h1 = new Label();
            pnlHeader.Controls.Add(h1);
            h1.Left = 1;
            h1.Top = 17;
            h1.Width = 240;
            h1.Height = 16;
            h1.Font = new Font(h1.Font.FontFamily, 9.75f, FontStyle.Bold);

            h1.Text = Language.TranslateString(null, "Function");

            Label h2 = new Label();
            pnlHeader.Controls.Add(h2);

            h2.Left = 242;
            h2.Top = 1;
            // Spans all module columns, for example 4 modules gives 3*37+38 = 149 px, covering 242
            // to 391.
            h2.Width = ((Config.hconfig.NumOfModules - 1) * 37) + 38;
            h2.Height = 16;

            h2.Font = new Font(h2.Font.FontFamily, 9.75f, FontStyle.Bold);
            h2.Text = Language.TranslateString(null, "Module");
            h2.TextAlign = ContentAlignment.MiddleCenter;

            for (int Module = 0; Module < Config.hconfig.NumOfModules; Module++)
            {
                Label h10 = new Label();

                pnlHeader.Controls.Add(h10);
                h10.Left = (Module * 37) + 242;
                h10.Top = 17;
                h10.Width = 36;
                h10.Height = 16;

                h10.Font = new Font(h1.Font.FontFamily, 9.75f, FontStyle.Bold);
                h10.Text = (Module + 1).ToString();
                h10.TextAlign = ContentAlignment.MiddleCenter;
                h10.BorderStyle = BorderStyle.None;
            }
        }

        /// <summary>
        /// Reader columns: 0 is the function name, 1-16 the module values, 17 the function number,
        /// 18 the op code, 19 the compatible flag and 20-35 the per-module Cbit numbers.
        /// </summary>
        private void GetCbits()
        {
            string QueryDef;
            int x;

            int funcnum;

            OleDbCommand cmd1 = new OleDbCommand();
            OleDbDataReader rdr;
            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();

            QueryDef = "SELECT Functions.[Function Name], Cbits.[Value Module 1], Cbits.[Value Module 2]," +
                " Cbits.[Value Module 3], Cbits.[Value Module 4], Cbits.[Value Module 5], Cbits.[Value Module 6]," +
                " Cbits.[Value Module 7], Cbits.[Value Module 8], Cbits.[Value Module 9], Cbits.[Value Module 10]," +
                " Cbits.[Value Module 11], Cbits.[Value Module 12], Cbits.[Value Module 13], Cbits.[Value Module 14]," +
                " Cbits.[Value Module 15], Cbits.[Value Module 16], Cbits.[Function Number], Functions.[Op Code], Functions.[Compatible], Functions.[Module 1 Cbit #], " +
                "Functions.[Module 2 Cbit #], Functions.[Module 3 Cbit #], Functions.[Module 4 Cbit #], Functions.[Module 5 Cbit #], " +
                "Functions.[Module 6 Cbit #], Functions.[Module 7 Cbit #], Functions.[Module 8 Cbit #], Functions.[Module 9 Cbit #], " +
                "Functions.[Module 10 Cbit #], Functions.[Module 11 Cbit #], Functions.[Module 12 Cbit #], Functions.[Module 13 Cbit #], " +
                "Functions.[Module 14 Cbit #], Functions.[Module 15 Cbit #], Functions.[Module 16 Cbit #] " +
                "FROM (Cbits INNER JOIN Functions ON Functions.[Function Number] = Cbits.[Function Number]) " +
                "Where (((Cbits.[Formula Number]) = 0) And ((Functions.[AllFormulas]) = True)) ORDER BY Cbits.[Function Number];";

            x = 0;
            rdr = db.OpenQuery(cmd1, QueryDef);

            while (rdr.Read())
            {
                funcnum = db.GetInt(rdr, 17);


                // A module counts as used when its Cbit number is nonzero. All 16 columns are
                // checked whatever NumOfModules is.
                for (int i = 0; i < 16; i++)
                {
                    if (db.GetInt(rdr, i + 20) != 0)
                        CbitUsed[i] = true;
                    else
                        CbitUsed[i] = false;
                }


                // Panels are only appended here, so the new row's index equals x.
                CbitValues.AddNewPanel(funcnum, CbitUsed, db.GetInt(rdr, 18), db.GetInt(rdr, 19));
                // Controls[0] is the label that AddNewPanel adds first.
                CbitValues[x].Controls[0].Text = rdr.GetString(0);

                for (int i = 0; i < Config.hconfig.NumOfModules; i++)
                {
                    // Function number 0 loads a value into every configured module, including
                    // modules whose boxes are disabled. Other functions leave unused modules
                    // blank.
                    if (CbitUsed[i] || funcnum == 0)
                    {
                        CbitValues.SetCbitValue(x, i, db.GetDouble(rdr, i + 1));
                        // Setting Text can raise Data_TextChanged, which marks the row as changed,
                        // so the flag is reset after loading so that loaded values don't count as
                        // edits.
                        CbitValues.ClearChangedFlag(x);
                    }
                }


                x++;
            }

            rdr.Close();
            db.CloseDB();
        }

        /// <summary>
        /// Writes every row and every configured module column, whether or not the row was edited,
        /// with one UPDATE per function matched only by its function number.
        /// </summary>
        private void SaveCbits()
        {
            int x, Module;
            string CbitString;
            double Value;
            int FunctionNumber;
            string FormatVal;
            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();

            CbitString = "";

            for (x = 0; x < CbitValues.Count; x++)
            {

                FunctionNumber = CbitValues.GetFunctionNumber(x);

                CbitString = "UPDATE Cbits SET ";

                for (Module = 0; Module < Config.hconfig.NumOfModules; Module++)
                {

                    Value = CbitValues.GetCbitValue(x, Module);

                    // Blank or zero boxes are stored as NULL, except for function 0, which keeps a
                    // literal 0. This matches SetCbitValue, which shows 0 as blank.
                    if ((Value == 0.0) && (FunctionNumber != 0))
                        FormatVal = "NULL";
                    else
                        FormatVal = Value.ToString(CultureInfo.InvariantCulture);


                    CbitString += "[Value Module " + (Module + 1).ToString() + "] = " + FormatVal;

                    // With 2 modules the statement becomes: UPDATE Cbits SET [Value Module 1] =
                    // NULL, [Value Module 2] = 5 WHERE ([Function Number] = 3);
                    if (Module != Config.hconfig.NumOfModules - 1)
                        CbitString += ", ";
                    else
                        CbitString += " ";
                }

                CbitString += "WHERE ([Function Number] = " + FunctionNumber.ToString() + ");";

                db.ExecuteQuery(CbitString);

            }

            db.CloseDB();
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The values are saved first, then the three send routines run, then the form closes.
            SaveCbits();
            CakeData.SendCakeData();
            Cbits.SendFormulaData();
            Cbits.SendDynamicCbitData();
            Cursor.Current = Cursors.Default;
            Close();
            return;
        }


        /// <summary>
        /// Prompts only when a row was edited and the user is not read-only. Yes closes and drops
        /// the edits, while No leaves the form open.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            int x;
            bool DataChanged = false;

            if (!Security.Rights.ReadOnly)
            {
                for (x = 0; x < CbitValues.Count; x++)
                    if (CbitValues.DataChanged(x) == true)
                        DataChanged = true;
            }
            DialogResult yn;

            if (DataChanged == true)
            {
                yn = MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Global Cbits Page",
                MessageBoxButtons.YesNo);

                if (yn == DialogResult.Yes)
                    Close();
            }
            else
                Close();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlFormula = new Panel();
            this.pnlHeader = new Panel();
            this.cmdCancel = new Button();
            this.cmdExit = new Button();
            this.SuspendLayout();
            // 
            // pnlFormula
            // 
            this.pnlFormula.AutoScroll = true;
            this.pnlFormula.BorderStyle = BorderStyle.Fixed3D;
            this.pnlFormula.Location = new Point(2, 40);
            this.pnlFormula.Name = "pnlFormula";
            this.pnlFormula.Size = new Size(901, 610);
            this.pnlFormula.TabIndex = 15;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new Point(2, 3);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(901, 34);
            this.pnlHeader.TabIndex = 16;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new Point(154, 665);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(120, 51);
            this.cmdCancel.TabIndex = 18;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Location = new Point(12, 665);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size(120, 51);
            this.cmdExit.TabIndex = 17;
            this.cmdExit.Text = "Save && E&xit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // frmAllCbits
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(918, 737);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.pnlFormula);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAllCbits";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Global Cbits";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmAllCbits_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Row collection for the host panel. Row lookups, values and flags all rely on the control
        /// order set by AddNewPanel: the label first, then the boxes in module order.
        /// </summary>
        public class CbitValuesClass : System.Collections.CollectionBase
        {
            private Panel HostPanel;
            frmAllCbits HostForm;

            public bool[] CbitUsed;

            /// <summary>
            /// Seven entries: the texts come from the language tables, and the numbers and display
            /// strings are 0 to 6.
            /// </summary>
            private string[] SteamCodeList;
            private int[] SteamCodeNum;
            private string[] SteamCodeDisplay;

            public CbitValuesClass(Panel host, frmAllCbits hostfrm)
            {
                HostPanel = host;
                HostForm = hostfrm;

                SteamCodeList = new string[7];
                SteamCodeNum = new int[7];
                SteamCodeDisplay = new string[7];

                Language.FormulaFormText.GetSteamCodeText(SteamCodeList);

                for (int x = 0; x < 7; x++)
                {
                    SteamCodeNum[x] = x;
                    SteamCodeDisplay[x] = x.ToString();
                }

            }

            /// <summary>
            /// Every box's Tag holds its row index, which is used to find the row panel and mark
            /// its record changed.
            /// </summary>
            private void Data_TextChanged(Object sender, EventArgs e)
            {

                int index;

                Control ctrl = (Control)sender;


                index = (int)ctrl.Tag;

                CbitInfoStruct InfoRecord = (CbitInfoStruct)this[index].Tag;

                InfoRecord.Change = true;
            }

            /// <summary>
            /// Declared as a class, so casting a panel's Tag and setting a field changes the record
            /// stored on that panel.
            /// </summary>
            public class CbitInfoStruct
            {
                public int FuncNumber;
                public int index;
                public bool Change;
            }

            /// <summary>
            /// The new row's index is Count-1 after List.Add, which gives its Top position
            /// (index*30) and the Tag of the label and boxes. Boxes are colored by op code: 1 is
            /// salmon, 4 cyan, 6 green with decimals up to 9999, and any other value beige with a
            /// maximum of 255.
            /// </summary>
            public Panel AddNewPanel(int number, bool[] CbitAssigned, int Op, int Compat)
            {
                Label lbl;
                NumericTextBox txt;
                int Module;


                Panel tmpPnl = new Panel();
                List.Add(tmpPnl);

                tmpPnl.BorderStyle = BorderStyle.FixedSingle;

                HostPanel.Controls.Add(tmpPnl);
                // For 16 modules the width is 15*37+280 = 835 px, enough for the 242 px label area
                // plus all box columns.
                tmpPnl.Width = ((Config.hconfig.NumOfModules - 1) * 37) + 280;
                tmpPnl.Height = 30;
                tmpPnl.Top = (Count - 1) * 30;
                tmpPnl.Left = 0;

                CbitInfoStruct InfoRecord = new CbitInfoStruct();

                InfoRecord.FuncNumber = number;
                InfoRecord.Change = false;
                InfoRecord.index = Count - 1;

                tmpPnl.Tag = InfoRecord;

                tmpPnl.BackColor = System.Drawing.Color.Silver;
                tmpPnl.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
                tmpPnl.AutoSize = false;
                tmpPnl.Name = "CbitsPanel";

                lbl = new Label();

                tmpPnl.Controls.Add(lbl);
                lbl.Width = 240;
                lbl.Height = 26;
                lbl.Top = 1;
                lbl.Left = 1;
                lbl.Tag = Count - 1;
                lbl.BackColor = Color.LightBlue;
                lbl.Font = new Font(lbl.Font.FontFamily, 12.0f, lbl.Font.Style);

                lbl.Text = "";

                for (Module = 0; Module < Config.hconfig.NumOfModules; Module++)
                {

                    txt = new NumericTextBox();

                    tmpPnl.Controls.Add(txt);
                    txt.Width = 36;
                    txt.Height = 26;
                    txt.Top = 1;
                    txt.Left = (Module * 37) + 242;
                    txt.Tag = Count - 1;

                    txt.MaximumValue = 255;

                    switch (Op)
                    {
                        case 1:
                            txt.BackColor = Color.LightSalmon;
                            break;

                        case 4:
                            txt.BackColor = Color.LightCyan;
                            break;

                        case 6:
                            txt.BackColor = Color.PaleGreen;
                            txt.MaximumValue = 9999;
                            txt.AllowDecimalValues = true;
                            break;

                        default:
                            txt.BackColor = Color.Beige;
                            break;
                    }
                    // A nonzero compatible flag shows the values in dark red.
                    if (Compat > 0)
                    {
                        txt.ForeColor = Color.DarkRed;
                    }

                    txt.Font = new Font(lbl.Font.FontFamily, 12.0f, lbl.Font.Style);

                    txt.Text = "";
                    txt.TextAlign = HorizontalAlignment.Center;

                    txt.TextChanged += new System.EventHandler(this.Data_TextChanged);

                    // Comes after the op-code switch, so unassigned modules are grey and disabled
                    // whatever their op code.
                    if (CbitAssigned[Module] == false)
                    {
                        txt.BackColor = Color.Gray;
                        txt.Enabled = false;
                    }

                    if (Config.MildataMode == true)
                        txt.DisableNumberPad = true;
                }

                return tmpPnl;
            }

            public Panel this[int Index]
            {
                get { return (Panel)List[Index]; }
            }

            /// <summary>
            /// Removes only the last row, from both the host panel and the list, and does nothing
            /// when empty. Because earlier rows are untouched, their stored indexes stay valid.
            /// </summary>
            public void Remove()
            {
                if (Count > 0)
                {
                    HostPanel.Controls.Remove(this[Count - 1]);
                    List.RemoveAt(Count - 1);
                }
            }

            public bool DataChanged(int index)
            {
                CbitInfoStruct InfoRecord = (CbitInfoStruct)this[index].Tag;
                return (InfoRecord.Change);
            }

            public int GetFunctionNumber(int index)
            {
                CbitInfoStruct InfoRecord = (CbitInfoStruct)this[index].Tag;
                return (InfoRecord.FuncNumber);
            }

            public void ClearChangedFlag(int index)
            {
                CbitInfoStruct InfoRecord = (CbitInfoStruct)this[index].Tag;
                InfoRecord.Change = false;
            }

            /// <summary>
            /// Mod+1 skips the name label. Zero is shown as a blank box, and SaveCbits turns a
            /// blank box back into NULL or 0.
            /// </summary>
            public void SetCbitValue(int index, int Mod, Double value)
            {
                if (value == 0.0)
                    this[index].Controls[Mod + 1].Text = "";
                else
                    this[index].Controls[Mod + 1].Text = value.ToString();
            }

            /// <summary>
            /// Reads the box's DecimalValue, so this relies on Controls[Mod+1] being a
            /// NumericTextBox as created by AddNewPanel.
            /// </summary>
            public Double GetCbitValue(int index, int Mod)
            {
                NumericTextBox txt = (NumericTextBox)this[index].Controls[Mod + 1];
                return (txt.DecimalValue);
            }


        }
    }
}

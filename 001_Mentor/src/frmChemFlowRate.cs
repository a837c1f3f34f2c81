/*
 * Shows each CbitTable entry with Op Code 6 as one row of chemical name, module, bit and an
 * editable multiplier from the Multiplier table, and writes edited multipliers back when Save &
 * Exit is pressed. On Load a MultClass is built over pnlMult, header labels are drawn, and
 * FillInData adds one row panel per entry through AddNewPanel. Each row panel's Tag holds a
 * MultInfoStruct whose ID is -1 when no Multiplier record existed, and whose Change flag is set by
 * typing in the row's box. SaveData and cmdCancel_Click read those flags by row index, so
 * Multipliers must be created in Load before either can run.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Mentor
{
    public class frmChemFlowRate : Form
    {
        /// <summary>
        /// Null until frmChemFlowRate_Load creates it, so FillInData, SaveData and cmdCancel_Click
        /// all depend on Load having run first.
        /// </summary>
        public MultClass Multipliers;
        private Panel pnlMult;
        private Button cmdCancel;
        private Button cmdExit;
        private Panel pnlHeader;
        private System.ComponentModel.IContainer components = null;

        public frmChemFlowRate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column lefts 1, 241, 341 and 387 with widths 240, 100, 46 and 100 match the row columns
        /// in AddNewPanel at 0, 240, 340 and 386, offset by one pixel, so each heading sits over
        /// its column.
        /// </summary>
        private void FillInHeader()
        {
            // The language connection is opened for the four translations and closed at the end of
            // the method.
            OleDbConnection l_DB=Language.OpenLanguageDB();

            Label aLabel=new Label(); this.pnlHeader.Controls.Add(aLabel);
            aLabel.Left=1; aLabel.Top=17; aLabel.Width=240; aLabel.Height=16;
            aLabel.Font = new Font(aLabel.Font.FontFamily, 9.75f, FontStyle.Bold);
            aLabel.Text=Language.TranslateString(l_DB,"Chemical");

            Label aLabel2=new Label(); this.pnlHeader.Controls.Add(aLabel2);
            aLabel2.Left=241; aLabel2.Top=17; aLabel2.Width=100; aLabel2.Height=16;
            aLabel2.Font = new Font(aLabel2.Font.FontFamily, 9.75f, FontStyle.Bold);
            aLabel2.Text=Language.TranslateString(l_DB, "Module");
            aLabel2.TextAlign = ContentAlignment.MiddleCenter;

            Label aLabel3=new Label(); this.pnlHeader.Controls.Add(aLabel3);
            aLabel3.Left=341; aLabel3.Top=17; aLabel3.Width=46; aLabel3.Height=16;
            aLabel3.Font = new Font(aLabel3.Font.FontFamily, 9.75f, FontStyle.Bold);
            aLabel3.Text=Language.TranslateString(l_DB, "Bit");
            aLabel3.TextAlign = ContentAlignment.MiddleCenter;

            Label aLabel4 = new Label(); this.pnlHeader.Controls.Add(aLabel4);
            aLabel4.Left = 387; aLabel4.Top = 17; aLabel4.Width = 100; aLabel4.Height = 16;
            aLabel4.Font = new Font(aLabel4.Font.FontFamily, 9.75f, FontStyle.Bold);
            aLabel4.Text = Language.TranslateString(l_DB, "Units / Sec");
            aLabel4.TextAlign = ContentAlignment.MiddleCenter;

            l_DB.Close();
        }

        /// <summary>
        /// Runs one Multiplier lookup per chemical bit, matching on both bit and module, and uses
        /// only the first matching record.
        /// </summary>
        private void FillInData()
        {
            int aMod;
            int aBit;
            int MultID;
            OleDbDataReader aReader;
            OleDbDataReader aReader2;
            OleDbCommand aCommand = new OleDbCommand();
            OleDbCommand aCommand2 = new OleDbCommand();
            clsMilanexDB MilanexDB = new clsMilanexDB();
            double aMult;

            MilanexDB.OpenDB();

            aReader = MilanexDB.OpenQuery(aCommand, "SELECT [Module Number], [Cbit Number], [Cbit Name] FROM CbitTable WHERE([Op Code]=6);");
            while (aReader.Read())
            {
                aMod = MilanexDB.GetInt(aReader, 0);
                aBit = MilanexDB.GetInt(aReader, 1);
                aReader2 = MilanexDB.OpenQuery(aCommand2, "SELECT [Multiplier], [ID] FROM Multiplier WHERE(([Cbit Number]=" + aBit.ToString() + ") AND ([Module Number]=" + aMod.ToString() + "));");
                // Reset on every pass so a bit with no record, or a value GetDouble cannot read,
                // shows 0 rather than the previous row's value.
                aMult = 0;
                if (aReader2.Read()) 
                {
                    try
                    {
                        aMult = aReader2.GetDouble(0);
                    }
                    catch { }
                    MultID = MilanexDB.GetInt(aReader2, 1);
                }
                else
                    MultID = -1;
                Multipliers.AddNewPanel(aReader.GetString(2), aMod, aBit, aMult, MultID);
                // The inner reader is closed on each pass before aCommand2 is used again for the
                // next bit.
                aReader2.Close();
            }
            aReader.Close();
            MilanexDB.CloseDB();
        }

        /// <summary>
        /// Visits rows in list order and writes only those whose Change flag is set, relying on
        /// Controls[0..3] being the name label, module label, bit label and NumericTextBox in the
        /// order AddNewPanel added them.
        /// </summary>
        private void SaveData()
        {
            int n;
            int i;
            string aStr;
            OleDbDataReader aReader;
            OleDbCommand aCommand = new OleDbCommand();
            clsMilanexDB MilanexDB = new clsMilanexDB();

            MilanexDB.OpenDB();
            n = 0;
            for (i = 0; i < Multipliers.Count; i++)
            {//Now look through each panel to see if it needs to be changed.
                if (Multipliers.DataChanged(i))
                {
                    n = Multipliers.GetID(i);
                    if (n == -1)
                    {//New One - Increment the ID number.
                        // A new record gets one more than the current highest ID, for example MAX
                        // 7 gives ID 8; n stays 0 only if the query returns no row.
                        aReader = MilanexDB.OpenQuery(aCommand, "SELECT MAX([ID]) FROM Multiplier");
                        if (aReader.Read())
                            n = MilanexDB.GetInt(aReader, 0) + 1;
                        else
                            n = 0;
                        aReader.Close();
                        // VALUES is positional, so the order name, module, bit, multiplier, ID
                        // must match the table's column order; single quotes in the name are
                        // doubled so they cannot end the string literal.
                        aStr = "INSERT INTO Multiplier VALUES('" + Multipliers[i].Controls[0].Text.Replace("'", "''") + "' ," +
                                                                   Multipliers[i].Controls[1].Text + ", " +
                                                                   Multipliers[i].Controls[2].Text + ", " +
                                                                   ((NumericTextBox)Multipliers[i].Controls[3]).DecimalValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " +
                                                                   n.ToString() + ");";
                    }
                    else
                    {//Changing Data But keeping the same ID number.
                        // Clearing the box of a stored row deletes its record instead of updating
                        // it; any other text updates only the Multiplier column.
                        if (Multipliers[i].Controls[3].Text == "")
                            aStr = "DELETE FROM Multiplier WHERE([ID]=" + n.ToString() + ");";
                        else
                            aStr = "UPDATE Multiplier SET [Multiplier]=" + ((NumericTextBox)Multipliers[i].Controls[3]).DecimalValue.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                   " WHERE ([ID]=" + n.ToString() + ");";
                    }
                    MilanexDB.ExecuteQuery(aStr);
                }   
            }
            MilanexDB.CloseDB();
        }

        /// <summary>
        /// Layout is suspended while many row controls are created, and Multipliers is built before
        /// FillInData because AddNewPanel is called from it.
        /// </summary>
        private void frmChemFlowRate_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.SuspendLayout();

            Multipliers = new MultClass(pnlMult, this);

            FillInHeader();     //Make header for table.
            FillInData();       //Get data and fill in table.

            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
            this.Text = Language.ProgramMenu[(int)Language.ProgramMenuItems.ChemFlowRate];

            this.ResumeLayout();
            // Read-only users can still view and cancel, but cannot reach SaveData through the
            // Save & Exit button.
            if (Security.Rights.ReadOnly)
            {
                cmdExit.Enabled = false;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Saves every changed row, then closes without asking for confirmation.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            SaveData();
            this.Close();
        }

        /// <summary>
        /// In read-only mode the change scan is skipped, so the form closes without a prompt;
        /// otherwise answering No keeps the form open with edits intact.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            int m;
            bool change=false;
            if (!Security.Rights.ReadOnly)
            {
                for (m = 0; m < Multipliers.Count; m++)
                    if (Multipliers.DataChanged(m)) change = true;
            }

            if (change)
            {
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved),
                    "Flow Rate Page", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    this.Close();
            }
            else this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is false, so the two buttons are the only way offered to close the form;
        /// pnlMult scrolls when rows exceed its 577-pixel height.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMult = new Panel();
            this.cmdCancel = new Button();
            this.cmdExit = new Button();
            this.pnlHeader = new Panel();
            this.SuspendLayout();
            // 
            // pnlMult
            // 
            this.pnlMult.AutoScroll = true;
            this.pnlMult.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMult.Location = new Point(12, 46);
            this.pnlMult.Name = "pnlMult";
            this.pnlMult.Size = new Size(520, 577);
            this.pnlMult.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new Point(378, 639);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(125, 46);
            this.cmdCancel.TabIndex = 28;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Location = new Point(40, 639);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size(125, 46);
            this.cmdExit.TabIndex = 27;
            this.cmdExit.Text = "Save && E&xit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new Point(12, 12);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(520, 34);
            this.pnlHeader.TabIndex = 29;
            // 
            // frmChemFlowRate
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(542, 692);
            this.ControlBox = false;
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.pnlMult);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChemFlowRate";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chemical Pump Flow Rate";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmChemFlowRate_Load);
            this.ResumeLayout(false);
        }

        //////////////////////////// MultClass ////////////////////////////
        public class MultClass : System.Collections.CollectionBase
        {
            /// <summary>
            /// Per-row state kept in the row panel's Tag; index equals the row's list position and
            /// ID is the Multiplier record ID or -1.
            /// </summary>
            public class MultInfoStruct
            {
                public int index;
                public int ID;
                public bool Change;
                public bool Delete;
            };

            /// <summary>
            /// Row panels are added to this panel, and their width is derived from its width.
            /// </summary>
            private readonly Panel HostPanel;
            private readonly frmChemFlowRate HostForm;
            public MultClass(Panel host, frmChemFlowRate hostfrm)
            {
                HostPanel = host;
                HostForm = hostfrm;
            }

            /// <summary>
            /// The text box Tag holds its row index, set in AddNewPanel, which leads to the panel
            /// and its MultInfoStruct.
            /// </summary>
            private void Data_TextChanged(object sender, System.EventArgs e)
            {
                int index;
                NumericTextBox TextBox = (NumericTextBox)sender;
                index = (int)TextBox.Tag;
                MultInfoStruct MInfo = (MultInfoStruct)this[index].Tag;
                // A row without a record (ID -1) counts as changed only when its value is
                // non-zero, so typing 0 in a new row causes no INSERT; a stored row counts as
                // changed after any edit, even one back to the original value.
                if ((TextBox.DecimalValue != 0) || (MInfo.ID != -1))
                    MInfo.Change = true;
                else
                    MInfo.Change = false;
            }

            /// <summary>
            /// Appends the panel to the list first, so Count - 1 is the new row's index everywhere
            /// below it.
            /// </summary>
            public Panel AddNewPanel(string ChemName, int Module, int Bit, double Mult, int ID)
            {
                Panel aControl = new Panel();
                //Add a container panel to the List.
                List.Add(aControl);

                aControl.BorderStyle = BorderStyle.FixedSingle;
                HostPanel.Controls.Add(aControl);
                aControl.Width = HostPanel.Width - 20;
                aControl.Height = 30;
                // Rows stack 30 pixels apart, for example the third row (index 2) sits at top 60.
                aControl.Top = (Count - 1) * 30;
                aControl.Left = 1;

                MultInfoStruct MInfo = new MultInfoStruct();
                MInfo.Change = false;
                MInfo.Delete = false;
                MInfo.index = Count - 1;
                MInfo.ID = ID;
                aControl.Tag = MInfo;
                aControl.BackColor = Color.Silver;
                aControl.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                aControl.AutoSize = false;
                aControl.Name = "MultPanel"; 
                aControl.Enter += new System.EventHandler(aPanel_Enter);

                //Goes into its own panel.
                Label aLabel = new Label(); aControl.Controls.Add(aLabel);
                aLabel.Width = 240; aLabel.Height = 26; aLabel.Top = 1; aLabel.Left = 0;
                aLabel.Tag = Count - 1;
                // Rows with no stored record are shown gray and stored rows blue; the same test
                // colors each cell.
                if (ID == -1)
                    aLabel.BackColor = Color.LightGray;
                else
                    aLabel.BackColor = Color.LightBlue;
                aLabel.Font = new Font(aLabel.Font.FontFamily, 12, aLabel.Font.Style);
                aLabel.BorderStyle = BorderStyle.Fixed3D;
                aLabel.Text = ChemName;

                Label aLabel2 = new Label(); aControl.Controls.Add(aLabel2);
                aLabel2.Width = 100; aLabel2.Height = 26; aLabel2.Top = 1; aLabel2.Left = 240;
                aLabel2.Tag = Count - 1;
                if (ID == -1)
                    aLabel2.BackColor = Color.LightGray;
                else
                    aLabel2.BackColor = Color.LightBlue;
                aLabel2.Font = new Font(aLabel2.Font.FontFamily, 12, aLabel2.Font.Style);
                aLabel2.Text = Module.ToString();
                aLabel2.TextAlign = ContentAlignment.MiddleCenter;
                aLabel2.BorderStyle = BorderStyle.Fixed3D;

                Label aLabel3 = new Label(); aControl.Controls.Add(aLabel3);
                aLabel3.Width = 46; aLabel3.Height = 26; aLabel3.Top = 1; aLabel3.Left = 340;
                aLabel3.Tag = Count - 1;
                if (ID == -1)
                    aLabel3.BackColor = Color.LightGray;
                else
                    aLabel3.BackColor = Color.LightBlue;
                aLabel3.Font = new Font(aLabel3.Font.FontFamily, 12, aLabel3.Font.Style);
                aLabel3.Text = Bit.ToString();
                aLabel3.TextAlign = ContentAlignment.MiddleCenter;
                aLabel3.BorderStyle = BorderStyle.Fixed3D;

                NumericTextBox Data = new NumericTextBox(); aControl.Controls.Add(Data);
                Data.Width = 100; Data.Height = 26; Data.Top = 1; Data.Left = 386;
                Data.Tag = Count - 1;
                // Input is capped at 9999 and may include decimals.
                Data.MaximumValue = 9999;
                Data.AllowDecimalValues = true;
                if (ID == -1)
                    Data.BackColor = Color.LightGray;
                else
                    Data.BackColor = Color.Beige;
                Data.Font = new Font(Data.Font.FontFamily, 12, Data.Font.Style);
                // Mult is formatted with the current culture here, while SaveData writes it back
                // with the invariant culture.
                Data.Text = Mult.ToString();
                Data.TextAlign = HorizontalAlignment.Center;
                // The handler is attached after Text is set, so filling in the initial value does
                // not mark the row as changed.
                Data.TextChanged += new System.EventHandler(this.Data_TextChanged);
                Data.LostFocus += new System.EventHandler(this.txtMult_LostFocus);

                return (aControl);
            }

            private void txtMult_LostFocus(object sender, EventArgs e)
            {
            }

            private void aPanel_Enter(object sender, EventArgs e)
            {
                Panel aPanel = (Panel)sender;
                MultInfoStruct MInfo = (MultInfoStruct)aPanel.Tag;
            }

            /// <summary>
            /// The cast holds because AddNewPanel is the only place that adds items to the list.
            /// </summary>
            public Panel this[int Index]
            {
                get { return ((Panel)List[Index]); }
            }

            /// <summary>
            /// Removes the last row from both the host panel and the list, and does nothing when
            /// there are no rows.
            /// </summary>
            public void Remove()
            {
                if (Count > 0)
                {
                    HostPanel.Controls.Remove(this[Count - 1]);
                    List.RemoveAt(Count - 1);
                }
            }

            /// <summary>
            /// Like the accessors below, this reads the row's MultInfoStruct from the panel Tag; an
            /// index outside 0 to Count - 1 throws from the list.
            /// </summary>
            public bool DataChanged(int index)
            {
                MultInfoStruct aPanelInfo = (MultInfoStruct)this[index].Tag;
                return (aPanelInfo.Change);
            }

            public bool DataDeleted(int index)
            {
                MultInfoStruct aPanelInfo = (MultInfoStruct)this[index].Tag;
                return (aPanelInfo.Delete);
            }

            /// <summary>
            /// Resets only the Change flag; the ID and the cell colors stay as they are.
            /// </summary>
            public void ClearChangedFlag(int index)
            {
                MultInfoStruct aPanelInfo = (MultInfoStruct)this[index].Tag;
                aPanelInfo.Change = false;
            }

            public int GetID(int index)
            {
                MultInfoStruct aPanelInfo = (MultInfoStruct)this[index].Tag;
                return (aPanelInfo.ID);
            }
        };
    }
}

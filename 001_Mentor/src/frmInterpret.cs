/*
 * Lets the user link each chemical bit to an interpret relay set and relay number, and saves the
 * links to the Interpret table. On load, one row panel is built for each CbitTable entry, filled
 * from any matching Interpret row. Each row carries a hidden record with its table ID and a
 * changed flag, and typing in its boxes updates that flag. Save & Exit inserts, updates or deletes
 * only the flagged rows, then sends the relay info. Cancel asks before discarding flagged changes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.OleDb;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Mentor
    {
    public partial class frmInterpret : Form
        {
        /// <summary>
        /// Created in Load, so it is null until the form is shown.
        /// </summary>
        public IntRelayClass InterpretRelays;

        public frmInterpret()
            {
            InitializeComponent();
            }

        private void frmInterpret_Load(object sender, EventArgs e)
            {
            Cursor.Current = Cursors.WaitCursor;
            // Layout is suspended while the header labels and every row panel are added.
            this.SuspendLayout();
            
            // Must exist before FillInData, which adds its rows through this collection.
            InterpretRelays = new IntRelayClass(pnlInterpret, this);
            FillInHeader();
            FillInData();

            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);

            this.ResumeLayout();

            // Read-only users can still view and edit the boxes, but saving is blocked by
            // disabling the button.
            if (Security.Rights.ReadOnly) cmdExit.Enabled = false;

            Cursor.Current = Cursors.Default;
            }

        /// <summary>
        /// The Left and Width of each header label line up with the columns that AddNewPanel builds
        /// for every row.
        /// </summary>
        private void FillInHeader()
            {
            Label lblName = new Label();
            pnlHeader.Controls.Add(lblName);
            lblName.Left = 1;
            lblName.Top = 17;
            lblName.Width = 240;
            lblName.Height = 16;
            lblName.Font = new Font(lblName.Font.FontFamily, 9.75f, FontStyle.Bold);
            lblName.Text = "Name";

            Label lblModule = new Label();
            pnlHeader.Controls.Add(lblModule);
            lblModule.Left = 241;
            lblModule.Top = 17;
            lblModule.Width = 100;
            lblModule.Height = 16;
            lblModule.Font = new Font(lblModule.Font.FontFamily, 9.75f, FontStyle.Bold);
            lblModule.Text = "Module";
            lblModule.TextAlign = ContentAlignment.MiddleCenter;

            Label lblBit = new Label();
            pnlHeader.Controls.Add(lblBit);
            lblBit.Left = 341;
            lblBit.Top = 17;
            lblBit.Width = 46;
            lblBit.Height = 16;
            lblBit.Font = new Font(lblBit.Font.FontFamily, 9.75f, FontStyle.Bold);
            lblBit.Text = "Bit";
            lblBit.TextAlign = ContentAlignment.MiddleCenter;

            Label lblSet = new Label();
            pnlHeader.Controls.Add(lblSet);
            lblSet.Left = 387;
            lblSet.Top = 17;
            lblSet.Width = 100;
            lblSet.Height = 16;
            lblSet.Font = new Font(lblSet.Font.FontFamily, 9.75f, FontStyle.Bold);
            lblSet.Text = "Set";
            lblSet.TextAlign = ContentAlignment.MiddleCenter;

            Label lblRelay = new Label();
            pnlHeader.Controls.Add(lblRelay);
            lblRelay.Left = 487;
            lblRelay.Top = 17;
            lblRelay.Width = 100;
            lblRelay.Height = 16;
            lblRelay.Font = new Font(lblRelay.Font.FontFamily, 9.75f, FontStyle.Bold);
            lblRelay.Text = "Relay";
            lblRelay.TextAlign = ContentAlignment.MiddleCenter;
            }

        /// <summary>
        /// The inner query needs a second command object because the outer reader is still open on
        /// the first.
        /// </summary>
        private void FillInData()
            {
            OleDbDataReader myMasterReader, myDetailsReader;
            OleDbCommand myCommand = new OleDbCommand();
            OleDbCommand myDetailsCommand = new OleDbCommand();

            //
            // Get the Chemical Name and Cbit number from the CbitTable
            //
            int Module, Bit;
            clsMilanexDB Database = new clsMilanexDB();

            Database.OpenDB();

            // Bits with op code 200 are left out, so they get no row in the list.
            myMasterReader = Database.OpenQuery(myCommand, "SELECT [Module Number], [Cbit Number], [Cbit Name] FROM CbitTable WHERE([Op Code]<>200);");

            while (myMasterReader.Read())
                {
                Module = Database.GetInt(myMasterReader, 0);
                Bit = Database.GetInt(myMasterReader, 1);

                //
                // Get the values from the Interpret relays table
                //
                myDetailsReader = Database.OpenQuery(myDetailsCommand, "SELECT [Set Number], [Bit Number], [ID] FROM Interpret WHERE(([Cbit Number]=" + Bit.ToString() + ") AND ([Module Number]=" + Module.ToString() + "));");

                int Set, Relay, ID;
                // Only the first matching Interpret row is used for each module and bit pair.
                if (myDetailsReader.Read())
                    {
                    Set = Database.GetInt(myDetailsReader, 0);
                    Relay = Database.GetInt(myDetailsReader, 1);
                    ID = Database.GetInt(myDetailsReader, 2);
                    }
                else
                    {
                    // With no matching row, ID -1 marks the row as new, so a later save inserts
                    // instead of updating.
                    Set = 0;
                    Relay = 0;
                    ID = -1;
                    }

                // Rows are added in reader order, and each row's index in the collection is fixed
                // from here on.
                InterpretRelays.AddNewPanel(myMasterReader.GetString(2), Module, Bit, Set, Relay, ID);

                myDetailsReader.Close();
                }

            myMasterReader.Close();
            Database.CloseDB();
            }

        /// <summary>
        /// Rows whose changed flag is clear are skipped, so a new row left at 0 and 0 never reaches
        /// the table.
        /// </summary>
        private void SaveData()
            {
            string Command;
            OleDbDataReader myReader;
            OleDbCommand myCommand = new OleDbCommand();
            clsMilanexDB Database = new clsMilanexDB();

            Database.OpenDB();

            for (int i = 0; i < InterpretRelays.Count; i++)
                {
                if (InterpretRelays.DataChanged(i))
                    {
                    int ID = InterpretRelays.GetID(i);
                    if (ID == -1)
                        {
                        // A new ID is one more than the current maximum; with a maximum of 7 the
                        // row gets ID 8.
                        myReader = Database.OpenQuery(myCommand, "SELECT MAX([ID]) FROM Interpret");

                        if (myReader.Read()) ID = Database.GetInt(myReader, 0) + 1;
                        else ID = 0;
                        myReader.Close();

                        // The insert follows the row's control order: name, module, bit, set,
                        // relay, then ID. Quotes in the name are doubled to fit the SQL literal, and
                        // an empty box is stored as 0.
                        Command = "INSERT INTO Interpret VALUES('" + InterpretRelays[i].Controls[0].Text.Replace("'", "''") + "' ," + InterpretRelays[i].Controls[1].Text + ", " + InterpretRelays[i].Controls[2].Text + ", " + (InterpretRelays[i].Controls[3].Text == "" ? "0" : InterpretRelays[i].Controls[3].Text) + ", " + (InterpretRelays[i].Controls[4].Text == "" ? "0" : InterpretRelays[i].Controls[4].Text) + ", " + ID.ToString() + ");";
                        }
                    else
                        {
                        // An existing row whose set box is empty or 0 is deleted instead of
                        // updated, whatever its relay value.
                        if ((InterpretRelays[i].Controls[3].Text == "") || (InterpretRelays[i].Controls[3].Text == "0"))
                            Command = "DELETE FROM Interpret WHERE([ID]=" + ID.ToString() + ");";
                        else
                            Command = "UPDATE Interpret SET [Set Number]=" + InterpretRelays[i].Controls[3].Text + ", [Bit Number]=" + (InterpretRelays[i].Controls[4].Text == "" ? "0" : InterpretRelays[i].Controls[4].Text) + " WHERE ([ID]=" + ID.ToString() + ");";
                        }

                    // Each changed row runs as its own statement, one after another, on the
                    // connection opened above.
                    Database.ExecuteQuery(Command);
                    }
                }

            Database.CloseDB();
            }

        private void cmdExit_Click(object sender, EventArgs e)
            {
            SaveData();
            // The relay info is sent only after the save finishes, so it follows the saved state.
            Cbits.SendInterpretRelayInfo();
            Close();
            }

        private void cmdCancel_Click(object sender, EventArgs e)
            {
            int i; 
            bool ChangeMade = false;

            // For read-only users, changes are never checked, so Cancel always closes without
            // asking.
            if (!Security.Rights.ReadOnly)
                {
                for (i = 0; i < InterpretRelays.Count; i++)
                    {
                    if (InterpretRelays.DataChanged(i)) ChangeMade = true;
                    }
                }
            
            if(ChangeMade)
                {
                // Answering No keeps the form open with its edits still in place.
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Interpret Relays", MessageBoxButtons.YesNo) == DialogResult.Yes) Close();
                }
            else Close();
            }

        /// <summary>
        /// A list of row panels for the form. Each panel's Tag holds a RelayInfoStruct, and the
        /// panel's controls are always in this order: name, module, bit, set box, relay box. Code
        /// elsewhere reaches them as Controls[0] to Controls[4], so that order must not change.
        /// </summary>
        public class IntRelayClass : CollectionBase
            {
            /// <summary>
            /// A reference type, so a change made through a panel's Tag changes the one shared
            /// record.
            /// </summary>
            public class RelayInfoStruct
                {
                public int index;    // index in the list of this value
                public int ID;
                public bool Change;
                public bool Delete;
                }

            /// <summary>
            /// The panel that shows the rows; rows are added to it and removed from it together
            /// with the list.
            /// </summary>
            readonly Panel HostPanel;
            readonly frmInterpret HostForm;

            public IntRelayClass(Panel host, frmInterpret hostfrm)
                {
                HostPanel = host;
                HostForm = hostfrm;
                }

            private void Data_TextChanged(object sender, EventArgs e)
                {
                NumericTextBox txt = (NumericTextBox)sender;
                // The tag is the row index stored when the box was created.
                int index = (int)txt.Tag;

                RelayInfoStruct IRelayStruct = (RelayInfoStruct)this[index].Tag;

                // A row counts as changed when either box is nonzero or the row already exists
                // in the table. On a new row, setting both boxes back to 0 clears the flag.
                if ((((NumericTextBox)this[index].Controls[3]).NumericValue != 0) || (((NumericTextBox)this[index].Controls[4]).NumericValue != 0) || (IRelayStruct.ID != -1)) IRelayStruct.Change = true;
                else IRelayStruct.Change = false;
                }

            /// <summary>
            /// Appends a row and returns its panel; the row's index is the count just after the
            /// add.
            /// </summary>
            public Panel AddNewPanel(string ChemName, int Module, int Bit, int Set, int Relay, int ID)
                {
                Panel aPanel = new Panel();
                // The panel is added to the list first, so Count - 1 below is the index of this
                // new row.
                List.Add(aPanel);

                aPanel.BorderStyle = BorderStyle.FixedSingle;
                HostPanel.Controls.Add(aPanel);

                aPanel.Width = HostPanel.Width - 40;
                aPanel.Height = 30;
                // Rows stack at 30-pixel steps, so the third row (index 2) sits at Top 60.
                aPanel.Top = (Count - 1) * 30;
                aPanel.Left = 1;

                RelayInfoStruct IRelayStruct = new RelayInfoStruct();
                IRelayStruct.Change = false;
                IRelayStruct.Delete = false;
                IRelayStruct.index = Count - 1;
                IRelayStruct.ID = ID;
                // Data_TextChanged, DataChanged, GetID and ClearChangedFlag all read this record
                // back from the Tag.
                aPanel.Tag = IRelayStruct;

                aPanel.BackColor = Color.Silver;
                aPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                aPanel.AutoSize = false;
                aPanel.Name = "IRelayPanel";
                aPanel.Enter += new System.EventHandler(this.aPanel_Enter);

                //
                // Name of interpret relay
                //
                Label a = new Label();
                aPanel.Controls.Add(a);
                a.Width = 240;
                a.Height = 26;
                a.Top = 1;
                a.Left = 0;
                a.Tag = Count - 1;
                // Gray marks a bit with no stored link, and blue or beige marks one that already
                // has an Interpret row.
                if (ID == -1) a.BackColor = Color.LightGray;
                else a.BackColor = Color.LightBlue;
                a.Font = new Font(a.Font.FontFamily, 12, a.Font.Style);
                a.BorderStyle = BorderStyle.Fixed3D;
                a.Text = ChemName;
                //
                // Module Number
                //
                a = new Label();
                aPanel.Controls.Add(a);
                a.Width = 100;
                a.Height = 26;
                a.Top = 1;
                a.Left = 240;
                a.Tag = Count - 1;
                if (ID == -1) a.BackColor = Color.LightGray;
                else a.BackColor = Color.LightBlue;
                a.Font = new Font(a.Font.FontFamily, 12, a.Font.Style);
                a.Text = Module.ToString();
                a.TextAlign = ContentAlignment.MiddleCenter;
                a.BorderStyle = BorderStyle.Fixed3D;
                //
                // Cbit Number
                //
                a = new Label();
                aPanel.Controls.Add(a);
                a.Width = 46;
                a.Height = 26;
                a.Top = 1;
                a.Left = 340;
                a.Tag = Count - 1;
                if (ID == -1) a.BackColor = Color.LightGray;
                else a.BackColor = Color.LightBlue;
                a.Font = new Font(a.Font.FontFamily, 12, a.Font.Style);
                a.Text = Bit.ToString();
                a.TextAlign = ContentAlignment.MiddleCenter;
                a.BorderStyle = BorderStyle.Fixed3D;
                //
                // Set Number
                //
                NumericTextBox t1 = new NumericTextBox();
                aPanel.Controls.Add(t1);
                t1.Width = 100;
                t1.Height = 26;
                t1.Top = 1;
                t1.Left = 386;
                t1.Tag = Count - 1;
                t1.MaximumValue = 9999;
                t1.AllowDecimalValues = true;
                if (ID == -1) t1.BackColor = Color.LightGray;
                else t1.BackColor = Color.Beige;
                t1.Font = new Font(t1.Font.FontFamily, 12, t1.Font.Style);
                // The text is set before the TextChanged handler is attached, so loading a row
                // never marks it as changed.
                t1.Text = Set.ToString();
                t1.TextAlign = HorizontalAlignment.Center;
                t1.TextChanged += Data_TextChanged;
                t1.LostFocus += txtSet_LostFocus;
                //
                // Relay Number
                //
                NumericTextBox t2 = new NumericTextBox();
                aPanel.Controls.Add(t2);
                t2.Width = 100;
                t2.Height = 26;
                t2.Top = 1;
                t2.Left = 486;
                t2.Tag = Count - 1;
                t2.MaximumValue = 9999;
                t2.AllowDecimalValues = true;
                if (ID == -1) t2.BackColor = Color.LightGray;
                else t2.BackColor = Color.Beige;
                t2.Font = new Font(t2.Font.FontFamily, 12, t2.Font.Style);
                t2.Text = Relay.ToString();
                t2.TextAlign = HorizontalAlignment.Center;
                t2.TextChanged += Data_TextChanged;
                t2.LostFocus += txtSet_LostFocus;

                return aPanel;
                }

            /// <summary>
            /// On leaving a box, it turns beige if its value is nonzero and gray if it is zero,
            /// whether or not the row is stored.
            /// </summary>
            private void txtSet_LostFocus(object sender, EventArgs e)
                {
                NumericTextBox txt = (NumericTextBox)sender;

                if (txt.NumericValue != 0) txt.BackColor = Color.Beige;
                else txt.BackColor = Color.LightGray;
                }

            private void aPanel_Enter(object sender, EventArgs e)
                {
                Panel pan = (Panel)sender;

                RelayInfoStruct IRelayStruct = (RelayInfoStruct)pan.Tag;
                }

            #region Public Methods
            /// <summary>
            /// Read-only access by row index; the index matches the Tag set on the row's controls.
            /// </summary>
            public Panel this[int Index]
                {
                get { return ((Panel)List[Index]); }
                }

            /// <summary>
            /// Only the last row is removed, so the indexes stored in the remaining rows' Tags stay
            /// valid.
            /// </summary>
            public void Remove()
                {
                if (Count > 0)
                    {
                    HostPanel.Controls.Remove(this[Count - 1]);
                    List.RemoveAt(Count - 1);
                    }
                }
            #endregion

            #region Specialized Function
            /// <summary>
            /// True once either box holds a nonzero value, or after any edit to a row that already
            /// has an ID.
            /// </summary>
            public bool DataChanged(int index)
                {
                RelayInfoStruct IRelayStruct = (RelayInfoStruct)this[index].Tag;

                return IRelayStruct.Change;
                }

            public bool DataDeleted(int index)
                {
                RelayInfoStruct IRelayStruct = (RelayInfoStruct)this[index].Tag;

                return IRelayStruct.Delete;
                }

            /// <summary>
            /// Clears only the flag; the boxes keep their values.
            /// </summary>
            public void ClearChangedFlag(int index)
                {
                RelayInfoStruct IRelayStruct = (RelayInfoStruct)this[index].Tag;

                IRelayStruct.Change = false;
                }

            public int GetID(int index)
                {
                RelayInfoStruct IRelayStruct = (RelayInfoStruct)this[index].Tag;

                return IRelayStruct.ID;
                }
            #endregion

            }
        }
    }

/*
 * Shows a live table of flow meter rows and lets a logged-on user edit each meter's counts-per
 * value and its add-to-usage flag. On load, the header labels and one row per meter are built, and
 * the count arrays are sized to the same meter count. A 500 ms timer then starts; each tick pulls
 * counts and counts per second from Cbits and writes them into the rows through FlowMeterClass,
 * along with a derived water rate and total. Save & Exit writes every row to the FlowMeters table,
 * mirrors the values into Config and sends the module config. Cancel asks first if anything was
 * edited.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

#pragma warning disable 028, 108, 114, 169, 219

namespace Mentor
{
    public class frmFlowMeters : Form
    {
        public frmFlowMeters()
        {
            InitializeComponent();
        }


        /// <summary>
        /// One Panel row per meter; created in FillInData and read by the timer, SaveData and the
        /// cancel check.
        /// </summary>
        private FlowMeterClass Meters;
        /// <summary>
        /// Filled each tick with running counts and counts per second, indexed like Meters; sized
        /// in the Load handler to the same meter count FillInData uses.
        /// </summary>
        private uint[] Counts;
        private uint[] CPS;

        private Panel pnlMeters;
        private Panel pnlHeader;
        private Timer timer1;
        private Button cmdCancel;
        private Button cmdExit;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Adds the column captions above the rows, translated through one language DB connection
        /// that is closed at the end. Their Left values roughly line up with the row controls
        /// AddNewPanel creates (0, 50, 126, 225, 325, 425 and the checkbox at 560), so moving a
        /// column means changing both places.
        /// </summary>
        private void FillInHeader()
        {
            OleDbConnection Conn;
            Label Temp;

            Conn = Language.OpenLanguageDB();

            Temp = new Label();
            pnlHeader.Controls.Add(Temp);
            Temp.Left = 1;
            Temp.Top = 17;
            Temp.Width = 50;
            Temp.Height = 16;
            Temp.Font = new Font(Temp.Font.FontFamily, 9.75F, FontStyle.Bold);
            Temp.Text = Language.TranslateString(Conn, "Meter");

            Temp = new Label();
            pnlHeader.Controls.Add(Temp);
            Temp.Left = 51;
            Temp.Top = 17;
            Temp.Width = 75;
            Temp.Height = 16;
            Temp.Font = new Font(Temp.Font.FontFamily, 9.75F, FontStyle.Bold);
            Temp.Text = Language.TranslateString(Conn, "Counts");
            Temp.TextAlign = ContentAlignment.MiddleCenter;

            Temp = new Label();
            pnlHeader.Controls.Add(Temp);
            Temp.Left = 126;
            Temp.Top = 17;
            Temp.Width = 100;
            Temp.Height = 16;
            Temp.Font = new Font(Temp.Font.FontFamily, 9.75F, FontStyle.Bold);
            Temp.Text = Language.TranslateString(Conn, "Counts/100");
            Temp.TextAlign = ContentAlignment.MiddleCenter;

            Temp = new Label();
            pnlHeader.Controls.Add(Temp);
            Temp.Left = 226;
            Temp.Top = 17;
            Temp.Width = 100;
            Temp.Height = 16;
            Temp.Font = new Font(Temp.Font.FontFamily, 9.75F, FontStyle.Bold);
            Temp.Text = Language.TranslateString(Conn, "Counts/Sec");
            Temp.TextAlign = ContentAlignment.MiddleCenter;

            Temp = new Label();
            pnlHeader.Controls.Add(Temp);
            Temp.Left = 326;
            Temp.Top = 17;
            Temp.Width = 100;
            Temp.Height = 16;
            Temp.Font = new Font(Temp.Font.FontFamily, 9.75F, FontStyle.Bold);
            Temp.Text = Language.TranslateString(Conn, "Water/Min");
            Temp.TextAlign = ContentAlignment.MiddleCenter;

            Temp = new Label();
            pnlHeader.Controls.Add(Temp);
            Temp.Left = 426;
            Temp.Top = 17;
            Temp.Width = 100;
            Temp.Height = 16;
            Temp.Font = new Font(Temp.Font.FontFamily, 9.75F, FontStyle.Bold);
            Temp.Text = Language.TranslateString(Conn, "Total Water");
            Temp.TextAlign = ContentAlignment.MiddleCenter;

            Temp = new Label();
            pnlHeader.Controls.Add(Temp);
            Temp.Left = 516;
            Temp.Top = 17;
            Temp.Width = 128;
            Temp.Height = 16;
            Temp.Font = new Font(Temp.Font.FontFamily, 9.75F, FontStyle.Bold);
            Temp.Text = Language.TranslateString(Conn, "Add to Usage");
            Temp.TextAlign = ContentAlignment.MiddleCenter;

            Conn.Close();
        }

        /// <summary>
        /// Builds the rows: four meters when Config.G1CBW is set, otherwise one per IO board. Each
        /// row is seeded from the Config arrays at the same zero-based index, while the row shows
        /// the 1-based meter number.
        /// </summary>
        private void FillInData()
        {
            int I, J;

            Meters = new FlowMeterClass(pnlMeters);
            if (Config.G1CBW == true)
                J = 4;
            else
                J = (int)Config.hconfig.NumOfIOBoards;
            for (I = 0; I < J; I++)
            {
                Meters.AddNewPanel(I + 1, Config.FlowMeter0CPG[I], Config.FlowMeterAddToUsage[I]);
            }
        }

        /// <summary>
        /// Replaces the FlowMeters table contents: all rows are deleted, then one row per meter is
        /// inserted with its 1-based number, counts-per value, three zero columns and the
        /// add-to-usage flag as 0 or 1. The same values are copied back into Config so that
        /// SendModuleConfig, called right after in cmdExit_Click, sees the edits.
        /// </summary>
        private void SaveData()
        {
            clsMilanexDB db;
            int I;

            db = new clsMilanexDB();
            db.OpenDB();
            db.ExecuteQuery("DELETE * FROM FlowMeters");
            for (I = 0; I < Meters.Count; I++)
            {
                db.ExecuteQuery("INSERT INTO FlowMeters VALUES(" + (I + 1).ToString() + ", " + Meters.GetCPG(I) +
                    ", 0, 0, 0," + Meters.GetAddToUsage(I) + ");");
                Config.FlowMeter0CPG[I] = Meters.GetCPG(I);
                // The 0/1 flag from GetAddToUsage is turned back into a bool for Config.
                Config.FlowMeterAddToUsage[I] = (Meters.GetAddToUsage(I) == 1);
            }
            db.CloseDB();
        }

        /// <summary>
        /// The timer is only enabled after Meters and both count arrays exist, since every tick
        /// reads all three.
        /// </summary>
        private void frmFlowMeters_Load(System.Object sender, System.EventArgs e)
        {
            FillInHeader();
            FillInData();

            if (Config.G1CBW == true)
            {
                Counts = new uint[4];
                CPS = new uint[4];
            }
            else
            {
                Counts = new uint[(int)Config.hconfig.NumOfIOBoards];
                CPS = new uint[(int)Config.hconfig.NumOfIOBoards];
            }

            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
            Text = Language.IOMenu[(int)Language.IOMenuItems.FlowMeters];

            // Without a log-on, saving is blocked here and AddNewPanel also disables the
            // counts-per boxes, so the form is view-only.
            if (!Security.LoggedOn) cmdExit.Enabled = false;

            timer1.Enabled = true;
        }

        private void timer1_Tick(System.Object sender, System.EventArgs e)
        {
            int I;
            uint TotalWater;
            double WaterPerMin;
            ushort CPG;

            // Both arrays are passed by reference for Cbits to fill; the loop then reads them at
            // the same index as each row.
            Cbits.GetAllFlowMeterCounts(ref Counts, ref CPS);

            for (I = 0; I < Meters.Count; I++)
            {
                Meters.FillInCounts(I, Counts[I]);
                Meters.FillInCps(I, CPS[I]);
                CPG = Meters.GetCPG(I);
                // A counts-per value of 0 would divide by zero, so both derived values show 0
                // instead.
                if (CPG != 0)
                {
                    // Counts per second divided by the counts-per value gives units per second,
                    // times 60 for per minute: 10 cps at 250 gives 10 / 250 * 60 = 2.4.
                    WaterPerMin = ((double)CPS[I] / (double)CPG * 60);
                    // Counts divided by a hundredth of the counts-per value, that is counts * 100
                    // / CPG, truncated to uint: 5000 counts at 250 gives 5000 / 2.5 = 2000.
                    TotalWater = (uint)((double)Counts[I] / ((double)CPG / (double)100));
                }
                else
                {
                    WaterPerMin = 0;
                    TotalWater = 0;
                }
                Meters.FillInWaterPerMin(I, WaterPerMin);
                Meters.FillInTotal(I, TotalWater);
            }
        }

        /// <summary>
        /// When rows were edited, only a Yes answer closes the form and drops the edits; No leaves
        /// it open with the timer still running. The timer is stopped and disposed before Close so
        /// no tick touches the rows during closing.
        /// </summary>
        private void cmdCancel_Click(System.Object sender, System.EventArgs e)
        {
            if (Meters.DataChanged == true)
            {
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Flow Meters", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    timer1.Enabled = false;
                    timer1.Dispose();
                    Close();
                }
            }
            else
            {
                timer1.Enabled = false;
                timer1.Dispose();
                Close();
            }
        }

        /// <summary>
        /// Order matters: the timer is stopped before saving, SaveData updates Config before
        /// SendModuleConfig sends it, and Close comes last.
        /// </summary>
        private void cmdExit_Click(System.Object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
            timer1.Dispose();
            SaveData();
            Config.SendModuleConfig();
            Close();
        }

        /// <summary>
        /// Disposing the designer container also disposes timer1, which was created with it as
        /// owner.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the meter panel sits under the header panel, the timer ticks every 500
        /// ms and the buttons are wired to their click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlMeters = new Panel();
            pnlHeader = new Panel();
            timer1 = new Timer(components);
            cmdCancel = new Button();
            cmdExit = new Button();
            SuspendLayout();

            pnlMeters.Location = new Point(12, 58);
            pnlMeters.Name = "pnlMeters";
            pnlMeters.Size = new Size(647, 229);
            pnlMeters.TabIndex = 13;

            pnlHeader.Location = new Point(12, 26);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(647, 32);
            pnlHeader.TabIndex = 14;

            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);

            cmdCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdCancel.Location = new Point(387, 317);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(125, 46);
            cmdCancel.TabIndex = 30;
            cmdCancel.Text = "&Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new EventHandler(cmdCancel_Click);

            cmdExit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdExit.Location = new Point(46, 317);
            cmdExit.Name = "cmdExit";
            cmdExit.Size = new Size(125, 46);
            cmdExit.TabIndex = 29;
            cmdExit.Text = "Save && E&xit";
            cmdExit.UseVisualStyleBackColor = true;
            cmdExit.Click += new EventHandler(cmdExit_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(684, 375);
            ControlBox = false;
            Controls.Add(cmdCancel);
            Controls.Add(cmdExit);
            Controls.Add(pnlHeader);
            Controls.Add(pnlMeters);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmFlowMeters";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Flow Meters";
            TopMost = true;
            Load += new EventHandler(frmFlowMeters_Load);
            ResumeLayout(false);
        }

        /// <summary>
        /// Keeps the meter rows as an ordered list of Panels hosted in one parent panel. Each row's
        /// child controls sit at fixed positions in its Controls collection: 0 meter number, 1
        /// counts, 2 counts-per box, 3 counts per second, 4 water per minute, 5 total, 6
        /// add-to-usage checkbox. Every Get and FillIn method reaches them by that index, so the
        /// add order in AddNewPanel must not change.
        /// </summary>
        public class FlowMeterClass : CollectionBase
        {
            public FlowMeterClass(Panel host)
            {
                HostPanel = host;
                DataChanged = false;
            }

            /// <summary>
            /// Set to true by any edit of a counts-per box or checkbox after its row was built;
            /// only the constructor sets it to false.
            /// </summary>
            public bool DataChanged;
            readonly private Panel HostPanel;

            void Data_TextChanged(object sender, EventArgs e)
            {
                DataChanged = true;
            }

            void chkAddToUsage_CheckedChanged(object sender, EventArgs e)
            {
                DataChanged = true;
            }

            /// <summary>
            /// Appends a row below the existing ones and returns its Panel. The row is added to
            /// List first, so Count - 1 is this row's zero-based index, used both for its Top
            /// (index * 30) and for each control's Tag.
            /// </summary>
            public Panel AddNewPanel(int Meter, int CountsPerQty, bool AddToUsage)
            {
                Panel Temp;
                Label Label;
                NumericTextBox NumericTextBox;
                MyCheckBox chkAddToUsage;

                Temp = new Panel();
                List.Add(Temp);
                Temp.BorderStyle = BorderStyle.FixedSingle;
                HostPanel.Controls.Add(Temp);
                Temp.Width = HostPanel.Width - 20;
                Temp.Height = 30;
                Temp.Top = ((Count - 1) * 30);
                Temp.Left = 1;
                Temp.Tag = Count - 1;
                Temp.BackColor = Color.Silver;
                Temp.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                Temp.AutoSize = false;
                Temp.Name = "TempPanel";

                Label = new Label();               // Meter Number Label
                Temp.Controls.Add(Label);
                Label.Width = 50;
                Label.Height = 26;
                Label.Top = 1;
                Label.Left = 0;
                Label.Tag = Count - 1;
                Label.BackColor = Color.LightBlue;
                Label.Font = new Font(Label.Font.FontFamily, 12F, Label.Font.Style);
                Label.Text = Meter.ToString();
                Label.TextAlign = ContentAlignment.MiddleCenter;
                Label.BorderStyle = BorderStyle.Fixed3D;

                Label = new Label();               // Counts
                Temp.Controls.Add(Label);
                Label.Width = 75;
                Label.Height = 26;
                Label.Top = 1;
                Label.Left = 50;
                Label.Tag = Count - 1;
                Label.BackColor = Color.LightBlue;
                Label.Font = new Font(Label.Font.FontFamily, 12F, Label.Font.Style);
                Label.Text = "0";
                Label.TextAlign = ContentAlignment.MiddleCenter;
                Label.BorderStyle = BorderStyle.Fixed3D;

                NumericTextBox = new NumericTextBox();    // Counts/qty.
                Temp.Controls.Add(NumericTextBox);
                NumericTextBox.Width = 100;
                NumericTextBox.Height = 26;
                NumericTextBox.Top = 1;
                NumericTextBox.Left = 126;
                NumericTextBox.Tag = Count - 1;
                NumericTextBox.MaximumValue = 9999;
                NumericTextBox.BackColor = Color.Beige;
                NumericTextBox.Font = new Font(NumericTextBox.Font.FontFamily, 12F, NumericTextBox.Font.Style);
                // Text is set before the TextChanged handler is attached, so filling in the stored
                // value does not mark the data as changed.
                NumericTextBox.Text = CountsPerQty.ToString();
                NumericTextBox.TextAlign = HorizontalAlignment.Center;
                NumericTextBox.TextChanged += Data_TextChanged;
                if (!Security.LoggedOn) NumericTextBox.Enabled = false;

                Label = new Label();                 // Counts/Second
                Temp.Controls.Add(Label);
                Label.Width = 100;
                Label.Height = 26;
                Label.Top = 1;
                Label.Left = 225;
                Label.Tag = Count - 1;
                Label.BackColor = Color.LightBlue;
                Label.Font = new Font(Label.Font.FontFamily, 12F, Label.Font.Style);
                Label.Text = "0";
                Label.TextAlign = ContentAlignment.MiddleCenter;
                Label.BorderStyle = BorderStyle.Fixed3D;

                Label = new Label();                    // Water per Min
                Temp.Controls.Add(Label);
                Label.Width = 100;
                Label.Height = 26;
                Label.Top = 1;
                Label.Left = 325;
                Label.Tag = Count - 1;
                Label.BackColor = Color.LightBlue;
                Label.Font = new Font(Label.Font.FontFamily, 12F, Label.Font.Style);
                Label.Text = "0";
                Label.TextAlign = ContentAlignment.MiddleCenter;
                Label.BorderStyle = BorderStyle.Fixed3D;

                Label = new Label();                   // Total Water
                Temp.Controls.Add(Label);
                Label.Width = 100;
                Label.Height = 26;
                Label.Top = 1;
                Label.Left = 425;
                Label.Tag = Count - 1;
                Label.BackColor = Color.LightBlue;
                Label.Font = new Font(Label.Font.FontFamily, 12F, Label.Font.Style);
                Label.Text = "0";
                Label.TextAlign = ContentAlignment.MiddleCenter;
                Label.BorderStyle = BorderStyle.Fixed3D;

                chkAddToUsage = new MyCheckBox();
                Temp.Controls.Add(chkAddToUsage);   // Check if it should add it to usage or not
                chkAddToUsage.Width = 22;
                chkAddToUsage.Height = 22;
                chkAddToUsage.Top = 2;
                chkAddToUsage.Left = 560;
                chkAddToUsage.Tag = Count - 1;
                chkAddToUsage.BackColor = Color.LightBlue;
                chkAddToUsage.NoText = true;
                // Likewise, Checked is set before the handler is attached, so the initial state
                // does not count as an edit.
                chkAddToUsage.Checked = AddToUsage;
                chkAddToUsage.CheckedChanged += chkAddToUsage_CheckedChanged;

                return Temp;
            }


            public Panel this[int Index]
            {
                get
                {
                    return (Panel)(List[Index]);
                }
            }

            /// <summary>
            /// Removes only the last row, from both the host panel and the list; does nothing when
            /// the list is empty.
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
            /// Reads the counts-per box at child index 2 and narrows its value to ushort.
            /// </summary>
            public ushort GetCPG(int index)
            {
                NumericTextBox TempBox;

                TempBox = (NumericTextBox)this[index].Controls[2];
                return (ushort)TempBox.NumericValue;
            }

            /// <summary>
            /// Returns 1 when checked and 0 otherwise, the form SaveData writes to the database.
            /// </summary>
            public ushort GetAddToUsage(int index)
            {
                MyCheckBox TempBox;

                TempBox = (MyCheckBox)this[index].Controls[6];
                return (ushort)(TempBox.Checked == true ? 1 : 0);
            }

            public void FillInCounts(int index, uint counts)
            {
                this[index].Controls[1].Text = counts.ToString();
            }

            public void FillInCps(int index, uint cps)
            {
                this[index].Controls[3].Text = cps.ToString();
            }

            public void FillInWaterPerMin(int index, double wpm)
            {
                // One decimal place, e.g. 2.4.
                this[index].Controls[4].Text = wpm.ToString("F1");
            }

            public void FillInTotal(int index, uint total)
            {
                // Whole number with the current culture's group separators, e.g. 2,000.
                this[index].Controls[5].Text = total.ToString("N0");
            }

        }
    }
}

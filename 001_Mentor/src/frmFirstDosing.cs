/*
 * Lists every chemical whose CbitTable row has op code 6 and Compatible 1 or 2, and lets the
 * first-dose maximum be set for each. Load builds one row panel per chemical and fills its maximum
 * from FirstDosing by module and bit number, or 0 where none is stored. Typing into a box marks
 * the data changed. Save & Exit rewrites the whole FirstDosing table from the rows on screen, and
 * Cancel asks before dropping changes.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// Edits the FirstDosing table ([Cbit Name], [Module Number], [Cbit Number], [Maximum], [ID]):
    /// for each chemical with first dosing (a 1 or 2 in the C column of the function page), the
    /// most a first dose may be, as a multiple of the normal dose. 0 means no first dosing. The
    /// help text above the table explains it.
    /// </summary>
    public class frmFirstDosing : Form
    {
        /// <summary>
        /// One panel per chemical in screen order. SaveChanges reads each panel's children by
        /// index: 0 is the name, 1 the module, 2 the bit and 3 the maximum box.
        /// </summary>
        private readonly List<Panel> Chemicals = new List<Panel>();
        /// <summary>
        /// Set by any edit of a maximum box and cleared by SaveChanges; Cancel asks only when it is
        /// set.
        /// </summary>
        private bool DataChanged;
        private Label lblHelp;
        private Label lblChemical;
        private Label lblModule;
        private Label lblBit;
        private Label lblMax;
        private Panel pnlChemicals;
        private Button cmdExit;
        private Button cmdCancel;
        private System.ComponentModel.IContainer components = null;

        public frmFirstDosing()
        {
            InitializeComponent();
        }

        private void frmFirstDosing_Load(object sender, EventArgs e)
        {
            clsMilanexDB DB = new clsMilanexDB();
            OleDbCommand cmd = new OleDbCommand();
            // A second command for the lookup run inside the outer reader loop, so the outer query
            // keeps its own.
            OleDbCommand cmd2 = new OleDbCommand();

            DB.OpenDB();
            OleDbDataReader reader = DB.OpenQuery(cmd, "SELECT [Cbit Name], [Module Number], [Cbit Number] FROM CbitTable " +
                "WHERE [Op Code] = 6 AND [Compatible] IN (1, 2) ORDER BY [Module Number], [Cbit Number]");
            while (reader.Read())
            {
                double Maximum = 0;
                // The maximum is matched by module and bit number, not by name.
                OleDbDataReader reader2 = DB.OpenQuery(cmd2, "SELECT [Maximum] FROM FirstDosing WHERE [Module Number] = @p0 AND [Cbit Number] = @p1",
                    new string[] { "@p0", "@p1" }, new object[] { DB.GetInt(reader, 1), DB.GetInt(reader, 2) });
                if (reader2.Read())
                    Maximum = DB.GetDouble(reader2, 0);
                // Closed on each pass before the next lookup reuses cmd2.
                reader2.Close();

                Panel row = new Panel();
                pnlChemicals.Controls.Add(row);
                // Top is taken from the count before the add, so rows fall at 0, 30, 60 and so on.
                row.SetBounds(0, Chemicals.Count * 30, 490, 30);
                row.BorderStyle = BorderStyle.FixedSingle;
                row.BackColor = Color.Silver;
                Chemicals.Add(row);

                // Name, module and bit labels, then the maximum, in the columns of the header.
                string name = "";
                // A name that cannot be read as a string, such as a NULL, leaves the label blank.
                try
                {
                    name = reader.GetString(0);
                }
                catch { }
                string[] texts = { name, DB.GetInt(reader, 1).ToString(), DB.GetInt(reader, 2).ToString() };
                // Columns start at 1, 241 and 341 with widths 240, 100 and 46. Each label is made
                // one pixel narrower to leave a gap.
                int[] lefts = { 1, 241, 341 };
                int[] widths = { 240, 100, 46 };
                for (int i = 0; i < 3; i++)
                {
                    Label lbl = new Label();
                    row.Controls.Add(lbl);
                    lbl.SetBounds(lefts[i], 1, widths[i] - 1, 26);
                    lbl.BackColor = Color.LightBlue;
                    lbl.Font = new Font(lbl.Font.FontFamily, 12, lbl.Font.Style);
                    lbl.Text = texts[i];
                    lbl.TextAlign = i == 0 ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
                }

                NumericTextBox txt = new NumericTextBox();
                row.Controls.Add(txt);
                txt.SetBounds(387, 1, 100, 26);
                // Decimals are allowed, up to 99 times the normal dose.
                txt.MaximumValue = 99;
                txt.AllowDecimalValues = true;
                txt.BackColor = Color.Beige;
                txt.Font = new Font(txt.Font.FontFamily, 12, txt.Font.Style);
                // The text is set before TextChanged is attached, so filling the box does not mark
                // the data changed.
                txt.Text = Maximum.ToString();
                txt.TextAlign = HorizontalAlignment.Center;
                txt.TextChanged += new EventHandler(Data_TextChanged);
                if (Config.MildataMode)
                    txt.DisableNumberPad = true;
            }
            reader.Close();
            DB.CloseDB();

            lblHelp.Text = Language.FirstDosingHelp();
            Text = Language.ProgramMenu[(int)Language.ProgramMenuItems.FirstDosing];
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
            Language.TranslateControls(this);

            // Only saving is blocked; the boxes are not disabled.
            if (Security.Rights.ReadOnly)
                cmdExit.Enabled = false;
        }

        private void Data_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// The table is rewritten to hold one row per chemical, as on screen.
        /// </summary>
        private void SaveChanges()
        {
            clsMilanexDB DB = new clsMilanexDB();
            DB.OpenDB();
            // Everything is deleted first, so chemicals no longer listed lose their rows. Each
            // listed chemical gets a row, even at 0.
            DB.ExecuteQuery("DELETE FROM FirstDosing");
            for (int i = 0; i < Chemicals.Count; i++)
                DB.ExecuteQuery("INSERT INTO FirstDosing ([Cbit Name], [Module Number], [Cbit Number], [Maximum], [ID]) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    new string[] { "@p0", "@p1", "@p2", "@p3", "@p4" },
                    new object[] { Chemicals[i].Controls[0].Text, int.Parse(Chemicals[i].Controls[1].Text), int.Parse(Chemicals[i].Controls[2].Text),
                        ((NumericTextBox)Chemicals[i].Controls[3]).DecimalValue, i });
            DB.CloseDB();
            DataChanged = false;
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Saves whether or not anything changed.
            SaveChanges();
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Read-only users cannot save, so Cancel closes without asking.
            if (DataChanged && !Security.Rights.ReadOnly)
            {
                // Yes discards the edits and closes; No leaves the form open.
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), Text,
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                    Close();
            }
            else
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblHelp = new Label();
            this.lblChemical = new Label();
            this.lblModule = new Label();
            this.lblBit = new Label();
            this.lblMax = new Label();
            this.pnlChemicals = new Panel();
            this.cmdExit = new Button();
            this.cmdCancel = new Button();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.Location = new Point(6, 6);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new Size(515, 130);
            // 
            // lblChemical
            // 
            this.lblChemical.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblChemical.Location = new Point(6, 136);
            this.lblChemical.Name = "lblChemical";
            this.lblChemical.Size = new Size(240, 16);
            this.lblChemical.Text = "Chemical";
            this.lblChemical.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblModule
            // 
            this.lblModule.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblModule.Location = new Point(246, 136);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new Size(100, 16);
            this.lblModule.Text = "Module";
            this.lblModule.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBit
            // 
            this.lblBit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBit.Location = new Point(346, 136);
            this.lblBit.Name = "lblBit";
            this.lblBit.Size = new Size(46, 16);
            this.lblBit.Text = "Bit";
            this.lblBit.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblMax
            // 
            this.lblMax.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMax.Location = new Point(392, 136);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new Size(100, 16);
            this.lblMax.Text = "Maximum";
            this.lblMax.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlChemicals
            // 
            this.pnlChemicals.AutoScroll = true;
            this.pnlChemicals.BorderStyle = BorderStyle.Fixed3D;
            this.pnlChemicals.Location = new Point(6, 156);
            this.pnlChemicals.Name = "pnlChemicals";
            this.pnlChemicals.Size = new Size(515, 354);
            this.pnlChemicals.TabIndex = 0;
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Location = new Point(6, 522);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size(125, 46);
            this.cmdExit.TabIndex = 1;
            this.cmdExit.Text = "Save && E&xit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new EventHandler(this.cmdExit_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new Point(135, 522);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(125, 46);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // frmFirstDosing
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(527, 580);
            this.ControlBox = false;
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.lblChemical);
            this.Controls.Add(this.lblModule);
            this.Controls.Add(this.lblBit);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.pnlChemicals);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFirstDosing";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "First Dosing";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmFirstDosing_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

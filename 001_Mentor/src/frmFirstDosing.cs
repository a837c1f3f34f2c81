using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// Edits the FirstDosing table ([Module], [MaxDose]): per module, the most a first dose may be,
    /// as a multiple of the normal dose. 0 or no row means no first dosing there. The help text
    /// above the table explains it.
    /// </summary>
    public class frmFirstDosing : Form
    {
        private readonly List<NumericTextBox> MaxDoses = new List<NumericTextBox>();
        private bool DataChanged;
        private Label lblHelp;
        private Label lblModule;
        private Label lblMax;
        private Panel pnlModules;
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

            DB.OpenDB();
            for (int module = 1; module <= Config.hconfig.NumOfModules; module++)
            {
                int MaxDose = 0;
                OleDbDataReader reader = DB.OpenQuery(cmd, "SELECT [MaxDose] FROM FirstDosing WHERE [Module] = @p0",
                    new string[] { "@p0" }, new object[] { module });
                if (reader.Read())
                    MaxDose = DB.GetInt(reader, 0);
                reader.Close();

                Label lbl = new Label();
                pnlModules.Controls.Add(lbl);
                lbl.SetBounds(1, (module - 1) * 30 + 1, 100, 26);
                lbl.BackColor = Color.LightBlue;
                lbl.BorderStyle = BorderStyle.Fixed3D;
                lbl.Font = new Font(lbl.Font.FontFamily, 12, lbl.Font.Style);
                lbl.Text = module.ToString();
                lbl.TextAlign = ContentAlignment.MiddleCenter;

                NumericTextBox txt = new NumericTextBox();
                pnlModules.Controls.Add(txt);
                txt.SetBounds(102, (module - 1) * 30 + 1, 100, 26);
                txt.MaximumValue = 99;
                txt.BackColor = Color.Beige;
                txt.Font = lbl.Font;
                txt.Text = MaxDose.ToString();
                txt.TextAlign = HorizontalAlignment.Center;
                txt.TextChanged += new EventHandler(Data_TextChanged);
                if (Config.MildataMode)
                    txt.DisableNumberPad = true;
                MaxDoses.Add(txt);
            }
            DB.CloseDB();

            lblHelp.Text = Language.FirstDosingHelp();
            Text = Language.ProgramMenu[(int)Language.ProgramMenuItems.FirstDosing];
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
            Language.TranslateControls(this);

            if (Security.Rights.ReadOnly)
                cmdExit.Enabled = false;
        }

        private void Data_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// The table is rewritten to hold one row per module, as on screen.
        /// </summary>
        private void SaveChanges()
        {
            clsMilanexDB DB = new clsMilanexDB();
            DB.OpenDB();
            DB.ExecuteQuery("DELETE FROM FirstDosing");
            for (int i = 0; i < MaxDoses.Count; i++)
                DB.ExecuteQuery("INSERT INTO FirstDosing ([Module], [MaxDose]) VALUES (@p0, @p1)",
                    new string[] { "@p0", "@p1" }, new object[] { i + 1, MaxDoses[i].NumericValue });
            DB.CloseDB();
            DataChanged = false;
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            SaveChanges();
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Read-only users cannot save, so Cancel closes without asking.
            if (DataChanged && !Security.Rights.ReadOnly)
            {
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
            this.lblModule = new Label();
            this.lblMax = new Label();
            this.pnlModules = new Panel();
            this.cmdExit = new Button();
            this.cmdCancel = new Button();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.Location = new Point(6, 6);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new Size(420, 150);
            // 
            // lblModule
            // 
            this.lblModule.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblModule.Location = new Point(6, 160);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new Size(100, 16);
            this.lblModule.Text = "Module";
            this.lblModule.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblMax
            // 
            this.lblMax.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMax.Location = new Point(107, 160);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new Size(100, 16);
            this.lblMax.Text = "Maximum";
            this.lblMax.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlModules
            // 
            this.pnlModules.AutoScroll = true;
            this.pnlModules.BorderStyle = BorderStyle.Fixed3D;
            this.pnlModules.Location = new Point(6, 180);
            this.pnlModules.Name = "pnlModules";
            this.pnlModules.Size = new Size(230, 330);
            this.pnlModules.TabIndex = 0;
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
            this.ClientSize = new Size(432, 580);
            this.ControlBox = false;
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.lblModule);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.pnlModules);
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

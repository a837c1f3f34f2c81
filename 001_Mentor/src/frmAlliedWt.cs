/*
 * Shows the remote formula, the customer and five scale figures in seven label pairs, refreshed
 * every 500 ms from DataEntry and CBWData. Load translates the captions, fills the values once and
 * starts the timer; Done stops the timer and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// The allied loading inputs as the board sees them: the remote formula and customer
    /// (DataEntry.ReadAlliedData) and the weigh-scale figures of the board data.
    /// </summary>
    public class frmAlliedWt : Form
    {
        private Label[] lblText;
        private Label[] lblValue;
        private Button cmdDone;
        private Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public frmAlliedWt()
        {
            InitializeComponent();
        }

        private void frmAlliedWt_Load(object sender, EventArgs e)
        {
            Text = Language.IOMenu[(int)Language.IOMenuItems.AlliedWt];
            lblText[0].Text = Language.GetCakeDataText(Language.LoadData.Formula);
            lblText[1].Text = Language.GetCakeDataText(Language.LoadData.Customer);
            // Rows 0 and 1 already got cake-data captions, so only the remaining five are
            // translated from their English text.
            for (int i = 2; i < lblText.Length; i++)
                lblText[i].Text = Language.TranslateString(null, lblText[i].Text);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            // Filling the values once here avoids blank values during the half second before the
            // timer's first tick.
            timer1_Tick(null, null);
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            UInt16 Formula, Customer;

            DataEntry.ReadAlliedData(out Formula, out Customer);
            lblValue[0].Text = Formula.ToString();
            lblValue[1].Text = Customer.ToString();
            // Weights are kept in tenths.
            lblValue[2].Text = ((double)CBWData.data.ActualWeight / 10).ToString("F1");
            // For example, a stored value of 1234 shows as 123.4.
            lblValue[3].Text = ((double)CBWData.data.DesiredWeight / 10).ToString("F1");
            lblValue[4].Text = CBWData.data.ADVal.ToString();
            lblValue[5].Text = CBWData.data.Tare.ToString();
            lblValue[6].Text = CBWData.data.ScaleFactor.ToString();
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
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

        /// <summary>
        /// Rows are 36 pixels apart, and each value box starts 3 pixels above its caption and is 26
        /// pixels high, so row 6 ends at 259, above Done at 275.
        /// </summary>
        private void InitializeComponent()
        {
            string[] text = { "Formula", "Customer", "Actual Weight", "Desired Weight", "A/D Value", "Tare", "Scale Factor" };
            components = new System.ComponentModel.Container();
            lblText = new Label[text.Length];
            lblValue = new Label[text.Length];
            cmdDone = new Button();
            timer1 = new Timer(components);
            SuspendLayout();

            for (int i = 0; i < text.Length; i++)
            {
                lblText[i] = new Label();
                lblText[i].AutoSize = true;
                lblText[i].Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                lblText[i].Location = new Point(12, 20 + i * 36);
                lblText[i].Name = "lblText" + i.ToString();
                lblText[i].Size = new Size(150, 20);
                lblText[i].Text = text[i];
                lblValue[i] = new Label();
                lblValue[i].BorderStyle = BorderStyle.Fixed3D;
                lblValue[i].Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                lblValue[i].Location = new Point(180, 17 + i * 36);
                lblValue[i].Name = "lblValue" + i.ToString();
                lblValue[i].Size = new Size(100, 26);
                lblValue[i].TextAlign = ContentAlignment.MiddleRight;
                Controls.Add(lblText[i]);
                Controls.Add(lblValue[i]);
            }

            cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDone.Location = new Point(166, 275);
            cmdDone.Name = "cmdDone";
            cmdDone.Size = new Size(114, 43);
            cmdDone.TabIndex = 0;
            cmdDone.Text = "Done";
            cmdDone.UseVisualStyleBackColor = true;
            cmdDone.Click += new EventHandler(cmdDone_Click);

            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(294, 345);
            ControlBox = false;
            Controls.Add(cmdDone);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAlliedWt";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Allied Weight";
            TopMost = true;
            Load += new EventHandler(frmAlliedWt_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

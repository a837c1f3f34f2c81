/*
 * Shows the scale weight, refreshed every half second from CBWData.data, and offers buttons that
 * ask RunCBW to zero or calibrate the scale. The form reads no weight itself. It only formats the
 * value held in CBWData.data, so the figure changes only as that value changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// Weigh-scale zero and calibrate for the loading systems with a scale. The board does the
    /// work; this form sends the keystrokes and shows the weight it reports.
    /// </summary>
    public class frmCalibrate : Form
    {
        private Label lblWeight;
        private Label lblWeightValue;
        private Button cmdZero;
        private Button cmdCalibrate;
        private Button cmdDone;
        private Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public frmCalibrate()
        {
            InitializeComponent();
        }

        private void frmCalibrate_Load(object sender, EventArgs e)
        {
            lblWeight.Text = Language.GetCakeDataText(Language.LoadData.Weight);
            cmdZero.Text = Language.TranslateString(null, cmdZero.Text);
            cmdCalibrate.Text = Language.TranslateString(null, cmdCalibrate.Text);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            // Calling the tick handler directly fills the label at once, instead of leaving it
            // blank for the first 500 ms interval.
            timer1_Tick(null, null);
            timer1.Enabled = true;
        }

        /// <summary>
        /// An ActualWeight of 1234 displays as 123.4. F1 always keeps one decimal place, so 50
        /// displays as 5.0.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Weights are kept in tenths.
            lblWeightValue.Text = ((double)CBWData.data.ActualWeight / 10).ToString("F1");
        }

        private void cmdZero_Click(object sender, EventArgs e)
        {
            RunCBW.ZeroScale();
        }

        private void cmdCalibrate_Click(object sender, EventArgs e)
        {
            RunCBW.CalibrateScale();
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            // The timer is stopped before closing, so no further ticks update the label.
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lblWeight = new Label();
            lblWeightValue = new Label();
            cmdZero = new Button();
            cmdCalibrate = new Button();
            cmdDone = new Button();
            timer1 = new Timer(components);
            SuspendLayout();

            lblWeight.AutoSize = true;
            lblWeight.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblWeight.ForeColor = Color.DarkBlue;
            lblWeight.Location = new Point(12, 20);
            lblWeight.Name = "lblWeight";
            lblWeight.Size = new Size(64, 20);
            lblWeight.TabIndex = 0;
            lblWeight.Text = "Weight";

            lblWeightValue.BorderStyle = BorderStyle.Fixed3D;
            lblWeightValue.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblWeightValue.Location = new Point(150, 17);
            lblWeightValue.Name = "lblWeightValue";
            lblWeightValue.Size = new Size(100, 26);
            lblWeightValue.TabIndex = 1;
            lblWeightValue.TextAlign = ContentAlignment.MiddleRight;

            cmdZero.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdZero.Location = new Point(12, 65);
            cmdZero.Name = "cmdZero";
            cmdZero.Size = new Size(114, 43);
            cmdZero.TabIndex = 2;
            cmdZero.Text = "Zero Scale";
            cmdZero.UseVisualStyleBackColor = true;
            cmdZero.Click += new EventHandler(cmdZero_Click);

            cmdCalibrate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdCalibrate.Location = new Point(136, 65);
            cmdCalibrate.Name = "cmdCalibrate";
            cmdCalibrate.Size = new Size(114, 43);
            cmdCalibrate.TabIndex = 3;
            cmdCalibrate.Text = "Calibrate Scale";
            cmdCalibrate.UseVisualStyleBackColor = true;
            cmdCalibrate.Click += new EventHandler(cmdCalibrate_Click);

            cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDone.Location = new Point(260, 65);
            cmdDone.Name = "cmdDone";
            cmdDone.Size = new Size(114, 43);
            cmdDone.TabIndex = 4;
            cmdDone.Text = "Done";
            cmdDone.UseVisualStyleBackColor = true;
            cmdDone.Click += new EventHandler(cmdDone_Click);

            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(386, 138);
            ControlBox = false;
            Controls.Add(cmdDone);
            Controls.Add(cmdCalibrate);
            Controls.Add(cmdZero);
            Controls.Add(lblWeightValue);
            Controls.Add(lblWeight);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCalibrate";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Calibrate";
            TopMost = true;
            Load += new EventHandler(frmCalibrate_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

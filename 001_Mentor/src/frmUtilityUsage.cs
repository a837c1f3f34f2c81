/*
 * Load reads the zeroed baselines, fills the five values, and starts a one-second timer that
 * recomputes them from the live ProdData totals. Each value is its total minus its baseline, with
 * the weights divided by ten. The two ratios divide water by each weight. Reset moves the
 * baselines, saves them and redraws. Done stops the timer before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// Water and weight since the last utility reset. The baselines are the zeroed values kept
    /// in the config file (ProdData.ReadZeroedWaterAndWeight).
    /// </summary>
    public class frmUtilityUsage : Form
    {
        /// <summary>
        /// lblText[i] and lblValue[i] form one row. Both arrays are built in InitializeComponent
        /// from the same five captions.
        /// </summary>
        private Label[] lblText;
        private Label[] lblValue;
        private Button cmdReset;
        private Button cmdDone;
        private Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public frmUtilityUsage()
        {
            InitializeComponent();
        }

        private void frmUtilityUsage_Load(object sender, EventArgs e)
        {
            // Without the ClearProd right the reset is disabled, as on the productivity form.
            if (!Security.Rights.ClearProd)
                cmdReset.Enabled = false;
            for (int i = 0; i < lblText.Length; i++)
                lblText[i].Text = Language.TranslateString(null, lblText[i].Text);
            Text = Language.StatsMenu[(int)Language.StatMenuItems.Utilities];
            cmdReset.Text = Language.TranslateString(null, cmdReset.Text);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            // The baselines must be loaded before the first FillIn, which subtracts them.
            ProdData.ReadZeroedWaterAndWeight();
            FillIn();
            timer1.Enabled = true;
        }

        private void FillIn()
        {
            double water = ProdData.GetWaterAmount() - ProdData.WaterZero;
            // Weights are kept in tenths.
            double weight = (ProdData.TotalWeight - ProdData.WeightZero) / 10;
            // For example, a nominal total of 12345 with a baseline of 2345 gives 10000 / 10 =
            // 1000.0.
            double nominal = (ProdData.TotalNominalWeight - ProdData.NominalWeightZero) / 10;

            lblValue[0].Text = water.ToString("N1");
            lblValue[1].Text = weight.ToString("N1");
            lblValue[2].Text = nominal.ToString("N1");
            // A zero weight shows 0.00 instead of dividing by zero. Water 250 over weight 100
            // shows "2.50".
            lblValue[3].Text = (weight != 0 ? water / weight : 0).ToString("N2");
            lblValue[4].Text = (nominal != 0 ? water / nominal : 0).ToString("N2");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            FillIn();
        }

        private void cmdReset_Click(object sender, EventArgs e)
        {
            // ResetUtilityUsage restarts the meters and the water baseline; the weights start
            // again from the present totals.
            ProdData.ResetUtilityUsage();
            // The baselines move to the current totals, so the next FillIn shows zero weight.
            ProdData.WeightZero = ProdData.TotalWeight;
            ProdData.NominalWeightZero = ProdData.TotalNominalWeight;
            ProdData.SaveZeroedWaterAndWeight();
            FillIn();
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            // Stopped so the one-second refresh does not keep calling FillIn.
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
        /// Row i sits at y = 20 + 36i, and its value box sits 3 pixels higher so the two line up.
        /// </summary>
        private void InitializeComponent()
        {
            string[] text = { "Water Used", "Weight Washed", "Nominal Weight", "Water / Weight", "Water / Nominal Weight" };
            components = new System.ComponentModel.Container();
            lblText = new Label[text.Length];
            lblValue = new Label[text.Length];
            cmdReset = new Button();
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
                lblText[i].Size = new Size(200, 20);
                lblText[i].Text = text[i];
                lblValue[i] = new Label();
                lblValue[i].BorderStyle = BorderStyle.Fixed3D;
                lblValue[i].Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                lblValue[i].Location = new Point(230, 17 + i * 36);
                lblValue[i].Name = "lblValue" + i.ToString();
                lblValue[i].Size = new Size(130, 26);
                lblValue[i].TextAlign = ContentAlignment.MiddleRight;
                Controls.Add(lblText[i]);
                Controls.Add(lblValue[i]);
            }

            cmdReset.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdReset.Location = new Point(12, 205);
            cmdReset.Name = "cmdReset";
            cmdReset.Size = new Size(114, 43);
            cmdReset.TabIndex = 0;
            cmdReset.Text = "Reset Utility Usage";
            cmdReset.UseVisualStyleBackColor = true;
            cmdReset.Click += new EventHandler(cmdReset_Click);

            cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDone.Location = new Point(246, 205);
            cmdDone.Name = "cmdDone";
            cmdDone.Size = new Size(114, 43);
            cmdDone.TabIndex = 1;
            cmdDone.Text = "Done";
            cmdDone.UseVisualStyleBackColor = true;
            cmdDone.Click += new EventHandler(cmdDone_Click);

            timer1.Interval = 1000;
            timer1.Tick += new EventHandler(timer1_Tick);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(374, 277);
            ControlBox = false;
            Controls.Add(cmdDone);
            Controls.Add(cmdReset);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmUtilityUsage";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Utility Usage";
            TopMost = true;
            Load += new EventHandler(frmUtilityUsage_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

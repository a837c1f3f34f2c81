/*
 * Shows the on/off state of the 24 data-pass outputs as pictures beside their translated names.
 * Load works out the first relay index from the configured board count, draws the pictures once
 * and starts a half-second timer. Each tick rereads the outputs and repaints every picture, until
 * Done stops the timer and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// The 24 data-pass outputs (drycode, cooldown, destination, pressure, customer bits) and
    /// their state. The data-pass board is the 24-output board after the configured output
    /// boards; output boards start at cbit 121, so its outputs are relay[120 + 24 * boards + i].
    /// </summary>
    public class frmDataPass : Form
    {
        private const int NumOfOutputs = 24;
        private Panel[] pnlOut;
        private Button cmdDone;
        private Timer timer1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Relay index of output 0. With 2 output boards it is 120 + 48 = 168, so outputs 0 to 23
        /// read relay[168] to relay[191].
        /// </summary>
        private int FirstRelay;

        public frmDataPass()
        {
            InitializeComponent();
        }

        private void frmDataPass_Load(object sender, EventArgs e)
        {
            string[] DataPassOutputText = new string[NumOfOutputs];

            Text = Language.IOMenu[(int)Language.IOMenuItems.DataPass];
            Language.FillInDataPassOutputsText(DataPassOutputText);
            for (int i = 0; i < NumOfOutputs; i++)
                pnlOut[i].Controls[1].Text = DataPassOutputText[i];
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            // Set before the first tick, which indexes relay from it.
            FirstRelay = 120 + 24 * Config.hconfig.NumOfOutBoards;
            // Drawn once here so the pictures are current before the first 500 ms tick.
            timer1_Tick(null, null);
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Refreshes Cbits.relay before it is read below.
            Mentor.Cbits.ReadStandardOutputs();
            for (int i = 0; i < NumOfOutputs; i++)
            {
                PictureBox pb = (PictureBox)pnlOut[i].Controls[0];
                // Any value above 0 counts as on.
                if (Mentor.Cbits.relay[FirstRelay + i] > 0)
                    pb.Image = Mentor.Properties.Resources.OutputOn;
                else
                    pb.Image = Mentor.Properties.Resources.OutputOff;
            }
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            // Stopped first so no tick runs while the form closes.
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
        /// Builds the 24 panels whose child order Load and the tick index by. The timer is added to
        /// components so that Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlOut = new Panel[NumOfOutputs];
            cmdDone = new Button();
            timer1 = new Timer(components);
            SuspendLayout();

            // Three columns of eight, each point a picture box [0] and a name label [1].
            for (int i = 0; i < NumOfOutputs; i++)
            {
                pnlOut[i] = new Panel();
                pnlOut[i].Location = new Point(12 + (i / 8) * 250, 12 + (i % 8) * 38);
                pnlOut[i].Name = "pnlOut" + i.ToString();
                pnlOut[i].Size = new Size(238, 35);
                PictureBox pic = new PictureBox();
                pic.Location = new Point(1, 1);
                pic.Size = new Size(36, 32);
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.Image = Mentor.Properties.Resources.OutputOff;
                Label lbl = new Label();
                lbl.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                lbl.Location = new Point(45, 8);
                lbl.Size = new Size(190, 16);
                pnlOut[i].Controls.Add(pic);
                pnlOut[i].Controls.Add(lbl);
                Controls.Add(pnlOut[i]);
            }

            cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDone.Location = new Point(628, 330);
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
            ClientSize = new Size(756, 401);
            ControlBox = false;
            Controls.Add(cmdDone);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDataPass";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Data Pass";
            TopMost = true;
            Load += new EventHandler(frmDataPass_Load);
            ResumeLayout(false);
        }
    }
}

/*
 * Shows a translated message in a window with no control box. The constructor translates the text
 * and starts the timer, so the countdown begins when the form is built, not when it is shown. A
 * click on the message label, which fills the window, closes it early.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// A small message window that closes itself after the given number of milliseconds.
    /// </summary>
    public class frmMessage : Form
    {
        private Label lblMessage;
        private Timer tmrClose;
        private System.ComponentModel.IContainer components = null;

        public frmMessage(string Message, int Milliseconds)
        {
            InitializeComponent();
            lblMessage.Text = Language.TranslateString(null, Message);
            // Timer.Interval rejects values below 1, so Milliseconds must be at least 1.
            tmrClose.Interval = Milliseconds;
            tmrClose.Enabled = true;
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first keeps it from ticking again while the form closes.
            tmrClose.Enabled = false;
            Close();
        }

        private void lblMessage_Click(object sender, EventArgs e)
        {
            tmrClose.Enabled = false;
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
            lblMessage = new Label();
            tmrClose = new Timer(components);
            SuspendLayout();

            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblMessage.ForeColor = Color.DarkBlue;
            lblMessage.Name = "lblMessage";
            lblMessage.TabIndex = 0;
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            lblMessage.Click += new EventHandler(lblMessage_Click);

            tmrClose.Tick += new EventHandler(tmrClose_Tick);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 100);
            ControlBox = false;
            Controls.Add(lblMessage);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMessage";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ResumeLayout(false);
        }
    }
}

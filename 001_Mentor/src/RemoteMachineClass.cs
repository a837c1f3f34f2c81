/*
 * Keeps an ordered list of remote-machine panels and builds each one's child controls when it is
 * added. The first panel goes straight onto the host form at a fixed spot; every later panel goes
 * into the host panel, in a row from left to right. Each panel is created hidden, so showing it is
 * left to the caller. Panels are removed last-in-first-out from the same container they were added
 * to.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace Mentor
{
    /// <summary>
    /// Maintains a collection of Remote Machines
    /// </summary>
    public class RemoteMachineClass : CollectionBase
    {
        /// <summary>
        /// Holds the second and later panels; the first panel goes on HostForm instead.
        /// </summary>
        private readonly Panel HostPanel;
        private readonly Form HostForm;

        public RemoteMachineClass(Form frmHost, Panel host)
        {
            HostPanel = host;
            HostForm = frmHost;
        }
        /// <summary>
        /// Adds the panel to the list before anything else, so Count already includes it. Count
        /// then picks the container and position and sets every Tag, which is 1-based.
        /// </summary>
        public Panel AddNewPanel()
        {
            Panel Pnl = new Panel();

            List.Add(Pnl);
            if (Count == 1) HostForm.Controls.Add(Pnl);
            else HostPanel.Controls.Add(Pnl);
            Pnl.Visible = false;
            Pnl.BorderStyle = BorderStyle.None;
            Pnl.Width = 180;
            Pnl.Height = 244;
            Pnl.BackgroundImageLayout = ImageLayout.Zoom;
            if (Count == 1)
            {
                Pnl.Top = 368;
                Pnl.Left = 1661;
            }
            else
            {
                Pnl.Top = 10;
                // Second and later panels sit in a row at 190-pixel steps: the second panel (Count
                // 2) gets Left 5, the third gets 195, the fourth 385.
                Pnl.Left = ((Count - 2) * 190) + 5;
            }
            Pnl.Tag = Count;
            Pnl.BackColor = Config.BackColor;
            Pnl.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            Pnl.AutoSize = false;
            Pnl.Name = "pnlRemoteMachine";

            // Child index 0 is the machine number label; its text is left empty here.
            System.Windows.Forms.Label MachNumLabel = new System.Windows.Forms.Label();
            Pnl.Controls.Add(MachNumLabel);
            MachNumLabel.Width = 85;
            MachNumLabel.Height = 16;
            MachNumLabel.Top = 48;
            MachNumLabel.Left = 42;
            MachNumLabel.Tag = Count;
            MachNumLabel.BackColor = Color.Transparent;
            MachNumLabel.ForeColor = Color.White;
            MachNumLabel.Font = new System.Drawing.Font(MachNumLabel.Font.FontFamily, 9, MachNumLabel.Font.Style);
            MachNumLabel.TextAlign = ContentAlignment.MiddleCenter;

            // Child index 1 is a framed display area holding a monospaced label for status text.
            Panel pnlDisplay = new Panel();
            Pnl.Controls.Add(pnlDisplay);
            pnlDisplay.Width = 170;
            pnlDisplay.Height = 34;
            pnlDisplay.Top = 199;
            pnlDisplay.Left = 5;
            pnlDisplay.BorderStyle = BorderStyle.FixedSingle;
            pnlDisplay.BackgroundImage = Mentor.Properties.Resources.Opaque;
            pnlDisplay.BackgroundImageLayout = ImageLayout.Stretch;
            pnlDisplay.BackColor = Color.Transparent;
            pnlDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            pnlDisplay.AutoSize = false;
            pnlDisplay.Name = "DisplayPanel";

            Label lblDisplay = new Label();
            pnlDisplay.Controls.Add(lblDisplay);
            lblDisplay.Width = 170;
            lblDisplay.Height = 34;
            lblDisplay.Top = 0;
            lblDisplay.Left = 0;
            lblDisplay.Tag = Count;
            lblDisplay.BorderStyle = BorderStyle.None;
            lblDisplay.BackColor = Color.Transparent;
            lblDisplay.ForeColor = Color.Black;
            lblDisplay.TextAlign = ContentAlignment.TopLeft;
            lblDisplay.Font = new System.Drawing.Font("Courier New", 9.75F, FontStyle.Regular);
            return (Pnl);
        }
        public Panel this[int Index]
        {
            get
            {
                return ((Panel)List[Index]);
            }
        }
        /// <summary>
        /// Removes only the newest panel and does nothing on an empty list. When one panel is left,
        /// Count is 1, so it is taken off HostForm, which is where AddNewPanel put it.
        /// </summary>
        public void Remove()
        {
            if (Count > 0)
            {
                if (Count == 1) HostForm.Controls.Remove(this[Count - 1]);
                else HostPanel.Controls.Remove(this[Count - 1]);
                List.RemoveAt(Count - 1);
            }
        }
    }
}

/*
 * Shows a live table of the modulating valve values held by PulseFlowInfo, one row per valve. Load
 * translates the headings and caps the valve count. It then adds one blank nine-cell row per
 * valve, fills them once and starts the 500 ms timer. Each tick reads fresh data and rewrites
 * every cell in place. Done stops the timer before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// Modulating valve debug: the board's PulseFlowInfo.ModValveData for each configured valve
    /// (Config.Constants[NumPulseFlow], ten at most), read again every tick as frmPFDebug does.
    /// </summary>
    public class frmModVlvDebug : Form
    {
        private ListView lstValves;
        private Button cmdDone;
        private Timer timer1;
        private System.ComponentModel.IContainer components = null;
        private int NumOfValves;

        public frmModVlvDebug()
        {
            InitializeComponent();
        }

        private void frmModVlvDebug_Load(object sender, EventArgs e)
        {
            Text = Language.IOMenu[(int)Language.IOMenuItems.ModValve];
            foreach (ColumnHeader c in lstValves.Columns)
                c.Text = Language.TranslateString(null, c.Text);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);

            NumOfValves = Config.Constants[(int)ConstList.NumPulseFlow];
            // The cap keeps the tick from indexing past the end of ModValveData; for example, a
            // configured 12 with an 8-element array shows 8 rows.
            if (NumOfValves > PulseFlowInfo.ModValveData.Length)
                NumOfValves = PulseFlowInfo.ModValveData.Length;
            for (int i = 0; i < NumOfValves; i++)
                lstValves.Items.Add(new ListViewItem(new string[9]));
            // The first fill runs at once rather than waiting 500 ms for the first tick.
            timer1_Tick(null, null);
            // With no valves there is nothing to refresh, so the timer stays off.
            if (NumOfValves != 0)
                timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            PulseFlowInfo.ReadModValveData();
            for (int i = 0; i < NumOfValves; i++)
            {
                PulseFlowInfo.ModValveDataStruct v = PulseFlowInfo.ModValveData[i];
                ListViewItem item = lstValves.Items[i];
                // Module and cbit are kept one lower than the numbers shown elsewhere.
                item.SubItems[0].Text = (i + 1).ToString();
                item.SubItems[1].Text = (v.Module + 1).ToString();
                item.SubItems[2].Text = (v.Cbit + 1).ToString();
                item.SubItems[3].Text = v.FlowMeter.ToString();
                item.SubItems[4].Text = v.CPG.ToString();
                item.SubItems[5].Text = v.DesiredFlow.ToString();
                item.SubItems[6].Text = v.ValvePosition.ToString();
                item.SubItems[7].Text = v.CPM.ToString();
                item.SubItems[8].Text = v.Counts.ToString();
            }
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lstValves = new ListView();
            cmdDone = new Button();
            timer1 = new Timer(components);
            SuspendLayout();

            foreach (string s in new string[] { "Valve", "Module", "Cbit", "Flow Meter", "CPG", "Desired Flow", "Position", "CPM", "Counts" })
                lstValves.Columns.Add(s, 90, HorizontalAlignment.Right);
            lstValves.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lstValves.FullRowSelect = true;
            lstValves.GridLines = true;
            lstValves.Location = new Point(12, 12);
            lstValves.Name = "lstValves";
            lstValves.Size = new Size(820, 300);
            lstValves.TabIndex = 0;
            lstValves.View = View.Details;

            cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDone.Location = new Point(718, 325);
            cmdDone.Name = "cmdDone";
            cmdDone.Size = new Size(114, 43);
            cmdDone.TabIndex = 1;
            cmdDone.Text = "Done";
            cmdDone.UseVisualStyleBackColor = true;
            cmdDone.Click += new EventHandler(cmdDone_Click);

            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(844, 395);
            ControlBox = false;
            Controls.Add(cmdDone);
            Controls.Add(lstValves);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmModVlvDebug";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Modulating Valves";
            TopMost = true;
            Load += new EventHandler(frmModVlvDebug_Load);
            ResumeLayout(false);
        }
    }
}

/*
 * Lets the user view and edit a flow meter counts value for up to ten modulating valves, each
 * shown as a group box with its Cbit and Module labels. On Load, SetUpArrays gathers the
 * designer's numbered controls into arrays indexed by valve number minus one. Groups past the
 * configured valve count are then hidden, and the labels and text boxes of the rest are filled
 * from PulseFlowInfo and Cbits. Save & Exit writes each shown valve's value back through
 * Cbits.SaveModValveCPG and sends the dependent data sets. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace Mentor
{
    public partial class frmModVlvConfig : Form
    {
        /// <summary>
        /// Index n holds the control for "Valve n+1". These stay null until SetUpArrays runs in the
        /// Load handler, so SaveData and the Load loop depend on Load having run first.
        /// </summary>
        private NumericTextBox[] txtFlowMeterCounts;
        private Label[] lblCbitNum;
        private Label[] lblModNum;
        private Label[] lblFlowMeterCounts;

        /******************************************************************************************************/
        public frmModVlvConfig()
        {
            InitializeComponent();
        }

        /******************************************************************************************************/
        private void SetUpArrays()
        {
            // Length 10 matches the ten valve group boxes built by the designer; every element is
            // assigned below.
            txtFlowMeterCounts = new NumericTextBox[10];
            lblCbitNum = new Label[10];
            lblModNum = new Label[10];
            lblFlowMeterCounts = new Label[10];

            txtFlowMeterCounts[0] = txtFlowMeterCounts1;
            txtFlowMeterCounts[1] = txtFlowMeterCounts2;
            txtFlowMeterCounts[2] = txtFlowMeterCounts3;
            txtFlowMeterCounts[3] = txtFlowMeterCounts4;
            txtFlowMeterCounts[4] = txtFlowMeterCounts5;
            txtFlowMeterCounts[5] = txtFlowMeterCounts6;
            txtFlowMeterCounts[6] = txtFlowMeterCounts7;
            txtFlowMeterCounts[7] = txtFlowMeterCounts8;
            txtFlowMeterCounts[8] = txtFlowMeterCounts9;
            txtFlowMeterCounts[9] = txtFlowMeterCounts10;

            lblCbitNum[0] = lblCbitNum1;
            lblCbitNum[1] = lblCbitNum2;
            lblCbitNum[2] = lblCbitNum3;
            lblCbitNum[3] = lblCbitNum4;
            lblCbitNum[4] = lblCbitNum5;
            lblCbitNum[5] = lblCbitNum6;
            lblCbitNum[6] = lblCbitNum7;
            lblCbitNum[7] = lblCbitNum8;
            lblCbitNum[8] = lblCbitNum9;
            lblCbitNum[9] = lblCbitNum10;

            lblModNum[0] = lblModNum1;
            lblModNum[1] = lblModNum2;
            lblModNum[2] = lblModNum3;
            lblModNum[3] = lblModNum4;
            lblModNum[4] = lblModNum5;
            lblModNum[5] = lblModNum6;
            lblModNum[6] = lblModNum7;
            lblModNum[7] = lblModNum8;
            lblModNum[8] = lblModNum9;
            lblModNum[9] = lblModNum10;

            lblFlowMeterCounts[0] = lblFlowMeterCounts1;
            lblFlowMeterCounts[1] = lblFlowMeterCounts2;
            lblFlowMeterCounts[2] = lblFlowMeterCounts3;
            lblFlowMeterCounts[3] = lblFlowMeterCounts4;
            lblFlowMeterCounts[4] = lblFlowMeterCounts5;
            lblFlowMeterCounts[5] = lblFlowMeterCounts6;
            lblFlowMeterCounts[6] = lblFlowMeterCounts7;
            lblFlowMeterCounts[7] = lblFlowMeterCounts8;
            lblFlowMeterCounts[8] = lblFlowMeterCounts9;
            lblFlowMeterCounts[9] = lblFlowMeterCounts10;
        }

        /******************************************************************************************************/
        private void SaveData()
        {
            // Config.Constants[NumPulseFlow] is the valve count and must stay at or below 10, the length of
            // the control arrays; a larger value indexes past them.
            for (int n = 0; n < Config.Constants[(int)ConstList.NumPulseFlow]; ++n)
            {
                // The cast to ushort cannot lose data for in-range entries, because the designer
                // caps each box at MaximumValue 255. A box hidden because its valve has no flow
                // meter is still saved, carrying the value its Text was given on load.
                Cbits.SaveModValveCPG(n, (ushort)txtFlowMeterCounts[n].NumericValue);
            }

            // The per-valve values are stored first, then sent here followed by the cake, formula
            // and dynamic Cbit data.
            Cbits.SendModValveConfig();
            CakeData.SendCakeData();
            Cbits.SendFormulaData();
            Cbits.SendDynamicCbitData();
        }

        /******************************************************************************************************/
        private void cmdDone_Click(object sender, EventArgs e)
        {
            // Saving happens before Close so the values are read from the text boxes while the
            // form still exists.
            SaveData();
            Close();
        }

        /******************************************************************************************************/
        private void DisableGroups()
        {
            // Each test is independent, so every group whose valve number exceeds the count is
            // hidden. With a count of 4, groups 5 to 10 are hidden and 1 to 4 stay; a count of 0
            // hides all ten.
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 10)
            {
                grpValve10.Enabled = false;
                grpValve10.Visible = false;
            }
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 9)
            {
                grpValve9.Enabled = false;
                grpValve9.Visible = false;
            }
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 8)
            {
                grpValve8.Enabled = false;
                grpValve8.Visible = false;
            }
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 7)
            {
                grpValve7.Enabled = false;
                grpValve7.Visible = false;
            }
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 6)
            {
                grpValve6.Enabled = false;
                grpValve6.Visible = false;
            }
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 5)
            {
                grpValve5.Enabled = false;
                grpValve5.Visible = false;
            }
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 4)
            {
                grpValve4.Enabled = false;
                grpValve4.Visible = false;
            }
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 3)
            {
                grpValve3.Enabled = false;
                grpValve3.Visible = false;
            }
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 2)
            {
                grpValve2.Enabled = false;
                grpValve2.Visible = false;
            }
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 1)
            {
                grpValve1.Enabled = false;
                grpValve1.Visible = false;
            }
        }

        /******************************************************************************************************/
        private void frmModVlvConfig_Load(object sender, EventArgs e)
        {
            SetUpArrays();

            DisableGroups();

            // The loop uses the same bound as SaveData, so exactly the valves shown here are the
            // ones saved.
            for (int n = 0; n < Config.Constants[(int)ConstList.NumPulseFlow]; ++n)
            {
                lblCbitNum[n].Text = PulseFlowInfo.ModValveData[n].Cbit.ToString();
                lblModNum[n].Text = PulseFlowInfo.ModValveData[n].Module.ToString();

                // A valve with FlowMeter 0 keeps its group visible for the Cbit and Module numbers
                // but hides the counts box and its caption.
                if (PulseFlowInfo.ModValveData[n].FlowMeter == 0)
                {
                    txtFlowMeterCounts[n].Enabled = false;
                    txtFlowMeterCounts[n].Visible = false;
                    lblFlowMeterCounts[n].Visible = false;
                }

                //Read the current Cpg value.
                txtFlowMeterCounts[n].Text = Cbits.GetModValveCPG(n).ToString();
            }

            // Valves 6 to 10 sit in the right column at x 293. With fewer than six valves, only
            // the left column is used (12 + 266 = 278 pixels wide), so the form is narrowed to 294
            // to drop the empty right column.
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 6)
                Width = 294;

            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdDone, Language.CommandButtons.SaveAndExit);

            // Read-only users can view values but cannot save; Cancel stays enabled so the form
            // can still be closed.
            if (Security.Rights.ReadOnly)
                cmdDone.Enabled = false;
        }

        /******************************************************************************************************/
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling SaveData, so any edits in the text boxes are discarded and
            // nothing is sent.
            Close();
        }
    }
}

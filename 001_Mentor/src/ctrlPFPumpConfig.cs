/*
 * Edits one pulse-flow pump, chosen by index, against shared data in PulseFlowInfo and Cbits. On
 * Load it shows the pump's cbit and module range, picks split, pumped or alternate mode from the
 * stored flags, fills the text boxes and translates the labels. Only after that are the change
 * handlers hooked up, so DataChanged marks edits made by the user. Save writes the mode and
 * numbers back, persists and rebuilds PulseFlowInfo, and then sends module valve, cake, formula
 * and dynamic cbit data.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Mentor
{
    public partial class ctrlPFPumpConfig : UserControl
    {
        /// <summary>
        /// Zero-based pump index, shown to the user as one higher, so index 0 appears as "Pump 1".
        /// </summary>
        int PumpIndex;
        /// <summary>
        /// Set by any text or radio change after Load; nothing in this control clears it.
        /// </summary>
        public bool DataChanged;

        public ctrlPFPumpConfig(int WhichPump)
        {
            PumpIndex = WhichPump;
            InitializeComponent();
        }

        private void ctrlPFPumpConfig_Load(object sender, EventArgs e)
        {
            grpPump.Text = "Pump " + (PumpIndex + 1).ToString();
            lblCbitNum.Text = PulseFlowInfo.ValveCbit[PumpIndex].ToString();
            lblStartModNum.Text = PulseFlowInfo.StartMod[PumpIndex].ToString();
            lblEndModNum.Text = PulseFlowInfo.EndMod[PumpIndex].ToString();

            // If this pump is set for Pulse Flow from 2 modules or it is bang switched, force it to split mode 
            if ((PulseFlowInfo.StartMod[PumpIndex] == 1 && PulseFlowInfo.EndMod[PumpIndex] == 1) || PulseFlowInfo.EndMod[PumpIndex] == Config.hconfig.NumOfModules || PulseFlowInfo.EndMod[PumpIndex] == Config.hconfig.NumOfModules - 1)
            {
                // Split is forced when both modules are 1, or when the end module is the last or
                // second-to-last module; e.g. with 12 modules, an end module of 11 or 12. The
                // pumped settings are hidden and the mode buttons locked.
                pnlPumpedCfg.Enabled = false;
                pnlPumpedCfg.Visible = false;
                pnlPumpType.Enabled = false;
                radioSplit.Checked = true;
            }
            else if (!PulseFlowInfo.PumpedFlow[PumpIndex])
            {
                // Not pumped: the count offset and flow percent boxes stay empty and disabled, and
                // AltFlow picks between the other two modes.
                pnlPumpedCfg.Enabled = false;

                if (PulseFlowInfo.AltFlow[PumpIndex])
                    radioAlt.Checked = true;
                else
                    radioSplit.Checked = true;
            }
            else
            {
                radioPumped.Checked = true;

                txtCountOffset.Text = PulseFlowInfo.CountOffset[PumpIndex].ToString();
                txtFlowPercent.Text = PulseFlowInfo.FlowPercent[PumpIndex].ToString();
            }

            // The counts value is looked up through the valve found for one less than the cbit
            // number, the same lookup Save uses when writing it back.
            txtFlowMeterCounts.Text = Cbits.GetModValveCPG(PulseFlowInfo.FindModValve(PulseFlowInfo.ValveCbit[PumpIndex] - 1)).ToString();

            // Subscribing only now keeps the Checked and Text assignments above from setting
            // DataChanged.
            radioAlt.CheckedChanged += new EventHandler(radioAlt_CheckedChanged);
            radioPumped.CheckedChanged += new EventHandler(radioPumped_CheckedChanged);
            txtFlowPercent.TextChanged += new EventHandler(txtFlowPercent_TextChanged);
            txtCountOffset.TextChanged += new EventHandler(txtCountOffset_TextChanged);
            txtFlowMeterCounts.TextChanged += new EventHandler(txtFlowMeterCounts_TextChanged);
            Language.TranslateControls(pnlPumpedCfg);
            Language.TranslateControls(pnlPumpType);
            // If the language database cannot be opened, these three labels keep their designer
            // text.
            OleDbConnection DBConn = Language.OpenLanguageDB();
            if (DBConn != null)
            {
                lblFlowMeterCounts.Text = Language.TranslateString(DBConn, lblFlowMeterCounts.Text);
                lblStartMod.Text = Language.TranslateString(DBConn, lblStartMod.Text);
                lblEndMod.Text = Language.TranslateString(DBConn, lblEndMod.Text);

                DBConn.Close();
            }
            // Set last and outside the translated panels, so the pump name from PulseFlowInfo
            // replaces the "Zone" text without translation.
            lblZone.Text = PulseFlowInfo.GetPumpName(PumpIndex);
        }

        private void txtFlowMeterCounts_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        private void txtCountOffset_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        private void txtFlowPercent_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        private void radioPumped_CheckedChanged(object sender, EventArgs e)
        {
            pnlPumpedCfg.Enabled = true;
            DataChanged = true;
        }

        private void radioSplit_CheckedChanged(object sender, EventArgs e)
        {
            pnlPumpedCfg.Enabled = true;
            DataChanged = true;
        }

        private void radioAlt_CheckedChanged(object sender, EventArgs e)
        {
            pnlPumpedCfg.Enabled = true;
            DataChanged = true;
        }

        public void Save()
        {
            if (radioPumped.Checked)
            {
                PulseFlowInfo.PumpedFlow[PumpIndex] = true;
                PulseFlowInfo.AltFlow[PumpIndex] = false;

                try
                {
                    // A blank or non-numeric entry falls back to 0 here and to 100 for flow
                    // percent below.
                    PulseFlowInfo.CountOffset[PumpIndex] = int.Parse(txtCountOffset.Text);
                }
                catch
                {
                    PulseFlowInfo.CountOffset[PumpIndex] = 0;
                }

                try
                {
                    PulseFlowInfo.FlowPercent[PumpIndex] = int.Parse(txtFlowPercent.Text);
                }
                catch
                {
                    PulseFlowInfo.FlowPercent[PumpIndex] = 100;
                }
            }
            else
            {
                // For split or alternate mode, CountOffset and FlowPercent keep their earlier
                // stored values.
                PulseFlowInfo.PumpedFlow[PumpIndex] = false;
                if (radioAlt.Checked)
                    PulseFlowInfo.AltFlow[PumpIndex] = true;
                else
                    PulseFlowInfo.AltFlow[PumpIndex] = false;
            }

            // NumericValue is cast to ushort; the designer sets this box's MaximumValue to 255.
            Cbits.SaveModValveCPG(PulseFlowInfo.FindModValve(PulseFlowInfo.ValveCbit[PumpIndex] - 1), (ushort)txtFlowMeterCounts.NumericValue);
            // Stored data is saved and rebuilt before any of the send calls below run.
            PulseFlowInfo.Save();
            PulseFlowInfo.FillInPulseFlowInfo();
            Cbits.SendModValveConfig();

            // These sends go out on every Save, whether or not DataChanged is set.
            CakeData.SendCakeData();
            Cbits.SendFormulaData();
            Cbits.SendDynamicCbitData();
        }

    }
}

/*
 * Edits the flow settings of one module and the settings shared by all modules: the water-source
 * names, the makeup water source and two LDI cbits. On load it fills lookup arrays that the
 * ListTextBox controls share as their choices. It then reads the stored settings through
 * ValvesAndFlow and the Milanex database, and clears the dirty flags that filling the boxes
 * raised. Unsaved module edits are tracked only by whether the save-module button is enabled, and
 * they are written to record ModNum+1. Shared edits are tracked by DataChanged and written to
 * record 0 on Save & Exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

namespace Mentor
{
    public partial class frmConfigFlow : Form
    {
        /// <summary>
        /// Module picker drawn at (5,5) on this form; its selection event drives ChangeModule.
        /// </summary>
        private ModuleMenu mMenu;

        /// <summary>
        /// Zero-based index of the shown module; stored flow records and cbit queries use ModNum+1,
        /// and ModNum+2 for the following module.
        /// </summary>
        private int ModNum;
        /// <summary>
        /// Size of the LDI arrays: 16 cbits per configured module plus the "(None)" entry at index
        /// 0.
        /// </summary>
        private int MaxCbits;
        private int[] WaterSourceNum;
        private int[] HeatExchangerNum;
        private string[] HeatExchangerText;
        private string[] WaterSourceNames;
        /// <summary>
        /// Module cbit choices, 33 slots: index 0 is "(None)", then up to 32 cbits from this module
        /// and the next one.
        /// </summary>
        private int[] CbitNums;
        private string[] CbitNames;
        private string[] DisplayedCbitNum;
        /// <summary>
        /// Op codes kept in the same order as the list entries, so SaveModuleInfo can look them up
        /// by the selected index.
        /// </summary>
        private int[] CbitOpCodes;
        private int[] FlowToValues;
        private string[] FlowToText;
        /// <summary>
        /// Set by edits to the shared water and LDI fields; module fields use the save-module
        /// button instead.
        /// </summary>
        private bool DataChanged;
        /// <summary>
        /// Set once module info has been saved, so Cancel still asks for the modules to be redrawn.
        /// </summary>
        private bool NeedToRedraw;
        private int[] LDICbitNums;
        private string[] LDICbitNames;
        private string[] LDIDisplayedCbitNum;

        public frmConfigFlow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Points a box at the shared module cbit arrays; count is the number of filled entries,
        /// including "(None)", so stale slots past it are not offered.
        /// </summary>
        private void AssignCbitList(ListTextBox lbox, int count)
        {
            lbox.NumberOfItems = count;
            lbox.List = CbitNames;
            lbox.ReturnedValues = CbitNums;
            lbox.DisplayedText = DisplayedCbitNum;
        }

        /// <summary>
        /// Same as AssignCbitList, but uses the LDI arrays, which cover every module.
        /// </summary>
        private void AssignLDICbitList(ListTextBox lbox, int count)
        {
            lbox.NumberOfItems = count;
            lbox.List = LDICbitNames;
            lbox.ReturnedValues = LDICbitNums;
            lbox.DisplayedText = LDIDisplayedCbitNum;
        }

        /// <summary>
        /// Shows the value as three digits, e.g. 7 becomes "007", matching the DisplayedCbitNum
        /// entries.
        /// </summary>
        private void AssignCbitValue(ListTextBox lbox, int value)
        {
            lbox.Text = value.ToString("D3");
            lbox.NumericValue = value;
        }

        /// <summary>
        /// Water values are zero-based source numbers and the name table is shifted by one for
        /// "(None)": value 2 shows WaterSourceNames[3]. Any negative value shows "(None)" and is
        /// normalised to -1. The table has 8 entries, so the value must be at most 6.
        /// </summary>
        private void AssignWaterValue(ListTextBox lbox, int value)
        {
            if (value >= 0)
            {
                lbox.Text = WaterSourceNames[value + 1];
                lbox.NumericValue = value;
            }
            else
            {
                lbox.Text = WaterSourceNames[0];
                lbox.NumericValue = -1;
            }
        }

        /// <summary>
        /// Out-of-range values fall back to 0, "None". NumericValue is set before Text because
        /// setting Text fires txtHeatExchanger_TextChanged, which reads NumericValue to enable or
        /// disable valve 3.
        /// </summary>
        private void AssignHeatExchValue(ListTextBox lbox,int value)
        {
            if (value<0 || value>4) value = 0;
            lbox.NumericValue = value;
            lbox.Text = HeatExchangerText[value];
        }

        private void FillInModuleData()
        {
            int k, ModuleNumber;
            OleDbDataReader dataReader;
            OleDbCommand m_cmd;
            ValvesAndFlow.FlowInfoClass FlowInfo;

            m_cmd = new OleDbCommand();

            // Slot 0 is the "(None)" choice; a stored cbit of -1 becomes 0 in the box and lands
            // here.
            CbitNums[0] = 0; DisplayedCbitNum[0] = "000";
            CbitNames[0] = "(None)";
            CbitOpCodes[0] = 0;
            // Loads cbits of this module and the next one, leaving out op code 200, with this
            // module's rows first.
            dataReader = MilanexDB.OpenQuery(m_cmd,"SELECT [Module Number],[Cbit Number],[Cbit Name],[Op Code] FROM CbitTable "
                                                + "WHERE ((([Module Number] =" + (ModNum+1).ToString()
                                                + ") or ([Module Number] =" + (ModNum + 2).ToString()
                                                + ")) and([Op Code] <> 200)) "
                                                + "ORDER BY [Module Number];");
            k = 1;
            // Stops at 33 so the fixed-size arrays cannot overflow, even if the query returns more
            // rows.
            while (dataReader.Read() && k < 33)
            {
                CbitNums[k] = MilanexDB.GetInt(dataReader, 1);
                DisplayedCbitNum[k] = CbitNums[k].ToString("D3");
                ModuleNumber = MilanexDB.GetInt(dataReader, 0);
                CbitNames[k] = "Module " + ModuleNumber.ToString("D2") + ": " + dataReader.GetString(2);
                // Cbits of the following module return values offset by 16, while the displayed
                // number stays raw. For example, its cbit 3 shows "003" but returns 19.
                if (ModuleNumber == ModNum + 2) CbitNums[k] += 16;
                CbitOpCodes[k] = MilanexDB.GetInt(dataReader, 3);
                k++;
            }
            dataReader.Close();

            AssignCbitList(txtDrain1, k);
            AssignCbitList(txtDrain2, k);
            AssignCbitList(txtValve1, k);
            AssignCbitList(txtValve2, k);
            AssignCbitList(txtValve3, k);
            AssignCbitList(txtFlowNot, k);

            FlowInfo = new ValvesAndFlow.FlowInfoClass();
            // Record numbers are one-based here; record 0 holds the shared water settings read in
            // FillInWaterData.
            ValvesAndFlow.GetFlowInfo(ModNum + 1, ref FlowInfo);

            // Stored cbits are one less than the box values, so stored -1 shows as "000",
            // "(None)", and stored 18 shows as "019". SaveModuleInfo subtracts the 1 again.
            AssignCbitValue(txtDrain1, FlowInfo.Drain1Cbit + 1);
            AssignCbitValue(txtDrain2, FlowInfo.Drain2Cbit + 1);
            AssignCbitValue(txtValve1, FlowInfo.Valve1Cbit + 1);
            AssignCbitValue(txtValve2, FlowInfo.Valve2Cbit + 1);
            AssignCbitValue(txtValve3, FlowInfo.Valve3Cbit + 1);
            AssignCbitValue(txtFlowNot, FlowInfo.FlowNotBit + 1);

            AssignWaterValue(txtValve1Water, FlowInfo.Valve1Water);
            AssignWaterValue(txtValve2Water, FlowInfo.Valve2Water);
            AssignWaterValue(txtValve3Water, FlowInfo.Valve3Water);

            AssignHeatExchValue(txtHeatExchanger,FlowInfo.HeatExchangerInput);

            // FlowTo indexes FlowToText directly, so it must lie below MaxFlowToDestinations.
            txtFlowTo.Text = FlowToText[FlowInfo.FlowTo];
            txtFlowTo.NumericValue = FlowInfo.FlowTo;
        }

        private void FillInWaterData()
        {
            int k;
            OleDbDataReader dataReader;
            OleDbCommand m_cmd;

            m_cmd = new OleDbCommand();
            
            LDICbitNums[0] = 0; LDIDisplayedCbitNum[0] = "000";
            LDICbitNames[0] = "(None)";
            dataReader = MilanexDB.OpenQuery(m_cmd, "SELECT [Module Number],[Cbit Number],[Cbit Name] FROM CbitTable "
                                                + "WHERE ([Op Code] <> 200) "
                                                + "ORDER BY [Module Number];");
            k = 1;
            // Every module's cbits are offered, with no +16 offset, capped by the size of the LDI
            // arrays.
            while (dataReader.Read() && k < MaxCbits)
            {
                LDICbitNums[k] = MilanexDB.GetInt(dataReader, 1);
                LDIDisplayedCbitNum[k] = LDICbitNums[k].ToString("D3");
                LDICbitNames[k] = "Module " + MilanexDB.GetInt(dataReader, 0).ToString("D2") + ": " + dataReader.GetString(2);
                k++;
            }
            dataReader.Close();

            AssignLDICbitList(txtLDI1, k);
            AssignLDICbitList(txtLDI2, k);

            // Setting these texts fires the txtWater handlers, which copy each name back into the
            // same slot and set DataChanged. The load handler clears DataChanged afterwards.
            txtWater1.Text = WaterSourceNames[1];
            txtWater2.Text = WaterSourceNames[2];
            txtWater3.Text = WaterSourceNames[3];
            txtWater4.Text = WaterSourceNames[4];

            ValvesAndFlow.FlowInfoClass FlowInfo = new ValvesAndFlow.FlowInfoClass();
            // Record 0 reuses Valve1Water as the makeup water source. The LDI bits are stored as
            // the raw box values, without the -1 offset used for module cbits.
            ValvesAndFlow.GetFlowInfo(0, ref FlowInfo);

            AssignWaterValue(txtReuse, FlowInfo.Valve1Water);
            AssignCbitValue(txtLDI1, FlowInfo.LDIBit1);
            AssignCbitValue(txtLDI2, FlowInfo.LDIBit2);
        }

        private void SaveModuleInfo()
        {
            ValvesAndFlow.FlowInfoClass FlowInfo = new ValvesAndFlow.FlowInfoClass();

            // Box values carry a +1 offset, so "(None)", value 0, is saved as -1.
            FlowInfo.Drain1Cbit = txtDrain1.NumericValue - 1;
            FlowInfo.Drain2Cbit = txtDrain2.NumericValue - 1;
            FlowInfo.Valve1Cbit = txtValve1.NumericValue - 1;
            FlowInfo.Valve2Cbit = txtValve2.NumericValue - 1;
            FlowInfo.Valve3Cbit = txtValve3.NumericValue - 1;
            FlowInfo.FlowNotBit = txtFlowNot.NumericValue - 1;
            FlowInfo.HeatExchangerInput = txtHeatExchanger.NumericValue;
            FlowInfo.FlowTo = txtFlowTo.NumericValue;
            FlowInfo.Valve1Water = txtValve1Water.NumericValue;
            FlowInfo.Valve2Water = txtValve2Water.NumericValue;
            FlowInfo.Valve3Water = txtValve3Water.NumericValue;

            // The op code of the valve 1 choice decides how it is saved. Op code 8 marks it
            // modulating and turns the flow meter on. Op code 120 marks it modulating with no flow
            // meter. Any other op code sets modulating to -1.
            if (CbitOpCodes[txtValve1.SelectedIndex] == 8)
            {
                FlowInfo.Valve1Modulating = FlowInfo.Valve1Cbit;
                FlowInfo.FlowMeter = 1;
            }
            else
                if (CbitOpCodes[txtValve1.SelectedIndex] == 120)
                {
                    FlowInfo.Valve1Modulating = FlowInfo.Valve1Cbit;
                    FlowInfo.FlowMeter = 0;
                }
                else
                {
                    FlowInfo.Valve1Modulating = -1;
                    FlowInfo.FlowMeter = 0;
                }

            // Valve 2 is marked modulating only for op code 120; it never sets the flow meter.
            if (CbitOpCodes[txtValve2.SelectedIndex] == 120) FlowInfo.Valve2Modulating = FlowInfo.Valve2Cbit;
            else FlowInfo.Valve2Modulating = -1;

            ValvesAndFlow.SaveFlowInfo(ModNum+1, FlowInfo);
        }

        private void SaveWaterData()
        {
            // Water name slots 0..3 come from WaterSourceNames[1..4], because index 0 there is
            // "(None)".
            ValvesAndFlow.SaveWaterName(0, WaterSourceNames[1]);
            ValvesAndFlow.SaveWaterName(1, WaterSourceNames[2]);
            ValvesAndFlow.SaveWaterName(2, WaterSourceNames[3]);
            ValvesAndFlow.SaveWaterName(3, WaterSourceNames[4]);

            // A fresh record carries only the makeup water and the LDI bits into record 0.
            ValvesAndFlow.FlowInfoClass FlowInfo = new ValvesAndFlow.FlowInfoClass();

            FlowInfo.Valve1Water = txtReuse.NumericValue;
            FlowInfo.LDIBit1 = txtLDI1.NumericValue;
            FlowInfo.LDIBit2 = txtLDI2.NumericValue;

            ValvesAndFlow.SaveFlowInfo(0, FlowInfo);
        }

        private void ChangeModule(object sender, ModuleMenu.ModuleSelectedArgs e)
        {
            bool OkToSwitch = false;
            // The enabled save button is the only sign of unsaved module edits. Answering Yes
            // discards them; answering No keeps the current module.
            if (cmdSaveModule.Enabled)
            {
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Flow Config Page",
                                    MessageBoxButtons.YesNo) == DialogResult.Yes) OkToSwitch = true;
            }
            else OkToSwitch = true;
            if (OkToSwitch)
            {
                ModNum = e.Module;
                mMenu.HiliteSelection(ModNum);
                FillInModuleData();
                // Refilling the boxes fires ModuleTextChanged, so the button is disabled again
                // afterwards.
                cmdSaveModule.Enabled = false;
            }
        }

        private void frmConfigFlow_Load(object sender, EventArgs e)
        {
            MilanexDB.OpenDB();

            mMenu = new ModuleMenu(this, 5, 5);
            mMenu.ModuleSelectedEvent += new ModuleMenu.ModuleSelectedEventHandler(ChangeModule);
            ModNum = 0;
            mMenu.HiliteSelection(ModNum);

            WaterSourceNum = new int[8];
            WaterSourceNames = new string[8];
            CbitNums = new int[33];
            CbitNames = new string[33];
            DisplayedCbitNum = new string[33];
            CbitOpCodes = new int[33];

            // For example, 4 modules give 65 slots: 64 cbits plus "(None)".
            MaxCbits = Config.hconfig.NumOfModules * 16 + 1;
            LDICbitNums = new int[MaxCbits];
            LDICbitNames = new string[MaxCbits];
            LDIDisplayedCbitNum = new string[MaxCbits];

            FlowToValues = new int[ValvesAndFlow.MaxFlowToDestinations];
            FlowToText = new string[ValvesAndFlow.MaxFlowToDestinations];

            WaterSourceNames[0] = "(None)";
            // The "(None)" entry returns -1, and every other entry k returns k-1, matching the
            // numbering that AssignWaterValue expects.
            WaterSourceNum[0] = -1;
            for (int k = 1; k <= ValvesAndFlow.MaxWaterSources; k++)
            {
                WaterSourceNum[k] = k - 1;
                WaterSourceNames[k] = ValvesAndFlow.GetWaterName(k - 1);
            }

            for (int k = 0; k < ValvesAndFlow.MaxFlowToDestinations; k++)
            {
                FlowToValues[k] = k;
                FlowToText[k] = ValvesAndFlow.GetFlowToNames(k);
            }

            HeatExchangerNum = new int[5];
            HeatExchangerText = new string[5];
            for (int k = 0; k < 5; k++)
            {
                HeatExchangerNum[k]=k;
                if (k == 0)
                    HeatExchangerText[k] = "None";
                else
                    HeatExchangerText[k] = k.ToString();
            }

            // Only the FlowTo names are translated; the water names are shown as stored.
            Language.TranslateStringArray(ref FlowToText);

            // All four water boxes share the same name array, so a rename typed into txtWater1..4
            // changes the text held for their choices.
            txtValve1Water.ItemCount = 8;
            txtValve1Water.ReturnedValues = WaterSourceNum;
            txtValve1Water.DisplayedText = WaterSourceNames;
            txtValve1Water.List = WaterSourceNames;
            txtValve1Water.TextSameAsList = true;

            txtValve2Water.ItemCount = 8;
            txtValve2Water.ReturnedValues = WaterSourceNum;
            txtValve2Water.DisplayedText = WaterSourceNames;
            txtValve2Water.List = WaterSourceNames;
            txtValve2Water.TextSameAsList = true;

            txtValve3Water.ItemCount = 8;
            txtValve3Water.ReturnedValues = WaterSourceNum;
            txtValve3Water.DisplayedText = WaterSourceNames;
            txtValve3Water.List = WaterSourceNames;
            txtValve3Water.TextSameAsList = true;

            txtReuse.ItemCount = 8;
            txtReuse.ReturnedValues = WaterSourceNum;
            txtReuse.DisplayedText = WaterSourceNames;
            txtReuse.List = WaterSourceNames;
            txtReuse.TextSameAsList = true;

            txtFlowTo.NumberOfItems = ValvesAndFlow.MaxFlowToDestinations;
            txtFlowTo.List = FlowToText;
            txtFlowTo.ReturnedValues = FlowToValues;
            txtFlowTo.DisplayedText = FlowToText;
            txtFlowTo.TextSameAsList = true;

            txtHeatExchanger.ItemCount = 5;
            txtHeatExchanger.ReturnedValues = HeatExchangerNum;
            txtHeatExchanger.DisplayedText = HeatExchangerText;
            txtHeatExchanger.List = HeatExchangerText;
            txtHeatExchanger.TextSameAsList = true;
            // The water data is filled before the module data, and the flags are reset only after
            // both fills, because each fill fires TextChanged handlers that set them.
            FillInWaterData();
            FillInModuleData();
            cmdSaveModule.Enabled = false;
            DataChanged = false;
            NeedToRedraw = false;

            // Valve 3 can be edited only while no heat exchanger input is chosen;
            // txtHeatExchanger_TextChanged keeps this in step later.
            txtValve3.Enabled = txtHeatExchanger.NumericValue == 0;
            txtValve3Water.Enabled = txtValve3.Enabled;

            //Translations
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
            Language.TranslateControls(pnlModuleCfg);
            Language.TranslateControls(pnlWaterSources);

            lblReuse.Text = Language.TranslateString(null, lblReuse.Text);
            lblLDI1.Text = Language.TranslateString(null, lblLDI1.Text);
            lblLDI2.Text = lblLDI1.Text;
            lblWaterSources.Text = Language.TranslateString(null, lblWaterSources.Text);

            cmdSaveModule.Text = Language.TranslateString(null, cmdSaveModule.Text);

            // Read-only users cannot save. They can still type, and any module edit re-enables the
            // save button.
            if (Security.Rights.ReadOnly)
            {
                cmdExit.Enabled = false;
                cmdSaveModule.Enabled = false;
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // For read-only users, shared edits never trigger the prompt.
            if (Security.Rights.ReadOnly) DataChanged = false;
            if (DataChanged || cmdSaveModule.Enabled)
            {
                // Answering No leaves the form open with its edits in place.
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Flow Config Page",
                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    MilanexDB.CloseDB();
                    Close();
                }
            }
            else
            {
                MilanexDB.CloseDB();
                Close();
            }
            // This runs whether or not the form closed, so module info that was already saved
            // still triggers a redraw.
            if (NeedToRedraw)
            {
                Config.RedrawModules = true;
                Config.RedrawNeeded = true;
            }
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Shared water data is always written; module info is written only if edits are
            // pending.
            SaveWaterData();
            if (cmdSaveModule.Enabled) SaveModuleInfo();
            Config.RedrawModules = true;
            Config.RedrawNeeded = true;
            // Clears all 8 water-used flags held in Config.
            for (int k = 0; k < 8; k++)  Config.WaterUsed[k] = false;
            Close();
        }

        private void cmdSaveModule_Click(object sender, EventArgs e)
        {
            // The button is disabled before saving, so the pending-edit state clears even if
            // saving fails partway.
            cmdSaveModule.Enabled = false;
            NeedToRedraw = true;
            SaveModuleInfo();
        }

        private void txtWater1_TextChanged(object sender, EventArgs e)
        {
            // The name array is shared with the water list boxes, so their choices pick up the new
            // name.
            WaterSourceNames[1] = txtWater1.Text;
            DataChanged = true;
        }

        private void txtWater2_TextChanged(object sender, EventArgs e)
        {
            WaterSourceNames[2] = txtWater2.Text;
            DataChanged = true;
        }

        private void txtWater3_TextChanged(object sender, EventArgs e)
        {
            WaterSourceNames[3] = txtWater3.Text;
            DataChanged = true;
        }

        private void txtWater4_TextChanged(object sender, EventArgs e)
        {
            WaterSourceNames[4] = txtWater4.Text;
            DataChanged = true;
        }

        private void ModuleTextChanged(object sender, EventArgs e)
        {
            // Enabling this button marks module edits as pending; ChangeModule, cmdCancel_Click
            // and cmdExit_Click all check it.
            cmdSaveModule.Enabled = true;
        }

        private void txtReuse_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        private void txtLDI1_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        private void txtLDI2_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// Also sets DataChanged, so Cancel prompts even after the module was saved. Choosing any
        /// input other than "None" disables valve 3 and its water box and resets its text to "0";
        /// that change fires txtValve3_TextChanged.
        /// </summary>
        private void txtHeatExchanger_TextChanged(object sender, EventArgs e)
        {
            DataChanged = true;
            cmdSaveModule.Enabled = true;
            ListTextBox b = (ListTextBox)sender;
            txtValve3.Enabled= (b.NumericValue == 0);
            txtValve3Water.Enabled = txtValve3.Enabled;
            if (!txtValve3.Enabled) txtValve3.Text = "0";
        }

        private void txtValve3_TextChanged(object sender, EventArgs e)
        {
            cmdSaveModule.Enabled = true;
        }
    }
}

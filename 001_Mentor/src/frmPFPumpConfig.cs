/*
 * Edits and stores how each pulse-flow pump is driven. The Load handler groups the designer's
 * numbered controls into arrays, hides the group boxes beyond the configured pump count, and fills
 * each visible one from PulseFlowInfo and Cbits. Three radio buttons per pump choose a mode, and
 * their CheckedChanged handlers enable or disable that pump's count-offset and flow-percent panel,
 * taking the pump index from the button's Tag. Save && Exit writes the choices back into
 * PulseFlowInfo, stores the per-valve flow meter counts through Cbits, and then pushes the
 * settings out through several Send calls. Cancel closes without writing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// Dialog for up to four pulse-flow pumps. Pump x (zero-based) uses element x of each control
    /// array below and the Tag string "x" on its radio buttons. The loops use Config.Constants[NumPulseFlow]
    /// as the pump count, and it must not exceed 4 because the arrays hold four entries.
    /// </summary>
    public class frmPFPumpConfig : Form
    {
        /// <summary>
        /// Twelve parallel arrays indexed by pump number from zero. They stay null until
        /// SetUpArrays runs from the Load handler, so SaveData and the CheckedChanged handlers
        /// depend on Load having run first.
        /// </summary>
        private RadioButton[] radioSplit;
        private RadioButton[] radioPumped;
        private RadioButton[] radioAlt;
        private NumericTextBox[] txtCountOffset;
        private NumericTextBox[] txtFlowPercent;
        private NumericTextBox[] txtFlowMeterCounts;
        private Label[] lblCbitNum;
        private Label[] lblStartModNum;
        private Label[] lblEndModNum;
        private Panel[] pnlPumpType;
        private Panel[] pnlPumpedCfg;
        private Label[] lblZone;
        /// <summary>
        /// Designer-created controls for the four pump columns. The digit suffix is the one-based
        /// pump number, one higher than the control's array index and its radio Tag.
        /// </summary>
        private GroupBox grpPump1;
        private NumericTextBox txtFlowPercent1;
        private NumericTextBox txtCountOffset1;
        private Label lblFlowPercent1;
        private Label lblCountOffset1;
        private Panel pnlPumpType1;
        private RadioButton radioPumped1;
        private RadioButton radioSplit1;
        private Label lblEndModNum1;
        private Label lblStartModNum1;
        private Label lblEndMod1;
        private Label lblStartMod1;
        private Label lblZone1;
        private Label lblCbitNum1;
        private Label lblCbit1;
        private NumericTextBox txtFlowMeterCounts1;
        private Label lblFlowMeterCounts1;
        private GroupBox grpPump2;
        private NumericTextBox txtFlowPercent2;
        private NumericTextBox txtCountOffset2;
        private Label lblFlowPercent2;
        private Label lblCountOffset2;
        private Panel pnlPumpType2;
        private RadioButton radioPumped2;
        private RadioButton radioSplit2;
        private Label lblEndModNum2;
        private Label lblStartModNum2;
        private Label lblEndMod2;
        private Label lblStartMod2;
        private Label lblZone2;
        private Label lblCbitNum2;
        private Label lblCbit2;
        private NumericTextBox txtFlowMeterCounts2;
        private Label lblFlowMeterCounts2;
        private GroupBox grpPump3;
        private NumericTextBox txtFlowPercent3;
        private NumericTextBox txtCountOffset3;
        private Label lblFlowPercent3;
        private Label lblCountOffset3;
        private Panel pnlPumpType3;
        private RadioButton radioPumped3;
        private RadioButton radioSplit3;
        private Label lblEndModNum3;
        private Label lblStartModNum3;
        private Label lblEndMod3;
        private Label lblStartMod3;
        private Label lblZone3;
        private Label lblCbitNum3;
        private Label lblCbit3;
        private NumericTextBox txtFlowMeterCounts3;
        private Label lblFlowMeterCounts3;
        private GroupBox grpPump4;
        private NumericTextBox txtFlowPercent4;
        private NumericTextBox txtCountOffset4;
        private Label lblFlowPercent4;
        private Label lblCountOffset4;
        private Panel pnlPumpType4;
        private RadioButton radioPumped4;
        private RadioButton radioSplit4;
        private Label lblEndModNum4;
        private Label lblStartModNum4;
        private Label lblEndMod4;
        private Label lblStartMod4;
        private Label lblZone4;
        private Label lblCbitNum4;
        private Label lblCbit4;
        private NumericTextBox txtFlowMeterCounts4;
        private Label lblFlowMeterCounts4;
        private Button cmdDone;
        private Panel pnlPumpedCfg1;
        private Panel pnlPumpedCfg2;
        private Panel pnlPumpedCfg3;
        private Panel pnlPumpedCfg4;
        private Button cmdCancel;
        private RadioButton radioAlt1;
        private RadioButton radioAlt2;
        private RadioButton radioAlt3;
        private RadioButton radioAlt4;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls. Nothing from PulseFlowInfo is shown until the Load handler
        /// runs.
        /// </summary>
        public frmPFPumpConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the designer fields into the arrays so the per-pump loops can address pump x as
        /// element x. Each array must list its controls in pump order 1 to 4, matching the Tags "0"
        /// to "3" that the designer set on the radio buttons.
        /// </summary>
        private void SetUpArrays()
        {
            //declare and initialize the arrays of controls
            radioSplit = new RadioButton[4];
            radioPumped = new RadioButton[4];
            radioAlt = new RadioButton[4];
            txtCountOffset = new NumericTextBox[4];
            txtFlowPercent = new NumericTextBox[4];
            txtFlowMeterCounts = new NumericTextBox[4];
            lblCbitNum = new Label[4];
            lblStartModNum = new Label[4];
            lblEndModNum = new Label[4];
            pnlPumpedCfg = new Panel[4];
            pnlPumpType = new Panel[4];
            lblZone = new Label[4];
            //Radio Button array
            radioSplit[0] = radioSplit1;
            radioSplit[1] = radioSplit2;
            radioSplit[2] = radioSplit3;
            radioSplit[3] = radioSplit4;
            //Radio Button array
            radioPumped[0] = radioPumped1;
            radioPumped[1] = radioPumped2;
            radioPumped[2] = radioPumped3;
            radioPumped[3] = radioPumped4;
            //Radio Button array
            radioAlt[0] = radioAlt1;
            radioAlt[1] = radioAlt2;
            radioAlt[2] = radioAlt3;
            radioAlt[3] = radioAlt4;
            //Count Offset array
            txtCountOffset[0] = txtCountOffset1;
            txtCountOffset[1] = txtCountOffset2;
            txtCountOffset[2] = txtCountOffset3;
            txtCountOffset[3] = txtCountOffset4;
            //Flow percent array     
            txtFlowPercent[0] = txtFlowPercent1;
            txtFlowPercent[1] = txtFlowPercent2;
            txtFlowPercent[2] = txtFlowPercent3;
            txtFlowPercent[3] = txtFlowPercent4;
            //Flow Meter Counts array
            txtFlowMeterCounts[0] = txtFlowMeterCounts1;
            txtFlowMeterCounts[1] = txtFlowMeterCounts2;
            txtFlowMeterCounts[2] = txtFlowMeterCounts3;
            txtFlowMeterCounts[3] = txtFlowMeterCounts4;
            //Cbit Number array
            lblCbitNum[0] = lblCbitNum1;
            lblCbitNum[1] = lblCbitNum2;
            lblCbitNum[2] = lblCbitNum3;
            lblCbitNum[3] = lblCbitNum4;
            //Start Module Number array
            lblStartModNum[0] = lblStartModNum1;
            lblStartModNum[1] = lblStartModNum2;
            lblStartModNum[2] = lblStartModNum3;
            lblStartModNum[3] = lblStartModNum4;
            //End Module Number array
            lblEndModNum[0] = lblEndModNum1;
            lblEndModNum[1] = lblEndModNum2;
            lblEndModNum[2] = lblEndModNum3;
            lblEndModNum[3] = lblEndModNum4;
            //Pump Type panel array
            pnlPumpType[0] = pnlPumpType1;
            pnlPumpType[1] = pnlPumpType2;
            pnlPumpType[2] = pnlPumpType3;
            pnlPumpType[3] = pnlPumpType4;
            //Pump Configuration panel array
            pnlPumpedCfg[0] = pnlPumpedCfg1;
            pnlPumpedCfg[1] = pnlPumpedCfg2;
            pnlPumpedCfg[2] = pnlPumpedCfg3;
            pnlPumpedCfg[3] = pnlPumpedCfg4;
            //Zone Label array
            lblZone[0] = lblZone1;
            lblZone[1] = lblZone2;
            lblZone[2] = lblZone3;
            lblZone[3] = lblZone4;
        }

        /// <summary>
        /// Walks the visible pumps and copies the selected mode into PulseFlowInfo's PumpedFlow and
        /// AltFlow arrays, reading the offset and percent boxes only for pumped mode. For every
        /// pump it also stores the flow meter count for that pump's valve, found from ValveCbit
        /// minus one. After the loop the changes are saved, reloaded through FillInPulseFlowInfo,
        /// and sent out.
        /// </summary>
        private void SaveData()
        {
            //cycle through all the pumps
            for (int x = 0; x < Config.Constants[(int)ConstList.NumPulseFlow]; x++)
            {
                //if the radiobutton is selected for pumping the pump configuration differently
                if (radioPumped[x].Checked == true)
                {
                    // Pumped mode clears AltFlow, so at most one of the two flags is set for any
                    // pump.
                    PulseFlowInfo.PumpedFlow[x] = true;
                    PulseFlowInfo.AltFlow[x] = false;
                    // int.Parse throws on empty or non-numeric text, and the catch stores 0
                    // instead. A pump switched to pumped mode during this session has an empty
                    // offset box unless it was already pumped at load, so it saves 0.
                    try
                    {
                        //save the counte offset
                        PulseFlowInfo.CountOffset[x] = int.Parse(txtCountOffset[x].Text);
                    }
                    catch
                    {
                        //default it to zero
                        PulseFlowInfo.CountOffset[x] = 0;
                    }
                    // Same fallback with 100: an empty percent box saves 100, not 0.
                    try
                    {
                        //save the flow percent
                        PulseFlowInfo.FlowPercent[x] = int.Parse(txtFlowPercent[x].Text);
                    }
                    catch
                    {
                        //default it to 100%
                        PulseFlowInfo.FlowPercent[x] = 100;
                    }
                }
                else
                {
                    // Split and alternate both clear PumpedFlow and leave the stored CountOffset
                    // and FlowPercent as they were. Pumps whose mode panel was locked at load
                    // still have radioSplit checked, so they land here with AltFlow false.
                    PulseFlowInfo.PumpedFlow[x] = false;
                    if (radioAlt[x].Checked == true)
                        PulseFlowInfo.AltFlow[x] = true;
                    else
                        PulseFlowInfo.AltFlow[x] = false;
                }
                //save the flow meter counts
                Cbits.SaveModValveCPG(PulseFlowInfo.FindModValve(PulseFlowInfo.ValveCbit[x]-1), (ushort)txtFlowMeterCounts[x].NumericValue);
            }
            //save the changes
            PulseFlowInfo.Save();
            //update the information in the database
            PulseFlowInfo.FillInPulseFlowInfo();
            //send the module count per gallon values
            Cbits.SendModValveConfig();
            //update the cake information
            CakeData.SendCakeData();
            //Update the formula list with the changes done to the pump configuration
            Cbits.SendFormulaData();
            // Ends the sequence that starts with Save. The Send calls run only after Save and
            // FillInPulseFlowInfo have returned.
            Cbits.SendDynamicCbitData();
        }
        /// <summary>
        /// Close is reached only if SaveData returns without throwing.
        /// </summary>
        private void cmdDone_Click(object sender, EventArgs e)
        {
            //save the data
            SaveData();
            //close the dialog
            this.Close();
        }

        /// <summary>
        /// SetUpArrays must run before the per-pump loop indexes the arrays. Group boxes 4 down to
        /// 1 are hidden when the pump count is below their number, so a count of 2 hides groups 3
        /// and 4. The form width is then set to count × 266 + 53, one 266-pixel group per pump plus
        /// the rest, so 2 pumps give 585. With a count of 0 all groups are hidden and the designer
        /// width is kept.
        /// </summary>
        private void frmPFPumpConfig_Load(object sender, EventArgs e)
        {
            //setup the controls in arrays
            SetUpArrays();
            //initialize the pump labels with the Pump word translated
            string pump = Language.TranslateString(null, "Pump");
            // The pump number is appended with no separator, and this replaces the designer's
            // "Pump 1" style captions.
            grpPump1.Text = pump + "1";
            grpPump2.Text = pump + "2";
            grpPump3.Text = pump + "3";
            grpPump4.Text = pump + "4";
            //Enable and display the boxes for the pumps specified in the constants setting
            //pump number 4 config box
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 4)
            {
                // Hidden groups are also disabled. Their controls are never filled or read,
                // because both pump loops stop at the pump count.
                grpPump4.Enabled = false;
                grpPump4.Visible = false;
            }
            else
                //translate the controls in the groupbox
                Language.TranslateControls(grpPump4);
            //pump number 3 config box
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 3)
            {
                grpPump3.Enabled = false;
                grpPump3.Visible = false;
            }
            else
                //translate the controls in the groupbox
                Language.TranslateControls(grpPump3);
            //pump number 2 config box
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 2)
            {
                grpPump2.Enabled = false;
                grpPump2.Visible = false;
            }
            else
                //translate the controls in the groupbox
                Language.TranslateControls(grpPump2);
            //pump number 1 config box           
            if (Config.Constants[(int)ConstList.NumPulseFlow] < 1)
            {
                grpPump1.Enabled = false;
                grpPump1.Visible = false;
            }
            else
                //translate the controls in the groupbox
                Language.TranslateControls(grpPump1);
            //polpulate the controls with the current configuration
            for (int x = 0; x < Config.Constants[(int)ConstList.NumPulseFlow]; x++)
            {
                // The Cbit, start module and end module labels are display-only, and SaveData does
                // not read them back.
                lblCbitNum[x].Text = PulseFlowInfo.ValveCbit[x].ToString();
                lblStartModNum[x].Text = PulseFlowInfo.StartMod[x].ToString();
                lblEndModNum[x].Text = PulseFlowInfo.EndMod[x].ToString();
                //if the start and end module are the first module or the end module is the last module only enable the Split Configuration option
                if (((PulseFlowInfo.StartMod[x] == 1) && (PulseFlowInfo.EndMod[x] == 1)) || ((PulseFlowInfo.EndMod[x] == Config.hconfig.NumOfModules) || (PulseFlowInfo.EndMod[x] == Config.hconfig.NumOfModules - 1)))
                {
                    // Reached when the pump covers only module 1, or when its end module is the
                    // last or next-to-last module. With NumOfModules 10, an EndMod of 9 or 10
                    // locks the pump to split mode. The pumped panel is hidden and the whole mode
                    // panel disabled, so SaveData stores PumpedFlow and AltFlow as false.
                    pnlPumpedCfg[x].Enabled = false;
                    pnlPumpedCfg[x].Visible = false;
                    pnlPumpType[x].Enabled = false;
                    radioSplit[x].Checked = true;
                }
                else
                {
                    //if this pump is supposed to function as a split flow valve
                    if (PulseFlowInfo.PumpedFlow[x] == false)
                    {
                        //disable the 'Pump' configuration options
                        pnlPumpedCfg[x].Enabled = false;
                        //see if there is a request to emulate valves
                        if (PulseFlowInfo.AltFlow[x] == true)
                            //select the radio button
                            radioAlt[x].Checked = true;
                        else
                            //select the radio button
                            radioSplit[x].Checked = true;
                    }
                    else
                    {
                        //select the radio button
                        radioPumped[x].Checked = true;
                        //display the corresponding commission data in the textboxes
                        txtCountOffset[x].Text = PulseFlowInfo.CountOffset[x].ToString();
                        // The offset and percent boxes are filled only for pumps already in pumped
                        // mode. For other pumps they are not filled here.
                        txtFlowPercent[x].Text = PulseFlowInfo.FlowPercent[x].ToString();
                    }
                }
                //display the flow meter counts for this pump
                txtFlowMeterCounts[x].Text = Cbits.GetModValveCPG(PulseFlowInfo.FindModValve(PulseFlowInfo.ValveCbit[x]-1)).ToString();
                //add an event handler for the checked changed event of the alternate radio button
                radioAlt[x].CheckedChanged += new EventHandler(radioAlt_CheckedChanged);
                //translate all the controls of the configuration panels
                Language.TranslateControls(pnlPumpedCfg[x]);
                Language.TranslateControls(pnlPumpType[x]);
                //display the name of this zone in the zone label
                lblZone[x].Text = PulseFlowInfo.GetPumpName(x);
            }
            //check if the form has to resized depending upon the number of pumps
            if (Config.Constants[(int)ConstList.NumPulseFlow]> 0)
            {
                //resize the form
                this.Width = (Config.Constants[(int)ConstList.NumPulseFlow] * 266) + 53;
                //center the form to the screen
                this.CenterToScreen();
            }            
            //translate the rest of the controls of this form
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            // The caption comes from the ModValves entry of the config menu list, replacing the
            // designer's "Pulse Flow Pumps" title.
            Language.TranslateButton(cmdDone, Language.CommandButtons.SaveAndExit);
            this.Text = Language.ConfigMenu[(int)Language.ConfigMenuItems.ModValves];
        }

        /// <summary>
        /// CheckedChanged is raised both when the button becomes checked and when it becomes
        /// unchecked. This handler does not test Checked, so it enables the pump's panel in both
        /// cases.
        /// </summary>
        private void radioPumped_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            // The designer Tags are the strings "0" to "3". A Tag that is not a string makes the
            // cast throw, and a null Tag converts to 0.
            int pumpIndex = Convert.ToInt32((string)radio.Tag);
            //pump configuration is enabled
            pnlPumpedCfg[pumpIndex].Enabled = true;
        }

        /// <summary>
        /// Mirrors radioPumped_CheckedChanged but disables the panel, again on both check and
        /// uncheck. Visible is left unchanged, so only the fields are greyed.
        /// </summary>
        private void radioSplit_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            int pumpIndex = Convert.ToInt32((string)radio.Tag);
            //pump configuration is disabled
            pnlPumpedCfg[pumpIndex].Enabled = false;
        }

        /// <summary>
        /// Attached in the Load loop, not in InitializeComponent, so only the alternate buttons of
        /// the first NumPulseFlow pumps raise it.
        /// </summary>
        private void radioAlt_CheckedChanged(object sender, EventArgs e)
        {
            // sender is the radioAlt button that raised the event. Its pump's pumped panel is
            // disabled whether the button was checked or unchecked.
            RadioButton radio = (RadioButton)sender;
            int pumpIndex = 0;
            // If Tag does not parse, pumpIndex stays 0 and pump 1's panel is the one changed. A null
            // Tag makes ToString throw.
            Int32.TryParse(radio.Tag.ToString(), out pumpIndex);
            //pump configuration is disabled
            pnlPumpedCfg[pumpIndex].Enabled = false;
        }

        /// <summary>
        /// Closes without calling SaveData, so none of the edits reach PulseFlowInfo or Cbits.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            //close the dialog
            this.Close();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container only when disposing managed resources.
            // base.Dispose then disposes the form and its child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPump1 = new System.Windows.Forms.GroupBox();
            this.pnlPumpedCfg1 = new System.Windows.Forms.Panel();
            this.txtCountOffset1 = new Mentor.NumericTextBox();
            this.lblFlowPercent1 = new System.Windows.Forms.Label();
            this.txtFlowPercent1 = new Mentor.NumericTextBox();
            this.lblCountOffset1 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts1 = new Mentor.NumericTextBox();
            this.lblFlowMeterCounts1 = new System.Windows.Forms.Label();
            this.pnlPumpType1 = new System.Windows.Forms.Panel();
            this.radioAlt1 = new System.Windows.Forms.RadioButton();
            this.radioPumped1 = new System.Windows.Forms.RadioButton();
            this.radioSplit1 = new System.Windows.Forms.RadioButton();
            this.lblEndModNum1 = new System.Windows.Forms.Label();
            this.lblStartModNum1 = new System.Windows.Forms.Label();
            this.lblEndMod1 = new System.Windows.Forms.Label();
            this.lblStartMod1 = new System.Windows.Forms.Label();
            this.lblZone1 = new System.Windows.Forms.Label();
            this.lblCbitNum1 = new System.Windows.Forms.Label();
            this.lblCbit1 = new System.Windows.Forms.Label();
            this.grpPump2 = new System.Windows.Forms.GroupBox();
            this.pnlPumpedCfg2 = new System.Windows.Forms.Panel();
            this.txtFlowPercent2 = new Mentor.NumericTextBox();
            this.txtCountOffset2 = new Mentor.NumericTextBox();
            this.lblFlowPercent2 = new System.Windows.Forms.Label();
            this.lblCountOffset2 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts2 = new Mentor.NumericTextBox();
            this.lblFlowMeterCounts2 = new System.Windows.Forms.Label();
            this.pnlPumpType2 = new System.Windows.Forms.Panel();
            this.radioAlt2 = new System.Windows.Forms.RadioButton();
            this.radioPumped2 = new System.Windows.Forms.RadioButton();
            this.radioSplit2 = new System.Windows.Forms.RadioButton();
            this.lblEndModNum2 = new System.Windows.Forms.Label();
            this.lblStartModNum2 = new System.Windows.Forms.Label();
            this.lblEndMod2 = new System.Windows.Forms.Label();
            this.lblStartMod2 = new System.Windows.Forms.Label();
            this.lblZone2 = new System.Windows.Forms.Label();
            this.lblCbitNum2 = new System.Windows.Forms.Label();
            this.lblCbit2 = new System.Windows.Forms.Label();
            this.grpPump3 = new System.Windows.Forms.GroupBox();
            this.pnlPumpedCfg3 = new System.Windows.Forms.Panel();
            this.txtFlowPercent3 = new Mentor.NumericTextBox();
            this.txtCountOffset3 = new Mentor.NumericTextBox();
            this.lblFlowPercent3 = new System.Windows.Forms.Label();
            this.lblCountOffset3 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts3 = new Mentor.NumericTextBox();
            this.lblFlowMeterCounts3 = new System.Windows.Forms.Label();
            this.pnlPumpType3 = new System.Windows.Forms.Panel();
            this.radioAlt3 = new System.Windows.Forms.RadioButton();
            this.radioPumped3 = new System.Windows.Forms.RadioButton();
            this.radioSplit3 = new System.Windows.Forms.RadioButton();
            this.lblEndModNum3 = new System.Windows.Forms.Label();
            this.lblStartModNum3 = new System.Windows.Forms.Label();
            this.lblEndMod3 = new System.Windows.Forms.Label();
            this.lblStartMod3 = new System.Windows.Forms.Label();
            this.lblZone3 = new System.Windows.Forms.Label();
            this.lblCbitNum3 = new System.Windows.Forms.Label();
            this.lblCbit3 = new System.Windows.Forms.Label();
            this.grpPump4 = new System.Windows.Forms.GroupBox();
            this.pnlPumpedCfg4 = new System.Windows.Forms.Panel();
            this.txtFlowPercent4 = new Mentor.NumericTextBox();
            this.txtCountOffset4 = new Mentor.NumericTextBox();
            this.lblFlowPercent4 = new System.Windows.Forms.Label();
            this.lblCountOffset4 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts4 = new Mentor.NumericTextBox();
            this.lblFlowMeterCounts4 = new System.Windows.Forms.Label();
            this.pnlPumpType4 = new System.Windows.Forms.Panel();
            this.radioAlt4 = new System.Windows.Forms.RadioButton();
            this.radioPumped4 = new System.Windows.Forms.RadioButton();
            this.radioSplit4 = new System.Windows.Forms.RadioButton();
            this.lblEndModNum4 = new System.Windows.Forms.Label();
            this.lblStartModNum4 = new System.Windows.Forms.Label();
            this.lblEndMod4 = new System.Windows.Forms.Label();
            this.lblStartMod4 = new System.Windows.Forms.Label();
            this.lblZone4 = new System.Windows.Forms.Label();
            this.lblCbitNum4 = new System.Windows.Forms.Label();
            this.lblCbit4 = new System.Windows.Forms.Label();
            this.cmdDone = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.grpPump1.SuspendLayout();
            this.pnlPumpedCfg1.SuspendLayout();
            this.pnlPumpType1.SuspendLayout();
            this.grpPump2.SuspendLayout();
            this.pnlPumpedCfg2.SuspendLayout();
            this.pnlPumpType2.SuspendLayout();
            this.grpPump3.SuspendLayout();
            this.pnlPumpedCfg3.SuspendLayout();
            this.pnlPumpType3.SuspendLayout();
            this.grpPump4.SuspendLayout();
            this.pnlPumpedCfg4.SuspendLayout();
            this.pnlPumpType4.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPump1
            // 
            this.grpPump1.BackColor = System.Drawing.Color.Gainsboro;
            this.grpPump1.Controls.Add(this.pnlPumpedCfg1);
            this.grpPump1.Controls.Add(this.txtFlowMeterCounts1);
            this.grpPump1.Controls.Add(this.lblFlowMeterCounts1);
            this.grpPump1.Controls.Add(this.pnlPumpType1);
            this.grpPump1.Controls.Add(this.lblEndModNum1);
            this.grpPump1.Controls.Add(this.lblStartModNum1);
            this.grpPump1.Controls.Add(this.lblEndMod1);
            this.grpPump1.Controls.Add(this.lblStartMod1);
            this.grpPump1.Controls.Add(this.lblZone1);
            this.grpPump1.Controls.Add(this.lblCbitNum1);
            this.grpPump1.Controls.Add(this.lblCbit1);
            this.grpPump1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPump1.Location = new System.Drawing.Point(12, 12);
            this.grpPump1.Name = "grpPump1";
            this.grpPump1.Size = new System.Drawing.Size(266, 316);
            this.grpPump1.TabIndex = 0;
            this.grpPump1.TabStop = false;
            this.grpPump1.Text = "Pump 1";
            // 
            // pnlPumpedCfg1
            // 
            this.pnlPumpedCfg1.Controls.Add(this.txtCountOffset1);
            this.pnlPumpedCfg1.Controls.Add(this.lblFlowPercent1);
            this.pnlPumpedCfg1.Controls.Add(this.txtFlowPercent1);
            this.pnlPumpedCfg1.Controls.Add(this.lblCountOffset1);
            this.pnlPumpedCfg1.Location = new System.Drawing.Point(22, 206);
            this.pnlPumpedCfg1.Name = "pnlPumpedCfg1";
            this.pnlPumpedCfg1.Size = new System.Drawing.Size(221, 71);
            this.pnlPumpedCfg1.TabIndex = 14;
            // 
            // txtCountOffset1
            // 
            this.txtCountOffset1.Location = new System.Drawing.Point(103, 2);
            this.txtCountOffset1.MaximumValue = 99;
            this.txtCountOffset1.Name = "txtCountOffset1";
            this.txtCountOffset1.OriginalDoubleValue = 0D;
            this.txtCountOffset1.OriginalValue = 0;
            this.txtCountOffset1.Size = new System.Drawing.Size(49, 22);
            this.txtCountOffset1.TabIndex = 10;
            // 
            // lblFlowPercent1
            // 
            this.lblFlowPercent1.AutoSize = true;
            this.lblFlowPercent1.Location = new System.Drawing.Point(8, 34);
            this.lblFlowPercent1.Name = "lblFlowPercent1";
            this.lblFlowPercent1.Size = new System.Drawing.Size(85, 16);
            this.lblFlowPercent1.TabIndex = 9;
            this.lblFlowPercent1.Text = "Flow Percent";
            // 
            // txtFlowPercent1
            // 
            this.txtFlowPercent1.Location = new System.Drawing.Point(103, 34);
            this.txtFlowPercent1.MaximumValue = 200;
            this.txtFlowPercent1.Name = "txtFlowPercent1";
            this.txtFlowPercent1.OriginalDoubleValue = 0D;
            this.txtFlowPercent1.OriginalValue = 0;
            this.txtFlowPercent1.Size = new System.Drawing.Size(49, 22);
            this.txtFlowPercent1.TabIndex = 11;
            // 
            // lblCountOffset1
            // 
            this.lblCountOffset1.AutoSize = true;
            this.lblCountOffset1.Location = new System.Drawing.Point(8, 5);
            this.lblCountOffset1.Name = "lblCountOffset1";
            this.lblCountOffset1.Size = new System.Drawing.Size(79, 16);
            this.lblCountOffset1.TabIndex = 8;
            this.lblCountOffset1.Text = "Count Offset";
            // 
            // txtFlowMeterCounts1
            // 
            this.txtFlowMeterCounts1.Location = new System.Drawing.Point(195, 283);
            this.txtFlowMeterCounts1.MaximumValue = 255;
            this.txtFlowMeterCounts1.Name = "txtFlowMeterCounts1";
            this.txtFlowMeterCounts1.OriginalDoubleValue = 0D;
            this.txtFlowMeterCounts1.OriginalValue = 0;
            this.txtFlowMeterCounts1.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts1.TabIndex = 13;
            // 
            // lblFlowMeterCounts1
            // 
            this.lblFlowMeterCounts1.AutoSize = true;
            this.lblFlowMeterCounts1.Location = new System.Drawing.Point(19, 286);
            this.lblFlowMeterCounts1.Name = "lblFlowMeterCounts1";
            this.lblFlowMeterCounts1.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts1.TabIndex = 12;
            this.lblFlowMeterCounts1.Text = "Flow Meter Counts per Unit";
            // 
            // pnlPumpType1
            // 
            this.pnlPumpType1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPumpType1.Controls.Add(this.radioAlt1);
            this.pnlPumpType1.Controls.Add(this.radioPumped1);
            this.pnlPumpType1.Controls.Add(this.radioSplit1);
            this.pnlPumpType1.Location = new System.Drawing.Point(22, 107);
            this.pnlPumpType1.Name = "pnlPumpType1";
            this.pnlPumpType1.Size = new System.Drawing.Size(222, 86);
            this.pnlPumpType1.TabIndex = 7;
            // 
            // radioAlt1
            // 
            this.radioAlt1.AutoSize = true;
            this.radioAlt1.Location = new System.Drawing.Point(3, 55);
            this.radioAlt1.Name = "radioAlt1";
            this.radioAlt1.Size = new System.Drawing.Size(147, 20);
            this.radioAlt1.TabIndex = 2;
            this.radioAlt1.TabStop = true;
            this.radioAlt1.Tag = "0";
            this.radioAlt1.Text = "Alternate Pulse Flow";
            this.radioAlt1.UseVisualStyleBackColor = true;
            // 
            // radioPumped1
            // 
            this.radioPumped1.AutoSize = true;
            this.radioPumped1.Location = new System.Drawing.Point(3, 29);
            this.radioPumped1.Name = "radioPumped1";
            this.radioPumped1.Size = new System.Drawing.Size(182, 20);
            this.radioPumped1.TabIndex = 1;
            this.radioPumped1.TabStop = true;
            this.radioPumped1.Tag = "0";
            this.radioPumped1.Text = "Pump from Middle Module";
            this.radioPumped1.UseVisualStyleBackColor = true;
            this.radioPumped1.CheckedChanged += new System.EventHandler(this.radioPumped_CheckedChanged);
            // 
            // radioSplit1
            // 
            this.radioSplit1.AutoSize = true;
            this.radioSplit1.Location = new System.Drawing.Point(3, 3);
            this.radioSplit1.Name = "radioSplit1";
            this.radioSplit1.Size = new System.Drawing.Size(192, 20);
            this.radioSplit1.TabIndex = 0;
            this.radioSplit1.TabStop = true;
            this.radioSplit1.Tag = "0";
            this.radioSplit1.Text = "Pump from Pulse Flow Tank";
            this.radioSplit1.UseVisualStyleBackColor = true;
            this.radioSplit1.CheckedChanged += new System.EventHandler(this.radioSplit_CheckedChanged);
            // 
            // lblEndModNum1
            // 
            this.lblEndModNum1.AutoSize = true;
            this.lblEndModNum1.Location = new System.Drawing.Point(222, 79);
            this.lblEndModNum1.Name = "lblEndModNum1";
            this.lblEndModNum1.Size = new System.Drawing.Size(22, 16);
            this.lblEndModNum1.TabIndex = 6;
            this.lblEndModNum1.Text = "00";
            // 
            // lblStartModNum1
            // 
            this.lblStartModNum1.AutoSize = true;
            this.lblStartModNum1.Location = new System.Drawing.Point(99, 79);
            this.lblStartModNum1.Name = "lblStartModNum1";
            this.lblStartModNum1.Size = new System.Drawing.Size(22, 16);
            this.lblStartModNum1.TabIndex = 5;
            this.lblStartModNum1.Text = "00";
            // 
            // lblEndMod1
            // 
            this.lblEndMod1.AutoSize = true;
            this.lblEndMod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndMod1.Location = new System.Drawing.Point(145, 79);
            this.lblEndMod1.Name = "lblEndMod1";
            this.lblEndMod1.Size = new System.Drawing.Size(80, 16);
            this.lblEndMod1.TabIndex = 4;
            this.lblEndMod1.Text = "End Module";
            // 
            // lblStartMod1
            // 
            this.lblStartMod1.AutoSize = true;
            this.lblStartMod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartMod1.Location = new System.Drawing.Point(19, 79);
            this.lblStartMod1.Name = "lblStartMod1";
            this.lblStartMod1.Size = new System.Drawing.Size(83, 16);
            this.lblStartMod1.TabIndex = 3;
            this.lblStartMod1.Text = "Start Module";
            // 
            // lblZone1
            // 
            this.lblZone1.AutoSize = true;
            this.lblZone1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZone1.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblZone1.Location = new System.Drawing.Point(19, 54);
            this.lblZone1.Name = "lblZone1";
            this.lblZone1.Size = new System.Drawing.Size(39, 16);
            this.lblZone1.TabIndex = 2;
            this.lblZone1.Text = "Zone";
            // 
            // lblCbitNum1
            // 
            this.lblCbitNum1.AutoSize = true;
            this.lblCbitNum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum1.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum1.Name = "lblCbitNum1";
            this.lblCbitNum1.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum1.TabIndex = 1;
            this.lblCbitNum1.Text = "00";
            // 
            // lblCbit1
            // 
            this.lblCbit1.AutoSize = true;
            this.lblCbit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit1.Location = new System.Drawing.Point(19, 25);
            this.lblCbit1.Name = "lblCbit1";
            this.lblCbit1.Size = new System.Drawing.Size(31, 16);
            this.lblCbit1.TabIndex = 0;
            this.lblCbit1.Text = "Cbit";
            // 
            // grpPump2
            // 
            this.grpPump2.BackColor = System.Drawing.Color.Gainsboro;
            this.grpPump2.Controls.Add(this.pnlPumpedCfg2);
            this.grpPump2.Controls.Add(this.txtFlowMeterCounts2);
            this.grpPump2.Controls.Add(this.lblFlowMeterCounts2);
            this.grpPump2.Controls.Add(this.pnlPumpType2);
            this.grpPump2.Controls.Add(this.lblEndModNum2);
            this.grpPump2.Controls.Add(this.lblStartModNum2);
            this.grpPump2.Controls.Add(this.lblEndMod2);
            this.grpPump2.Controls.Add(this.lblStartMod2);
            this.grpPump2.Controls.Add(this.lblZone2);
            this.grpPump2.Controls.Add(this.lblCbitNum2);
            this.grpPump2.Controls.Add(this.lblCbit2);
            this.grpPump2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPump2.Location = new System.Drawing.Point(284, 12);
            this.grpPump2.Name = "grpPump2";
            this.grpPump2.Size = new System.Drawing.Size(266, 316);
            this.grpPump2.TabIndex = 0;
            this.grpPump2.TabStop = false;
            this.grpPump2.Text = "Pump 2";
            // 
            // pnlPumpedCfg2
            // 
            this.pnlPumpedCfg2.Controls.Add(this.txtFlowPercent2);
            this.pnlPumpedCfg2.Controls.Add(this.txtCountOffset2);
            this.pnlPumpedCfg2.Controls.Add(this.lblFlowPercent2);
            this.pnlPumpedCfg2.Controls.Add(this.lblCountOffset2);
            this.pnlPumpedCfg2.Location = new System.Drawing.Point(22, 206);
            this.pnlPumpedCfg2.Name = "pnlPumpedCfg2";
            this.pnlPumpedCfg2.Size = new System.Drawing.Size(221, 71);
            this.pnlPumpedCfg2.TabIndex = 14;
            // 
            // txtFlowPercent2
            // 
            this.txtFlowPercent2.Location = new System.Drawing.Point(104, 37);
            this.txtFlowPercent2.MaximumValue = 200;
            this.txtFlowPercent2.Name = "txtFlowPercent2";
            this.txtFlowPercent2.OriginalDoubleValue = 0D;
            this.txtFlowPercent2.OriginalValue = 0;
            this.txtFlowPercent2.Size = new System.Drawing.Size(49, 22);
            this.txtFlowPercent2.TabIndex = 11;
            // 
            // txtCountOffset2
            // 
            this.txtCountOffset2.Location = new System.Drawing.Point(104, 5);
            this.txtCountOffset2.MaximumValue = 99;
            this.txtCountOffset2.Name = "txtCountOffset2";
            this.txtCountOffset2.OriginalDoubleValue = 0D;
            this.txtCountOffset2.OriginalValue = 0;
            this.txtCountOffset2.Size = new System.Drawing.Size(49, 22);
            this.txtCountOffset2.TabIndex = 10;
            // 
            // lblFlowPercent2
            // 
            this.lblFlowPercent2.AutoSize = true;
            this.lblFlowPercent2.Location = new System.Drawing.Point(9, 37);
            this.lblFlowPercent2.Name = "lblFlowPercent2";
            this.lblFlowPercent2.Size = new System.Drawing.Size(85, 16);
            this.lblFlowPercent2.TabIndex = 9;
            this.lblFlowPercent2.Text = "Flow Percent";
            // 
            // lblCountOffset2
            // 
            this.lblCountOffset2.AutoSize = true;
            this.lblCountOffset2.Location = new System.Drawing.Point(9, 8);
            this.lblCountOffset2.Name = "lblCountOffset2";
            this.lblCountOffset2.Size = new System.Drawing.Size(79, 16);
            this.lblCountOffset2.TabIndex = 8;
            this.lblCountOffset2.Text = "Count Offset";
            // 
            // txtFlowMeterCounts2
            // 
            this.txtFlowMeterCounts2.Location = new System.Drawing.Point(195, 283);
            this.txtFlowMeterCounts2.MaximumValue = 255;
            this.txtFlowMeterCounts2.Name = "txtFlowMeterCounts2";
            this.txtFlowMeterCounts2.OriginalDoubleValue = 0D;
            this.txtFlowMeterCounts2.OriginalValue = 0;
            this.txtFlowMeterCounts2.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts2.TabIndex = 13;
            // 
            // lblFlowMeterCounts2
            // 
            this.lblFlowMeterCounts2.AutoSize = true;
            this.lblFlowMeterCounts2.Location = new System.Drawing.Point(19, 286);
            this.lblFlowMeterCounts2.Name = "lblFlowMeterCounts2";
            this.lblFlowMeterCounts2.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts2.TabIndex = 12;
            this.lblFlowMeterCounts2.Text = "Flow Meter Counts per Unit";
            // 
            // pnlPumpType2
            // 
            this.pnlPumpType2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPumpType2.Controls.Add(this.radioAlt2);
            this.pnlPumpType2.Controls.Add(this.radioPumped2);
            this.pnlPumpType2.Controls.Add(this.radioSplit2);
            this.pnlPumpType2.Location = new System.Drawing.Point(22, 107);
            this.pnlPumpType2.Name = "pnlPumpType2";
            this.pnlPumpType2.Size = new System.Drawing.Size(222, 86);
            this.pnlPumpType2.TabIndex = 7;
            // 
            // radioAlt2
            // 
            this.radioAlt2.AutoSize = true;
            this.radioAlt2.Location = new System.Drawing.Point(3, 55);
            this.radioAlt2.Name = "radioAlt2";
            this.radioAlt2.Size = new System.Drawing.Size(147, 20);
            this.radioAlt2.TabIndex = 3;
            this.radioAlt2.TabStop = true;
            this.radioAlt2.Tag = "1";
            this.radioAlt2.Text = "Alternate Pulse Flow";
            this.radioAlt2.UseVisualStyleBackColor = true;
            // 
            // radioPumped2
            // 
            this.radioPumped2.AutoSize = true;
            this.radioPumped2.Location = new System.Drawing.Point(3, 29);
            this.radioPumped2.Name = "radioPumped2";
            this.radioPumped2.Size = new System.Drawing.Size(182, 20);
            this.radioPumped2.TabIndex = 1;
            this.radioPumped2.TabStop = true;
            this.radioPumped2.Tag = "1";
            this.radioPumped2.Text = "Pump from Middle Module";
            this.radioPumped2.UseVisualStyleBackColor = true;
            this.radioPumped2.CheckedChanged += new System.EventHandler(this.radioPumped_CheckedChanged);
            // 
            // radioSplit2
            // 
            this.radioSplit2.AutoSize = true;
            this.radioSplit2.Location = new System.Drawing.Point(3, 3);
            this.radioSplit2.Name = "radioSplit2";
            this.radioSplit2.Size = new System.Drawing.Size(192, 20);
            this.radioSplit2.TabIndex = 0;
            this.radioSplit2.TabStop = true;
            this.radioSplit2.Tag = "1";
            this.radioSplit2.Text = "Pump from Pulse Flow Tank";
            this.radioSplit2.UseVisualStyleBackColor = true;
            this.radioSplit2.CheckedChanged += new System.EventHandler(this.radioSplit_CheckedChanged);
            // 
            // lblEndModNum2
            // 
            this.lblEndModNum2.AutoSize = true;
            this.lblEndModNum2.Location = new System.Drawing.Point(222, 79);
            this.lblEndModNum2.Name = "lblEndModNum2";
            this.lblEndModNum2.Size = new System.Drawing.Size(22, 16);
            this.lblEndModNum2.TabIndex = 6;
            this.lblEndModNum2.Text = "00";
            // 
            // lblStartModNum2
            // 
            this.lblStartModNum2.AutoSize = true;
            this.lblStartModNum2.Location = new System.Drawing.Point(99, 79);
            this.lblStartModNum2.Name = "lblStartModNum2";
            this.lblStartModNum2.Size = new System.Drawing.Size(22, 16);
            this.lblStartModNum2.TabIndex = 5;
            this.lblStartModNum2.Text = "00";
            // 
            // lblEndMod2
            // 
            this.lblEndMod2.AutoSize = true;
            this.lblEndMod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndMod2.Location = new System.Drawing.Point(145, 79);
            this.lblEndMod2.Name = "lblEndMod2";
            this.lblEndMod2.Size = new System.Drawing.Size(80, 16);
            this.lblEndMod2.TabIndex = 4;
            this.lblEndMod2.Text = "End Module";
            // 
            // lblStartMod2
            // 
            this.lblStartMod2.AutoSize = true;
            this.lblStartMod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartMod2.Location = new System.Drawing.Point(19, 79);
            this.lblStartMod2.Name = "lblStartMod2";
            this.lblStartMod2.Size = new System.Drawing.Size(83, 16);
            this.lblStartMod2.TabIndex = 3;
            this.lblStartMod2.Text = "Start Module";
            // 
            // lblZone2
            // 
            this.lblZone2.AutoSize = true;
            this.lblZone2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZone2.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblZone2.Location = new System.Drawing.Point(19, 54);
            this.lblZone2.Name = "lblZone2";
            this.lblZone2.Size = new System.Drawing.Size(39, 16);
            this.lblZone2.TabIndex = 2;
            this.lblZone2.Text = "Zone";
            // 
            // lblCbitNum2
            // 
            this.lblCbitNum2.AutoSize = true;
            this.lblCbitNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum2.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum2.Name = "lblCbitNum2";
            this.lblCbitNum2.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum2.TabIndex = 1;
            this.lblCbitNum2.Text = "00";
            // 
            // lblCbit2
            // 
            this.lblCbit2.AutoSize = true;
            this.lblCbit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit2.Location = new System.Drawing.Point(19, 25);
            this.lblCbit2.Name = "lblCbit2";
            this.lblCbit2.Size = new System.Drawing.Size(31, 16);
            this.lblCbit2.TabIndex = 0;
            this.lblCbit2.Text = "Cbit";
            // 
            // grpPump3
            // 
            this.grpPump3.BackColor = System.Drawing.Color.Gainsboro;
            this.grpPump3.Controls.Add(this.pnlPumpedCfg3);
            this.grpPump3.Controls.Add(this.txtFlowMeterCounts3);
            this.grpPump3.Controls.Add(this.lblFlowMeterCounts3);
            this.grpPump3.Controls.Add(this.pnlPumpType3);
            this.grpPump3.Controls.Add(this.lblEndModNum3);
            this.grpPump3.Controls.Add(this.lblStartModNum3);
            this.grpPump3.Controls.Add(this.lblEndMod3);
            this.grpPump3.Controls.Add(this.lblStartMod3);
            this.grpPump3.Controls.Add(this.lblZone3);
            this.grpPump3.Controls.Add(this.lblCbitNum3);
            this.grpPump3.Controls.Add(this.lblCbit3);
            this.grpPump3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPump3.Location = new System.Drawing.Point(556, 12);
            this.grpPump3.Name = "grpPump3";
            this.grpPump3.Size = new System.Drawing.Size(266, 316);
            this.grpPump3.TabIndex = 0;
            this.grpPump3.TabStop = false;
            this.grpPump3.Text = "Pump 3";
            // 
            // pnlPumpedCfg3
            // 
            this.pnlPumpedCfg3.Controls.Add(this.txtFlowPercent3);
            this.pnlPumpedCfg3.Controls.Add(this.txtCountOffset3);
            this.pnlPumpedCfg3.Controls.Add(this.lblFlowPercent3);
            this.pnlPumpedCfg3.Controls.Add(this.lblCountOffset3);
            this.pnlPumpedCfg3.Location = new System.Drawing.Point(22, 206);
            this.pnlPumpedCfg3.Name = "pnlPumpedCfg3";
            this.pnlPumpedCfg3.Size = new System.Drawing.Size(222, 71);
            this.pnlPumpedCfg3.TabIndex = 14;
            // 
            // txtFlowPercent3
            // 
            this.txtFlowPercent3.Location = new System.Drawing.Point(105, 35);
            this.txtFlowPercent3.MaximumValue = 200;
            this.txtFlowPercent3.Name = "txtFlowPercent3";
            this.txtFlowPercent3.OriginalDoubleValue = 0D;
            this.txtFlowPercent3.OriginalValue = 0;
            this.txtFlowPercent3.Size = new System.Drawing.Size(49, 22);
            this.txtFlowPercent3.TabIndex = 11;
            // 
            // txtCountOffset3
            // 
            this.txtCountOffset3.Location = new System.Drawing.Point(105, 3);
            this.txtCountOffset3.MaximumValue = 99;
            this.txtCountOffset3.Name = "txtCountOffset3";
            this.txtCountOffset3.OriginalDoubleValue = 0D;
            this.txtCountOffset3.OriginalValue = 0;
            this.txtCountOffset3.Size = new System.Drawing.Size(49, 22);
            this.txtCountOffset3.TabIndex = 10;
            // 
            // lblFlowPercent3
            // 
            this.lblFlowPercent3.AutoSize = true;
            this.lblFlowPercent3.Location = new System.Drawing.Point(10, 35);
            this.lblFlowPercent3.Name = "lblFlowPercent3";
            this.lblFlowPercent3.Size = new System.Drawing.Size(85, 16);
            this.lblFlowPercent3.TabIndex = 9;
            this.lblFlowPercent3.Text = "Flow Percent";
            // 
            // lblCountOffset3
            // 
            this.lblCountOffset3.AutoSize = true;
            this.lblCountOffset3.Location = new System.Drawing.Point(10, 6);
            this.lblCountOffset3.Name = "lblCountOffset3";
            this.lblCountOffset3.Size = new System.Drawing.Size(79, 16);
            this.lblCountOffset3.TabIndex = 8;
            this.lblCountOffset3.Text = "Count Offset";
            // 
            // txtFlowMeterCounts3
            // 
            this.txtFlowMeterCounts3.Location = new System.Drawing.Point(195, 284);
            this.txtFlowMeterCounts3.MaximumValue = 255;
            this.txtFlowMeterCounts3.Name = "txtFlowMeterCounts3";
            this.txtFlowMeterCounts3.OriginalDoubleValue = 0D;
            this.txtFlowMeterCounts3.OriginalValue = 0;
            this.txtFlowMeterCounts3.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts3.TabIndex = 13;
            // 
            // lblFlowMeterCounts3
            // 
            this.lblFlowMeterCounts3.AutoSize = true;
            this.lblFlowMeterCounts3.Location = new System.Drawing.Point(19, 287);
            this.lblFlowMeterCounts3.Name = "lblFlowMeterCounts3";
            this.lblFlowMeterCounts3.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts3.TabIndex = 12;
            this.lblFlowMeterCounts3.Text = "Flow Meter Counts per Unit";
            // 
            // pnlPumpType3
            // 
            this.pnlPumpType3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPumpType3.Controls.Add(this.radioAlt3);
            this.pnlPumpType3.Controls.Add(this.radioPumped3);
            this.pnlPumpType3.Controls.Add(this.radioSplit3);
            this.pnlPumpType3.Location = new System.Drawing.Point(22, 107);
            this.pnlPumpType3.Name = "pnlPumpType3";
            this.pnlPumpType3.Size = new System.Drawing.Size(222, 86);
            this.pnlPumpType3.TabIndex = 7;
            // 
            // radioAlt3
            // 
            this.radioAlt3.AutoSize = true;
            this.radioAlt3.Location = new System.Drawing.Point(3, 55);
            this.radioAlt3.Name = "radioAlt3";
            this.radioAlt3.Size = new System.Drawing.Size(147, 20);
            this.radioAlt3.TabIndex = 3;
            this.radioAlt3.TabStop = true;
            this.radioAlt3.Tag = "2";
            this.radioAlt3.Text = "Alternate Pulse Flow";
            this.radioAlt3.UseVisualStyleBackColor = true;
            // 
            // radioPumped3
            // 
            this.radioPumped3.AutoSize = true;
            this.radioPumped3.Location = new System.Drawing.Point(3, 29);
            this.radioPumped3.Name = "radioPumped3";
            this.radioPumped3.Size = new System.Drawing.Size(182, 20);
            this.radioPumped3.TabIndex = 1;
            this.radioPumped3.TabStop = true;
            this.radioPumped3.Tag = "2";
            this.radioPumped3.Text = "Pump from Middle Module";
            this.radioPumped3.UseVisualStyleBackColor = true;
            this.radioPumped3.CheckedChanged += new System.EventHandler(this.radioPumped_CheckedChanged);
            // 
            // radioSplit3
            // 
            this.radioSplit3.AutoSize = true;
            this.radioSplit3.Location = new System.Drawing.Point(3, 3);
            this.radioSplit3.Name = "radioSplit3";
            this.radioSplit3.Size = new System.Drawing.Size(192, 20);
            this.radioSplit3.TabIndex = 0;
            this.radioSplit3.TabStop = true;
            this.radioSplit3.Tag = "2";
            this.radioSplit3.Text = "Pump from Pulse Flow Tank";
            this.radioSplit3.UseVisualStyleBackColor = true;
            this.radioSplit3.CheckedChanged += new System.EventHandler(this.radioSplit_CheckedChanged);
            // 
            // lblEndModNum3
            // 
            this.lblEndModNum3.AutoSize = true;
            this.lblEndModNum3.Location = new System.Drawing.Point(222, 79);
            this.lblEndModNum3.Name = "lblEndModNum3";
            this.lblEndModNum3.Size = new System.Drawing.Size(22, 16);
            this.lblEndModNum3.TabIndex = 6;
            this.lblEndModNum3.Text = "00";
            // 
            // lblStartModNum3
            // 
            this.lblStartModNum3.AutoSize = true;
            this.lblStartModNum3.Location = new System.Drawing.Point(99, 79);
            this.lblStartModNum3.Name = "lblStartModNum3";
            this.lblStartModNum3.Size = new System.Drawing.Size(22, 16);
            this.lblStartModNum3.TabIndex = 5;
            this.lblStartModNum3.Text = "00";
            // 
            // lblEndMod3
            // 
            this.lblEndMod3.AutoSize = true;
            this.lblEndMod3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndMod3.Location = new System.Drawing.Point(145, 79);
            this.lblEndMod3.Name = "lblEndMod3";
            this.lblEndMod3.Size = new System.Drawing.Size(80, 16);
            this.lblEndMod3.TabIndex = 4;
            this.lblEndMod3.Text = "End Module";
            // 
            // lblStartMod3
            // 
            this.lblStartMod3.AutoSize = true;
            this.lblStartMod3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartMod3.Location = new System.Drawing.Point(19, 79);
            this.lblStartMod3.Name = "lblStartMod3";
            this.lblStartMod3.Size = new System.Drawing.Size(83, 16);
            this.lblStartMod3.TabIndex = 3;
            this.lblStartMod3.Text = "Start Module";
            // 
            // lblZone3
            // 
            this.lblZone3.AutoSize = true;
            this.lblZone3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZone3.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblZone3.Location = new System.Drawing.Point(19, 54);
            this.lblZone3.Name = "lblZone3";
            this.lblZone3.Size = new System.Drawing.Size(39, 16);
            this.lblZone3.TabIndex = 2;
            this.lblZone3.Text = "Zone";
            // 
            // lblCbitNum3
            // 
            this.lblCbitNum3.AutoSize = true;
            this.lblCbitNum3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum3.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum3.Name = "lblCbitNum3";
            this.lblCbitNum3.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum3.TabIndex = 1;
            this.lblCbitNum3.Text = "00";
            // 
            // lblCbit3
            // 
            this.lblCbit3.AutoSize = true;
            this.lblCbit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit3.Location = new System.Drawing.Point(19, 25);
            this.lblCbit3.Name = "lblCbit3";
            this.lblCbit3.Size = new System.Drawing.Size(31, 16);
            this.lblCbit3.TabIndex = 0;
            this.lblCbit3.Text = "Cbit";
            // 
            // grpPump4
            // 
            this.grpPump4.BackColor = System.Drawing.Color.Gainsboro;
            this.grpPump4.Controls.Add(this.pnlPumpedCfg4);
            this.grpPump4.Controls.Add(this.txtFlowMeterCounts4);
            this.grpPump4.Controls.Add(this.lblFlowMeterCounts4);
            this.grpPump4.Controls.Add(this.pnlPumpType4);
            this.grpPump4.Controls.Add(this.lblEndModNum4);
            this.grpPump4.Controls.Add(this.lblStartModNum4);
            this.grpPump4.Controls.Add(this.lblEndMod4);
            this.grpPump4.Controls.Add(this.lblStartMod4);
            this.grpPump4.Controls.Add(this.lblZone4);
            this.grpPump4.Controls.Add(this.lblCbitNum4);
            this.grpPump4.Controls.Add(this.lblCbit4);
            this.grpPump4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPump4.Location = new System.Drawing.Point(828, 12);
            this.grpPump4.Name = "grpPump4";
            this.grpPump4.Size = new System.Drawing.Size(266, 316);
            this.grpPump4.TabIndex = 0;
            this.grpPump4.TabStop = false;
            this.grpPump4.Text = "Pump 4";
            // 
            // pnlPumpedCfg4
            // 
            this.pnlPumpedCfg4.Controls.Add(this.txtFlowPercent4);
            this.pnlPumpedCfg4.Controls.Add(this.txtCountOffset4);
            this.pnlPumpedCfg4.Controls.Add(this.lblFlowPercent4);
            this.pnlPumpedCfg4.Controls.Add(this.lblCountOffset4);
            this.pnlPumpedCfg4.Location = new System.Drawing.Point(22, 207);
            this.pnlPumpedCfg4.Name = "pnlPumpedCfg4";
            this.pnlPumpedCfg4.Size = new System.Drawing.Size(221, 70);
            this.pnlPumpedCfg4.TabIndex = 14;
            // 
            // txtFlowPercent4
            // 
            this.txtFlowPercent4.Location = new System.Drawing.Point(98, 34);
            this.txtFlowPercent4.MaximumValue = 200;
            this.txtFlowPercent4.Name = "txtFlowPercent4";
            this.txtFlowPercent4.OriginalDoubleValue = 0D;
            this.txtFlowPercent4.OriginalValue = 0;
            this.txtFlowPercent4.Size = new System.Drawing.Size(49, 22);
            this.txtFlowPercent4.TabIndex = 11;
            // 
            // txtCountOffset4
            // 
            this.txtCountOffset4.Location = new System.Drawing.Point(98, 2);
            this.txtCountOffset4.MaximumValue = 99;
            this.txtCountOffset4.Name = "txtCountOffset4";
            this.txtCountOffset4.OriginalDoubleValue = 0D;
            this.txtCountOffset4.OriginalValue = 0;
            this.txtCountOffset4.Size = new System.Drawing.Size(49, 22);
            this.txtCountOffset4.TabIndex = 10;
            // 
            // lblFlowPercent4
            // 
            this.lblFlowPercent4.AutoSize = true;
            this.lblFlowPercent4.Location = new System.Drawing.Point(3, 34);
            this.lblFlowPercent4.Name = "lblFlowPercent4";
            this.lblFlowPercent4.Size = new System.Drawing.Size(85, 16);
            this.lblFlowPercent4.TabIndex = 9;
            this.lblFlowPercent4.Text = "Flow Percent";
            // 
            // lblCountOffset4
            // 
            this.lblCountOffset4.AutoSize = true;
            this.lblCountOffset4.Location = new System.Drawing.Point(3, 5);
            this.lblCountOffset4.Name = "lblCountOffset4";
            this.lblCountOffset4.Size = new System.Drawing.Size(79, 16);
            this.lblCountOffset4.TabIndex = 8;
            this.lblCountOffset4.Text = "Count Offset";
            // 
            // txtFlowMeterCounts4
            // 
            this.txtFlowMeterCounts4.Location = new System.Drawing.Point(195, 284);
            this.txtFlowMeterCounts4.MaximumValue = 255;
            this.txtFlowMeterCounts4.Name = "txtFlowMeterCounts4";
            this.txtFlowMeterCounts4.OriginalDoubleValue = 0D;
            this.txtFlowMeterCounts4.OriginalValue = 0;
            this.txtFlowMeterCounts4.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts4.TabIndex = 13;
            // 
            // lblFlowMeterCounts4
            // 
            this.lblFlowMeterCounts4.AutoSize = true;
            this.lblFlowMeterCounts4.Location = new System.Drawing.Point(19, 287);
            this.lblFlowMeterCounts4.Name = "lblFlowMeterCounts4";
            this.lblFlowMeterCounts4.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts4.TabIndex = 12;
            this.lblFlowMeterCounts4.Text = "Flow Meter Counts per Unit";
            // 
            // pnlPumpType4
            // 
            this.pnlPumpType4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPumpType4.Controls.Add(this.radioAlt4);
            this.pnlPumpType4.Controls.Add(this.radioPumped4);
            this.pnlPumpType4.Controls.Add(this.radioSplit4);
            this.pnlPumpType4.Location = new System.Drawing.Point(22, 107);
            this.pnlPumpType4.Name = "pnlPumpType4";
            this.pnlPumpType4.Size = new System.Drawing.Size(222, 86);
            this.pnlPumpType4.TabIndex = 7;
            // 
            // radioAlt4
            // 
            this.radioAlt4.AutoSize = true;
            this.radioAlt4.Location = new System.Drawing.Point(3, 55);
            this.radioAlt4.Name = "radioAlt4";
            this.radioAlt4.Size = new System.Drawing.Size(147, 20);
            this.radioAlt4.TabIndex = 3;
            this.radioAlt4.TabStop = true;
            this.radioAlt4.Tag = "3";
            this.radioAlt4.Text = "Alternate Pulse Flow";
            this.radioAlt4.UseVisualStyleBackColor = true;
            // 
            // radioPumped4
            // 
            this.radioPumped4.AutoSize = true;
            this.radioPumped4.Location = new System.Drawing.Point(3, 29);
            this.radioPumped4.Name = "radioPumped4";
            this.radioPumped4.Size = new System.Drawing.Size(182, 20);
            this.radioPumped4.TabIndex = 1;
            this.radioPumped4.TabStop = true;
            this.radioPumped4.Tag = "3";
            this.radioPumped4.Text = "Pump from Middle Module";
            this.radioPumped4.UseVisualStyleBackColor = true;
            this.radioPumped4.CheckedChanged += new System.EventHandler(this.radioPumped_CheckedChanged);
            // 
            // radioSplit4
            // 
            this.radioSplit4.AutoSize = true;
            this.radioSplit4.Location = new System.Drawing.Point(3, 3);
            this.radioSplit4.Name = "radioSplit4";
            this.radioSplit4.Size = new System.Drawing.Size(192, 20);
            this.radioSplit4.TabIndex = 0;
            this.radioSplit4.TabStop = true;
            this.radioSplit4.Tag = "3";
            this.radioSplit4.Text = "Pump from Pulse Flow Tank";
            this.radioSplit4.UseVisualStyleBackColor = true;
            this.radioSplit4.CheckedChanged += new System.EventHandler(this.radioSplit_CheckedChanged);
            // 
            // lblEndModNum4
            // 
            this.lblEndModNum4.AutoSize = true;
            this.lblEndModNum4.Location = new System.Drawing.Point(222, 79);
            this.lblEndModNum4.Name = "lblEndModNum4";
            this.lblEndModNum4.Size = new System.Drawing.Size(22, 16);
            this.lblEndModNum4.TabIndex = 6;
            this.lblEndModNum4.Text = "00";
            // 
            // lblStartModNum4
            // 
            this.lblStartModNum4.AutoSize = true;
            this.lblStartModNum4.Location = new System.Drawing.Point(99, 79);
            this.lblStartModNum4.Name = "lblStartModNum4";
            this.lblStartModNum4.Size = new System.Drawing.Size(22, 16);
            this.lblStartModNum4.TabIndex = 5;
            this.lblStartModNum4.Text = "00";
            // 
            // lblEndMod4
            // 
            this.lblEndMod4.AutoSize = true;
            this.lblEndMod4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndMod4.Location = new System.Drawing.Point(145, 79);
            this.lblEndMod4.Name = "lblEndMod4";
            this.lblEndMod4.Size = new System.Drawing.Size(80, 16);
            this.lblEndMod4.TabIndex = 4;
            this.lblEndMod4.Text = "End Module";
            // 
            // lblStartMod4
            // 
            this.lblStartMod4.AutoSize = true;
            this.lblStartMod4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartMod4.Location = new System.Drawing.Point(19, 79);
            this.lblStartMod4.Name = "lblStartMod4";
            this.lblStartMod4.Size = new System.Drawing.Size(83, 16);
            this.lblStartMod4.TabIndex = 3;
            this.lblStartMod4.Text = "Start Module";
            // 
            // lblZone4
            // 
            this.lblZone4.AutoSize = true;
            this.lblZone4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZone4.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblZone4.Location = new System.Drawing.Point(19, 54);
            this.lblZone4.Name = "lblZone4";
            this.lblZone4.Size = new System.Drawing.Size(39, 16);
            this.lblZone4.TabIndex = 2;
            this.lblZone4.Text = "Zone";
            // 
            // lblCbitNum4
            // 
            this.lblCbitNum4.AutoSize = true;
            this.lblCbitNum4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum4.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum4.Name = "lblCbitNum4";
            this.lblCbitNum4.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum4.TabIndex = 1;
            this.lblCbitNum4.Text = "00";
            // 
            // lblCbit4
            // 
            this.lblCbit4.AutoSize = true;
            this.lblCbit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit4.Location = new System.Drawing.Point(19, 25);
            this.lblCbit4.Name = "lblCbit4";
            this.lblCbit4.Size = new System.Drawing.Size(31, 16);
            this.lblCbit4.TabIndex = 0;
            this.lblCbit4.Text = "Cbit";
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new System.Drawing.Point(34, 349);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(124, 43);
            this.cmdDone.TabIndex = 4;
            this.cmdDone.Text = "Save && Exit";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(198, 349);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(124, 43);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmPFPumpConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1107, 413);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdDone);
            this.Controls.Add(this.grpPump1);
            this.Controls.Add(this.grpPump2);
            this.Controls.Add(this.grpPump3);
            this.Controls.Add(this.grpPump4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPFPumpConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pulse Flow Pumps";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmPFPumpConfig_Load);
            this.grpPump1.ResumeLayout(false);
            this.grpPump1.PerformLayout();
            this.pnlPumpedCfg1.ResumeLayout(false);
            this.pnlPumpedCfg1.PerformLayout();
            this.pnlPumpType1.ResumeLayout(false);
            this.pnlPumpType1.PerformLayout();
            this.grpPump2.ResumeLayout(false);
            this.grpPump2.PerformLayout();
            this.pnlPumpedCfg2.ResumeLayout(false);
            this.pnlPumpedCfg2.PerformLayout();
            this.pnlPumpType2.ResumeLayout(false);
            this.pnlPumpType2.PerformLayout();
            this.grpPump3.ResumeLayout(false);
            this.grpPump3.PerformLayout();
            this.pnlPumpedCfg3.ResumeLayout(false);
            this.pnlPumpedCfg3.PerformLayout();
            this.pnlPumpType3.ResumeLayout(false);
            this.pnlPumpType3.PerformLayout();
            this.grpPump4.ResumeLayout(false);
            this.grpPump4.PerformLayout();
            this.pnlPumpedCfg4.ResumeLayout(false);
            this.pnlPumpedCfg4.PerformLayout();
            this.pnlPumpType4.ResumeLayout(false);
            this.pnlPumpType4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

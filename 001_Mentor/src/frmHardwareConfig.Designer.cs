namespace Mentor
{
    public partial class frmHardwareConfig : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.lblNumOutBoards = new System.Windows.Forms.Label();
            this.lblNumIOBoards = new System.Windows.Forms.Label();
            this.lblNumModules = new System.Windows.Forms.Label();
            this.lblNumStorage = new System.Windows.Forms.Label();
            this.grpMachineDef = new System.Windows.Forms.GroupBox();
            this.lblNumIntBoards = new System.Windows.Forms.Label();
            this.lblTimer20 = new System.Windows.Forms.Label();
            this.lblTimer19 = new System.Windows.Forms.Label();
            this.lblTimer18 = new System.Windows.Forms.Label();
            this.lblTimer17 = new System.Windows.Forms.Label();
            this.lblPFTMP = new System.Windows.Forms.Label();
            this.lblAPFZ2 = new System.Windows.Forms.Label();
            this.lblAPFZ1 = new System.Windows.Forms.Label();
            this.lblPFPUR = new System.Windows.Forms.Label();
            this.lblPFPCT = new System.Windows.Forms.Label();
            this.lblPFIV3 = new System.Windows.Forms.Label();
            this.lblPFIV2 = new System.Windows.Forms.Label();
            this.lblPFIV1 = new System.Windows.Forms.Label();
            this.grpAlliedIn = new System.Windows.Forms.GroupBox();
            this.lblBCDIO = new System.Windows.Forms.Label();
            this.lblLoadingSys = new System.Windows.Forms.Label();
            this.lblTimer12 = new System.Windows.Forms.Label();
            this.lblTimer8 = new System.Windows.Forms.Label();
            this.lblLDERR = new System.Windows.Forms.Label();
            this.grpDischarge = new System.Windows.Forms.GroupBox();
            this.lblXMODE = new System.Windows.Forms.Label();
            this.lblTimer14 = new System.Windows.Forms.Label();
            this.lblTimer24 = new System.Windows.Forms.Label();
            this.lblTimer23 = new System.Windows.Forms.Label();
            this.lblTimer22 = new System.Windows.Forms.Label();
            this.lblTimer21 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabBoards = new System.Windows.Forms.TabPage();
            this.grpOptional = new System.Windows.Forms.GroupBox();
            this.lblReuseTemp = new System.Windows.Forms.Label();
            this.lblMDVLV = new System.Windows.Forms.Label();
            this.lblEFCOM = new System.Windows.Forms.Label();
            this.grpBoards = new System.Windows.Forms.GroupBox();
            this.tabRotTimres = new System.Windows.Forms.TabPage();
            this.grpMotorTimers = new System.Windows.Forms.GroupBox();
            this.lblTimer2 = new System.Windows.Forms.Label();
            this.lblTimer3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTimer15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTimer6 = new System.Windows.Forms.Label();
            this.lblTimer5 = new System.Windows.Forms.Label();
            this.grpRotError = new System.Windows.Forms.GroupBox();
            this.lblTimer0 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTimer1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTimer4 = new System.Windows.Forms.Label();
            this.lblTimer7 = new System.Windows.Forms.Label();
            this.tabPulseFlow = new System.Windows.Forms.TabPage();
            this.grpPulseRatio = new System.Windows.Forms.GroupBox();
            this.pnlPumpCfg4 = new System.Windows.Forms.Panel();
            this.pnlPumpCfg3 = new System.Windows.Forms.Panel();
            this.pnlPumpCfg2 = new System.Windows.Forms.Panel();
            this.pnlPumpCfg1 = new System.Windows.Forms.Panel();
            this.grpControl = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpPFTemp = new System.Windows.Forms.GroupBox();
            this.grpPFErrors = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpPFTimers = new System.Windows.Forms.GroupBox();
            this.lblSec2 = new System.Windows.Forms.Label();
            this.lblSec1 = new System.Windows.Forms.Label();
            this.grpAltPF = new System.Windows.Forms.GroupBox();
            this.grpPFPumps = new System.Windows.Forms.GroupBox();
            this.lblPFPMP = new System.Windows.Forms.Label();
            this.tabLoading = new System.Windows.Forms.TabPage();
            this.grpLoadingSys = new System.Windows.Forms.GroupBox();
            this.grpFlush = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.lblTimer9 = new System.Windows.Forms.Label();
            this.grpIntBelt = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lblTimer31 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblTimer29 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.grpRail = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.lblTimer8_2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.grpConwa = new System.Windows.Forms.GroupBox();
            this.lblINITZ = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTimer11 = new System.Windows.Forms.Label();
            this.grpSpecialIn = new System.Windows.Forms.GroupBox();
            this.grpManualIn = new System.Windows.Forms.GroupBox();
            this.tabDisch = new System.Windows.Forms.TabPage();
            this.grpSpecialOut = new System.Windows.Forms.GroupBox();
            this.tabChem = new System.Windows.Forms.TabPage();
            this.grpOtherChem = new System.Windows.Forms.GroupBox();
            this.grpHELMS = new System.Windows.Forms.GroupBox();
            this.lblHINThlp1 = new System.Windows.Forms.Label();
            this.lblHINThlp0 = new System.Windows.Forms.Label();
            this.lblHINIT = new System.Windows.Forms.Label();
            this.lblCMMOD1 = new System.Windows.Forms.Label();
            this.lblCMMOD0 = new System.Windows.Forms.Label();
            this.lblCMMOD = new System.Windows.Forms.Label();
            this.lblPW3 = new System.Windows.Forms.Label();
            this.lblPW2 = new System.Windows.Forms.Label();
            this.lblPW1 = new System.Windows.Forms.Label();
            this.lblPW0 = new System.Windows.Forms.Label();
            this.lblPWDTH = new System.Windows.Forms.Label();
            this.grpChemRatio = new System.Windows.Forms.GroupBox();
            this.grpCompat = new System.Windows.Forms.GroupBox();
            this.lblNOLOW = new System.Windows.Forms.Label();
            this.tabHLD = new System.Windows.Forms.TabPage();
            this.grpHLDAlarm = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.grpHLDFail = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tabMiltrac = new System.Windows.Forms.TabPage();
            this.grpBatchData = new System.Windows.Forms.GroupBox();
            this.grpMildata = new System.Windows.Forms.GroupBox();
            this.txtMildataIP = new System.Windows.Forms.TextBox();
            this.lblMildataIP = new System.Windows.Forms.Label();
            this.lblMDADR = new System.Windows.Forms.Label();
            this.grpMiltrac = new System.Windows.Forms.GroupBox();
            this.lblMiltrac = new System.Windows.Forms.Label();
            this.lblMTADR = new System.Windows.Forms.Label();
            this.lblBFNET = new System.Windows.Forms.Label();
            this.lblFCPOS = new System.Windows.Forms.Label();
            this.lblLCPOS = new System.Windows.Forms.Label();
            this.lblINITX = new System.Windows.Forms.Label();
            this.tabInit = new System.Windows.Forms.TabPage();
            this.grpRevAfter = new System.Windows.Forms.GroupBox();
            this.lblINITO = new System.Windows.Forms.Label();
            this.lblINITN = new System.Windows.Forms.Label();
            this.lblINITM = new System.Windows.Forms.Label();
            this.grpRevBefore = new System.Windows.Forms.GroupBox();
            this.lblINITL = new System.Windows.Forms.Label();
            this.lblINITK = new System.Windows.Forms.Label();
            this.lblINITJ = new System.Windows.Forms.Label();
            this.lblINITI = new System.Windows.Forms.Label();
            this.lblINITA = new System.Windows.Forms.Label();
            this.tabUnits = new System.Windows.Forms.TabPage();
            this.grpUnits = new System.Windows.Forms.GroupBox();
            this.lblTempUnits = new System.Windows.Forms.Label();
            this.tabMeters = new System.Windows.Forms.TabPage();
            this.grpMonitorUtilities = new System.Windows.Forms.GroupBox();
            this.grpCondControl = new System.Windows.Forms.GroupBox();
            this.lblPRSuS = new System.Windows.Forms.Label();
            this.lblPRSMN = new System.Windows.Forms.Label();
            this.lblCFORM = new System.Windows.Forms.Label();
            this.lblPFTuS = new System.Windows.Forms.Label();
            this.lblHISTC = new System.Windows.Forms.Label();
            this.grpCondDebounce = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblTimer26 = new System.Windows.Forms.Label();
            this.lblTimer28 = new System.Windows.Forms.Label();
            this.lblTimer27 = new System.Windows.Forms.Label();
            this.grpCondError = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblTimer25 = new System.Windows.Forms.Label();
            this.grpPH = new System.Windows.Forms.GroupBox();
            this.lblPHMTR = new System.Windows.Forms.Label();
            this.grpConductivity = new System.Windows.Forms.GroupBox();
            this.lblCNDCT = new System.Windows.Forms.Label();
            this.grpFlowMeter = new System.Windows.Forms.GroupBox();
            this.cmdCalibrate = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.lblFLCPQ = new System.Windows.Forms.Label();
            this.lblFRSTI = new System.Windows.Forms.Label();
            this.grpSteamMeter = new System.Windows.Forms.GroupBox();
            this.lblSTCPQ = new System.Windows.Forms.Label();
            this.grpElecMeter = new System.Windows.Forms.GroupBox();
            this.lblPWCPQ = new System.Windows.Forms.Label();
            this.tabError = new System.Windows.Forms.TabPage();
            this.grpErrRecovery = new System.Windows.Forms.GroupBox();
            this.lblINITP = new System.Windows.Forms.Label();
            this.grpErrTimers = new System.Windows.Forms.GroupBox();
            this.lblMXTMP = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblTimer32 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblTimer10 = new System.Windows.Forms.Label();
            this.lblTimer13 = new System.Windows.Forms.Label();
            this.lblMXSTP = new System.Windows.Forms.Label();
            this.tabLevTemp = new System.Windows.Forms.TabPage();
            this.grpEFLEV = new System.Windows.Forms.GroupBox();
            this.lblEFLEV = new System.Windows.Forms.Label();
            this.grpLevDebounce = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblTimer16 = new System.Windows.Forms.Label();
            this.lblTimer30 = new System.Windows.Forms.Label();
            this.grpElecLevDiff = new System.Windows.Forms.GroupBox();
            this.lblDLEVL = new System.Windows.Forms.Label();
            this.grpTempDiff = new System.Windows.Forms.GroupBox();
            this.lblDTEMP = new System.Windows.Forms.Label();
            this.lblDSteam = new System.Windows.Forms.Label();
            this.lblDCool = new System.Windows.Forms.Label();
            this.lblDTMP1 = new System.Windows.Forms.Label();
            this.lblDCOLD = new System.Windows.Forms.Label();
            this.tabEmpty = new System.Windows.Forms.TabPage();
            this.grpPurge = new System.Windows.Forms.GroupBox();
            this.lblPFORM = new System.Windows.Forms.Label();
            this.lblPCUST = new System.Windows.Forms.Label();
            this.lblPURGE = new System.Windows.Forms.Label();
            this.grpEmpty = new System.Windows.Forms.GroupBox();
            this.lblEUSR3 = new System.Windows.Forms.Label();
            this.lblEUSR2 = new System.Windows.Forms.Label();
            this.lblEUSR1 = new System.Windows.Forms.Label();
            this.lblEFORM = new System.Windows.Forms.Label();
            this.lblECUST = new System.Windows.Forms.Label();
            this.lblNumFillTanks = new System.Windows.Forms.Label();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.grpUI = new System.Windows.Forms.GroupBox();
            this.chkNoReuse = new MyCheckBox();
            this.chkShowPostWash = new MyCheckBox();
            this.txtNumFillTanks = new NumericTextBox();
            this.txtReuseTemp = new ListTextBox();
            this.txtMDVLV_2 = new NumericTextBox();
            this.txtEFCOM = new NumericTextBox();
            this.chkRemEffDisplay = new MyCheckBox();
            this.chkMagFlow = new MyCheckBox();
            this.chkWorkWear = new MyCheckBox();
            this.chkExProof = new MyCheckBox();
            this.chkFreshPFTank = new MyCheckBox();
            this.txtNumIOBoards = new NumericTextBox();
            this.txtNumOutBoards = new NumericTextBox();
            this.chkCBWStatus = new MyCheckBox();
            this.chkPumpStatusBoard = new MyCheckBox();
            this.txtTimer2 = new NumericTextBox();
            this.txtTimer3 = new NumericTextBox();
            this.txtTimer15 = new NumericTextBox();
            this.txtTimer6 = new NumericTextBox();
            this.txtTimer5 = new NumericTextBox();
            this.txtTimer0 = new NumericTextBox();
            this.txtTimer1 = new NumericTextBox();
            this.txtTimer7 = new NumericTextBox();
            this.txtTimer4 = new NumericTextBox();
            this.chkPulseRatio = new MyCheckBox();
            this.txtTimer17 = new NumericTextBox();
            this.txtPFTMP = new NumericTextBox();
            this.txtPFPCT = new NumericTextBox();
            this.txtTimer19 = new NumericTextBox();
            this.txtTimer18 = new NumericTextBox();
            this.txtTimer20 = new NumericTextBox();
            this.txtPFPUR = new NumericTextBox();
            this.txtAPFZ1 = new NumericTextBox();
            this.txtAPFZ2 = new NumericTextBox();
            this.txtPFIV3 = new NumericTextBox();
            this.txtMDVLV = new NumericTextBox();
            this.txtPFIV2 = new NumericTextBox();
            this.txtPFIV1 = new NumericTextBox();
            this.txtLoadingSys = new ListTextBox();
            this.chkDetectPartial = new MyCheckBox();
            this.txtTimer9 = new NumericTextBox();
            this.txtTimer31 = new NumericTextBox();
            this.txtTimer29 = new NumericTextBox();
            this.chkIntBelt = new MyCheckBox();
            this.txtTimer8_2 = new NumericTextBox();
            this.txtLDERR = new NumericTextBox();
            this.txtINITZ = new NumericTextBox();
            this.txtTimer12 = new NumericTextBox();
            this.txtTimer8 = new NumericTextBox();
            this.chkAlliedELoading = new MyCheckBox();
            this.chkManualWeight = new MyCheckBox();
            this.chkEmployeeEntry = new MyCheckBox();
            this.chkRemSoilSel = new MyCheckBox();
            this.chkAlliedWt = new MyCheckBox();
            this.chkRemCustSel = new MyCheckBox();
            this.txtBCDIO = new NumericTextBox();
            this.txtTimer11 = new NumericTextBox();
            this.chkAlliedEDischarge = new MyCheckBox();
            this.txtTimer14 = new NumericTextBox();
            this.txtXMODE = new NumericTextBox();
            this.chkDataPass = new MyCheckBox();
            this.chkExtraDataPass = new MyCheckBox();
            this.chkEChem = new MyCheckBox();
            this.chkDFChemPass = new MyCheckBox();
            this.chkHelmsFormulaOnly = new MyCheckBox();
            this.txtHINIT = new NumericTextBox();
            this.txtCMMOD = new NumericTextBox();
            this.txtPWDTH = new NumericTextBox();
            this.chkHELMS = new MyCheckBox();
            this.chkChemRatio = new MyCheckBox();
            this.txtNOLOW = new NumericTextBox();
            this.txtTimer21 = new NumericTextBox();
            this.txtTimer22 = new NumericTextBox();
            this.txtTimer23 = new NumericTextBox();
            this.txtTimer24 = new NumericTextBox();
            this.chkEnableBatchData = new MyCheckBox();
            this.txtMDADR = new NumericTextBox();
            this.txtMiltrac = new ListTextBox();
            this.txtINITX = new NumericTextBox();
            this.txtLCPOS = new NumericTextBox();
            this.txtFCPOS = new NumericTextBox();
            this.txtBFNET = new NumericTextBox();
            this.txtMTADR = new NumericTextBox();
            this.txtINITO = new NumericTextBox();
            this.txtINITN = new NumericTextBox();
            this.txtINITM = new NumericTextBox();
            this.txtINITL = new NumericTextBox();
            this.txtINITK = new NumericTextBox();
            this.txtINITJ = new NumericTextBox();
            this.txtINITI = new NumericTextBox();
            this.txtINITA = new NumericTextBox();
            this.chkMetric = new MyCheckBox();
            this.txtTempUnits = new ListTextBox();
            this.chkMonitorUtilities = new MyCheckBox();
            this.txtCFORM = new NumericTextBox();
            this.txtHISTC = new NumericTextBox();
            this.txtPRSuS = new NumericTextBox();
            this.txtPRSMN = new NumericTextBox();
            this.txtPFTuS = new NumericTextBox();
            this.txtTimer27 = new NumericTextBox();
            this.txtTimer28 = new NumericTextBox();
            this.txtTimer26 = new NumericTextBox();
            this.txtTimer25 = new NumericTextBox();
            this.txtPHMTR = new NumericTextBox();
            this.txtCNDCT = new NumericTextBox();
            this.txtFRSTI = new NumericTextBox();
            this.txtFLCPQ = new NumericTextBox();
            this.txtSTCPQ = new NumericTextBox();
            this.txtPWCPQ = new NumericTextBox();
            this.txtINITP = new NumericTextBox();
            this.txtMXTMP = new NumericTextBox();
            this.txtTimer32 = new NumericTextBox();
            this.txtMXSTP = new NumericTextBox();
            this.txtTimer10 = new NumericTextBox();
            this.txtTimer13 = new NumericTextBox();
            this.txtEFLEV = new NumericTextBox();
            this.txtTimer30 = new NumericTextBox();
            this.txtTimer16 = new NumericTextBox();
            this.txtDLEVL = new NumericTextBox();
            this.chkElecLev = new MyCheckBox();
            this.txtDTMP1 = new NumericTextBox();
            this.txtDTEMP = new NumericTextBox();
            this.txtDSteam = new NumericTextBox();
            this.txtDCOLD = new NumericTextBox();
            this.txtDCool = new NumericTextBox();
            this.txtPURGE = new NumericTextBox();
            this.txtPFORM = new NumericTextBox();
            this.txtPCUST = new NumericTextBox();
            this.txtEUSR3 = new NumericTextBox();
            this.txtEUSR2 = new NumericTextBox();
            this.txtEUSR1 = new NumericTextBox();
            this.txtEFORM = new NumericTextBox();
            this.txtECUST = new NumericTextBox();
            this.chkGoodsEntry = new MyCheckBox();
            this.chkColdRestart = new MyCheckBox();
            this.chkHLD = new MyCheckBox();
            this.chkPulseFlow = new MyCheckBox();
            this.txtNumModules = new NumericTextBox();
            this.txtNumStorage = new NumericTextBox();
            this.grpMachineDef.SuspendLayout();
            this.grpAlliedIn.SuspendLayout();
            this.grpDischarge.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabBoards.SuspendLayout();
            this.grpOptional.SuspendLayout();
            this.grpBoards.SuspendLayout();
            this.tabRotTimres.SuspendLayout();
            this.grpMotorTimers.SuspendLayout();
            this.grpRotError.SuspendLayout();
            this.tabPulseFlow.SuspendLayout();
            this.grpPulseRatio.SuspendLayout();
            this.grpControl.SuspendLayout();
            this.grpPFTemp.SuspendLayout();
            this.grpPFErrors.SuspendLayout();
            this.grpPFTimers.SuspendLayout();
            this.grpAltPF.SuspendLayout();
            this.grpPFPumps.SuspendLayout();
            this.tabLoading.SuspendLayout();
            this.grpLoadingSys.SuspendLayout();
            this.grpFlush.SuspendLayout();
            this.grpIntBelt.SuspendLayout();
            this.grpRail.SuspendLayout();
            this.grpConwa.SuspendLayout();
            this.grpSpecialIn.SuspendLayout();
            this.grpManualIn.SuspendLayout();
            this.tabDisch.SuspendLayout();
            this.grpSpecialOut.SuspendLayout();
            this.tabChem.SuspendLayout();
            this.grpOtherChem.SuspendLayout();
            this.grpHELMS.SuspendLayout();
            this.grpChemRatio.SuspendLayout();
            this.grpCompat.SuspendLayout();
            this.tabHLD.SuspendLayout();
            this.grpHLDAlarm.SuspendLayout();
            this.grpHLDFail.SuspendLayout();
            this.tabMiltrac.SuspendLayout();
            this.grpBatchData.SuspendLayout();
            this.grpMildata.SuspendLayout();
            this.grpMiltrac.SuspendLayout();
            this.tabInit.SuspendLayout();
            this.grpRevAfter.SuspendLayout();
            this.grpRevBefore.SuspendLayout();
            this.tabUnits.SuspendLayout();
            this.grpUnits.SuspendLayout();
            this.tabMeters.SuspendLayout();
            this.grpMonitorUtilities.SuspendLayout();
            this.grpCondControl.SuspendLayout();
            this.grpCondDebounce.SuspendLayout();
            this.grpCondError.SuspendLayout();
            this.grpPH.SuspendLayout();
            this.grpConductivity.SuspendLayout();
            this.grpFlowMeter.SuspendLayout();
            this.grpSteamMeter.SuspendLayout();
            this.grpElecMeter.SuspendLayout();
            this.tabError.SuspendLayout();
            this.grpErrRecovery.SuspendLayout();
            this.grpErrTimers.SuspendLayout();
            this.tabLevTemp.SuspendLayout();
            this.grpEFLEV.SuspendLayout();
            this.grpLevDebounce.SuspendLayout();
            this.grpElecLevDiff.SuspendLayout();
            this.grpTempDiff.SuspendLayout();
            this.tabEmpty.SuspendLayout();
            this.grpPurge.SuspendLayout();
            this.grpEmpty.SuspendLayout();
            this.grpUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNumOutBoards
            // 
            this.lblNumOutBoards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumOutBoards.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblNumOutBoards.Location = new System.Drawing.Point(6, 60);
            this.lblNumOutBoards.Name = "lblNumOutBoards";
            this.lblNumOutBoards.Size = new System.Drawing.Size(225, 16);
            this.lblNumOutBoards.TabIndex = 16;
            this.lblNumOutBoards.Text = "Number Of Output Boards";
            // 
            // lblNumIOBoards
            // 
            this.lblNumIOBoards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumIOBoards.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblNumIOBoards.Location = new System.Drawing.Point(6, 31);
            this.lblNumIOBoards.Name = "lblNumIOBoards";
            this.lblNumIOBoards.Size = new System.Drawing.Size(225, 16);
            this.lblNumIOBoards.TabIndex = 14;
            this.lblNumIOBoards.Text = "Number of Input/Output Boards";
            // 
            // lblNumModules
            // 
            this.lblNumModules.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumModules.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblNumModules.Location = new System.Drawing.Point(6, 56);
            this.lblNumModules.Name = "lblNumModules";
            this.lblNumModules.Size = new System.Drawing.Size(202, 16);
            this.lblNumModules.TabIndex = 12;
            this.lblNumModules.Text = "Number of Modules";
            // 
            // lblNumStorage
            // 
            this.lblNumStorage.BackColor = System.Drawing.Color.Transparent;
            this.lblNumStorage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumStorage.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblNumStorage.Location = new System.Drawing.Point(6, 31);
            this.lblNumStorage.Name = "lblNumStorage";
            this.lblNumStorage.Size = new System.Drawing.Size(202, 16);
            this.lblNumStorage.TabIndex = 11;
            this.lblNumStorage.Text = "Number of Storage Positions";
            // 
            // grpMachineDef
            // 
            this.grpMachineDef.Controls.Add(this.chkGoodsEntry);
            this.grpMachineDef.Controls.Add(this.chkColdRestart);
            this.grpMachineDef.Controls.Add(this.chkHLD);
            this.grpMachineDef.Controls.Add(this.lblNumStorage);
            this.grpMachineDef.Controls.Add(this.lblNumModules);
            this.grpMachineDef.Controls.Add(this.chkPulseFlow);
            this.grpMachineDef.Controls.Add(this.txtNumModules);
            this.grpMachineDef.Controls.Add(this.txtNumStorage);
            this.grpMachineDef.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMachineDef.Location = new System.Drawing.Point(12, 21);
            this.grpMachineDef.Name = "grpMachineDef";
            this.grpMachineDef.Size = new System.Drawing.Size(262, 217);
            this.grpMachineDef.TabIndex = 18;
            this.grpMachineDef.TabStop = false;
            this.grpMachineDef.Text = "Machine Configuration";
            // 
            // lblNumIntBoards
            // 
            this.lblNumIntBoards.AutoSize = true;
            this.lblNumIntBoards.Enabled = false;
            this.lblNumIntBoards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblNumIntBoards.ForeColor = System.Drawing.Color.Black;
            this.lblNumIntBoards.Location = new System.Drawing.Point(19, 147);
            this.lblNumIntBoards.Name = "lblNumIntBoards";
            this.lblNumIntBoards.Size = new System.Drawing.Size(196, 15);
            this.lblNumIntBoards.TabIndex = 45;
            this.lblNumIntBoards.Text = "Number Of Interpret Output Boards";
            this.lblNumIntBoards.Visible = false;
            // 
            // lblTimer20
            // 
            this.lblTimer20.AutoSize = true;
            this.lblTimer20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer20.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer20.Location = new System.Drawing.Point(6, 57);
            this.lblTimer20.Name = "lblTimer20";
            this.lblTimer20.Size = new System.Drawing.Size(202, 16);
            this.lblTimer20.TabIndex = 157;
            this.lblTimer20.Text = "Pulse Flow Low Level Debounce";
            // 
            // lblTimer19
            // 
            this.lblTimer19.AutoSize = true;
            this.lblTimer19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer19.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer19.Location = new System.Drawing.Point(8, 63);
            this.lblTimer19.Name = "lblTimer19";
            this.lblTimer19.Size = new System.Drawing.Size(181, 16);
            this.lblTimer19.TabIndex = 153;
            this.lblTimer19.Text = "Max Time to Lose High Level";
            // 
            // lblTimer18
            // 
            this.lblTimer18.AutoSize = true;
            this.lblTimer18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer18.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer18.Location = new System.Drawing.Point(6, 31);
            this.lblTimer18.Name = "lblTimer18";
            this.lblTimer18.Size = new System.Drawing.Size(206, 16);
            this.lblTimer18.TabIndex = 152;
            this.lblTimer18.Text = "Pulse Flow High Level Debounce";
            // 
            // lblTimer17
            // 
            this.lblTimer17.AutoSize = true;
            this.lblTimer17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer17.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer17.Location = new System.Drawing.Point(9, 32);
            this.lblTimer17.Name = "lblTimer17";
            this.lblTimer17.Size = new System.Drawing.Size(225, 16);
            this.lblTimer17.TabIndex = 151;
            this.lblTimer17.Text = "Extra PF Time after Commited to Xfer";
            // 
            // lblPFTMP
            // 
            this.lblPFTMP.AutoSize = true;
            this.lblPFTMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFTMP.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPFTMP.Location = new System.Drawing.Point(8, 30);
            this.lblPFTMP.Name = "lblPFTMP";
            this.lblPFTMP.Size = new System.Drawing.Size(206, 16);
            this.lblPFTMP.TabIndex = 148;
            this.lblPFTMP.Text = "Module for PF Tank Temperature";
            // 
            // lblAPFZ2
            // 
            this.lblAPFZ2.AutoSize = true;
            this.lblAPFZ2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPFZ2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAPFZ2.Location = new System.Drawing.Point(10, 97);
            this.lblAPFZ2.Name = "lblAPFZ2";
            this.lblAPFZ2.Size = new System.Drawing.Size(163, 16);
            this.lblAPFZ2.TabIndex = 144;
            this.lblAPFZ2.Text = "Alt PF Zone 2 Last Module";
            // 
            // lblAPFZ1
            // 
            this.lblAPFZ1.AutoSize = true;
            this.lblAPFZ1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPFZ1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAPFZ1.Location = new System.Drawing.Point(10, 65);
            this.lblAPFZ1.Name = "lblAPFZ1";
            this.lblAPFZ1.Size = new System.Drawing.Size(163, 16);
            this.lblAPFZ1.TabIndex = 143;
            this.lblAPFZ1.Text = "Alt PF Zone 1 Last Module";
            // 
            // lblPFPUR
            // 
            this.lblPFPUR.AutoSize = true;
            this.lblPFPUR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFPUR.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPFPUR.Location = new System.Drawing.Point(6, 33);
            this.lblPFPUR.Name = "lblPFPUR";
            this.lblPFPUR.Size = new System.Drawing.Size(220, 16);
            this.lblPFPUR.TabIndex = 142;
            this.lblPFPUR.Text = "Alternate Pulse Flow Purge Formula";
            // 
            // lblPFPCT
            // 
            this.lblPFPCT.AutoSize = true;
            this.lblPFPCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFPCT.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPFPCT.Location = new System.Drawing.Point(6, 31);
            this.lblPFPCT.Name = "lblPFPCT";
            this.lblPFPCT.Size = new System.Drawing.Size(210, 16);
            this.lblPFPCT.TabIndex = 136;
            this.lblPFPCT.Text = "Pulse Flow Rate Error Percentage";
            // 
            // lblPFIV3
            // 
            this.lblPFIV3.AutoSize = true;
            this.lblPFIV3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFIV3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPFIV3.Location = new System.Drawing.Point(10, 119);
            this.lblPFIV3.Name = "lblPFIV3";
            this.lblPFIV3.Size = new System.Drawing.Size(192, 16);
            this.lblPFIV3.TabIndex = 135;
            this.lblPFIV3.Text = "Pulse Flow Pump 3 Initial Value";
            // 
            // lblPFIV2
            // 
            this.lblPFIV2.AutoSize = true;
            this.lblPFIV2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFIV2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPFIV2.Location = new System.Drawing.Point(10, 87);
            this.lblPFIV2.Name = "lblPFIV2";
            this.lblPFIV2.Size = new System.Drawing.Size(192, 16);
            this.lblPFIV2.TabIndex = 134;
            this.lblPFIV2.Text = "Pulse Flow Pump 2 Initial Value";
            // 
            // lblPFIV1
            // 
            this.lblPFIV1.AutoSize = true;
            this.lblPFIV1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFIV1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPFIV1.Location = new System.Drawing.Point(10, 55);
            this.lblPFIV1.Name = "lblPFIV1";
            this.lblPFIV1.Size = new System.Drawing.Size(192, 16);
            this.lblPFIV1.TabIndex = 133;
            this.lblPFIV1.Text = "Pulse Flow Pump 1 Initial Value";
            // 
            // grpAlliedIn
            // 
            this.grpAlliedIn.Controls.Add(this.chkRemSoilSel);
            this.grpAlliedIn.Controls.Add(this.chkAlliedWt);
            this.grpAlliedIn.Controls.Add(this.chkRemCustSel);
            this.grpAlliedIn.Controls.Add(this.lblBCDIO);
            this.grpAlliedIn.Controls.Add(this.txtBCDIO);
            this.grpAlliedIn.ForeColor = System.Drawing.Color.Black;
            this.grpAlliedIn.Location = new System.Drawing.Point(13, 143);
            this.grpAlliedIn.Name = "grpAlliedIn";
            this.grpAlliedIn.Size = new System.Drawing.Size(300, 181);
            this.grpAlliedIn.TabIndex = 21;
            this.grpAlliedIn.TabStop = false;
            this.grpAlliedIn.Text = "Allied Loading";
            // 
            // lblBCDIO
            // 
            this.lblBCDIO.AutoSize = true;
            this.lblBCDIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBCDIO.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblBCDIO.Location = new System.Drawing.Point(6, 139);
            this.lblBCDIO.Name = "lblBCDIO";
            this.lblBCDIO.Size = new System.Drawing.Size(157, 16);
            this.lblBCDIO.TabIndex = 109;
            this.lblBCDIO.Text = "Use BCD for Allied Inputs";
            // 
            // lblLoadingSys
            // 
            this.lblLoadingSys.AutoSize = true;
            this.lblLoadingSys.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoadingSys.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblLoadingSys.Location = new System.Drawing.Point(7, 29);
            this.lblLoadingSys.Name = "lblLoadingSys";
            this.lblLoadingSys.Size = new System.Drawing.Size(105, 16);
            this.lblLoadingSys.TabIndex = 152;
            this.lblLoadingSys.Text = "Loading System";
            // 
            // lblTimer12
            // 
            this.lblTimer12.AutoSize = true;
            this.lblTimer12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer12.Location = new System.Drawing.Point(6, 32);
            this.lblTimer12.Name = "lblTimer12";
            this.lblTimer12.Size = new System.Drawing.Size(117, 16);
            this.lblTimer12.TabIndex = 112;
            this.lblTimer12.Text = "Calibration Weight";
            // 
            // lblTimer8
            // 
            this.lblTimer8.AutoSize = true;
            this.lblTimer8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer8.Location = new System.Drawing.Point(6, 60);
            this.lblTimer8.Name = "lblTimer8";
            this.lblTimer8.Size = new System.Drawing.Size(212, 16);
            this.lblTimer8.TabIndex = 111;
            this.lblTimer8.Text = "Start Load Conveyor after Transfer";
            // 
            // lblLDERR
            // 
            this.lblLDERR.AutoSize = true;
            this.lblLDERR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLDERR.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblLDERR.Location = new System.Drawing.Point(6, 78);
            this.lblLDERR.Name = "lblLDERR";
            this.lblLDERR.Size = new System.Drawing.Size(172, 16);
            this.lblLDERR.TabIndex = 107;
            this.lblLDERR.Text = "Extra Bag Drop Error Check";
            // 
            // grpDischarge
            // 
            this.grpDischarge.Controls.Add(this.txtTimer14);
            this.grpDischarge.Controls.Add(this.txtXMODE);
            this.grpDischarge.Controls.Add(this.chkDataPass);
            this.grpDischarge.Controls.Add(this.chkExtraDataPass);
            this.grpDischarge.Controls.Add(this.lblXMODE);
            this.grpDischarge.Controls.Add(this.lblTimer14);
            this.grpDischarge.Location = new System.Drawing.Point(14, 20);
            this.grpDischarge.Name = "grpDischarge";
            this.grpDischarge.Size = new System.Drawing.Size(294, 153);
            this.grpDischarge.TabIndex = 22;
            this.grpDischarge.TabStop = false;
            this.grpDischarge.Text = "Allied Outputs";
            // 
            // lblXMODE
            // 
            this.lblXMODE.AutoSize = true;
            this.lblXMODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMODE.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblXMODE.Location = new System.Drawing.Point(31, 115);
            this.lblXMODE.Name = "lblXMODE";
            this.lblXMODE.Size = new System.Drawing.Size(173, 16);
            this.lblXMODE.TabIndex = 128;
            this.lblXMODE.Text = "Position for Extra Data Pass";
            // 
            // lblTimer14
            // 
            this.lblTimer14.AutoSize = true;
            this.lblTimer14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer14.Location = new System.Drawing.Point(31, 52);
            this.lblTimer14.Name = "lblTimer14";
            this.lblTimer14.Size = new System.Drawing.Size(185, 16);
            this.lblTimer14.TabIndex = 130;
            this.lblTimer14.Text = "Module Supplying Batch Data";
            // 
            // lblTimer24
            // 
            this.lblTimer24.AutoSize = true;
            this.lblTimer24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer24.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer24.Location = new System.Drawing.Point(6, 92);
            this.lblTimer24.Name = "lblTimer24";
            this.lblTimer24.Size = new System.Drawing.Size(158, 16);
            this.lblTimer24.TabIndex = 66;
            this.lblTimer24.Text = "Min Time in Each Module";
            // 
            // lblTimer23
            // 
            this.lblTimer23.AutoSize = true;
            this.lblTimer23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer23.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer23.Location = new System.Drawing.Point(6, 63);
            this.lblTimer23.Name = "lblTimer23";
            this.lblTimer23.Size = new System.Drawing.Size(162, 16);
            this.lblTimer23.TabIndex = 65;
            this.lblTimer23.Text = "Max Time in Each Module";
            // 
            // lblTimer22
            // 
            this.lblTimer22.AutoSize = true;
            this.lblTimer22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer22.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer22.Location = new System.Drawing.Point(6, 31);
            this.lblTimer22.Name = "lblTimer22";
            this.lblTimer22.Size = new System.Drawing.Size(148, 16);
            this.lblTimer22.TabIndex = 64;
            this.lblTimer22.Text = "Max Time to Start Count";
            // 
            // lblTimer21
            // 
            this.lblTimer21.AutoSize = true;
            this.lblTimer21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer21.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer21.Location = new System.Drawing.Point(6, 31);
            this.lblTimer21.Name = "lblTimer21";
            this.lblTimer21.Size = new System.Drawing.Size(184, 16);
            this.lblTimer21.TabIndex = 63;
            this.lblTimer21.Text = "Count not Started Alarm Time ";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabBoards);
            this.tabControl.Controls.Add(this.tabRotTimres);
            this.tabControl.Controls.Add(this.tabPulseFlow);
            this.tabControl.Controls.Add(this.tabLoading);
            this.tabControl.Controls.Add(this.tabDisch);
            this.tabControl.Controls.Add(this.tabChem);
            this.tabControl.Controls.Add(this.tabHLD);
            this.tabControl.Controls.Add(this.tabMiltrac);
            this.tabControl.Controls.Add(this.tabInit);
            this.tabControl.Controls.Add(this.tabUnits);
            this.tabControl.Controls.Add(this.tabMeters);
            this.tabControl.Controls.Add(this.tabError);
            this.tabControl.Controls.Add(this.tabLevTemp);
            this.tabControl.Controls.Add(this.tabEmpty);
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(280, 7);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1078, 732);
            this.tabControl.TabIndex = 26;
            // 
            // tabBoards
            // 
            this.tabBoards.BackColor = System.Drawing.Color.Gainsboro;
            this.tabBoards.Controls.Add(this.grpOptional);
            this.tabBoards.Controls.Add(this.grpBoards);
            this.tabBoards.Location = new System.Drawing.Point(4, 29);
            this.tabBoards.Name = "tabBoards";
            this.tabBoards.Padding = new System.Windows.Forms.Padding(3);
            this.tabBoards.Size = new System.Drawing.Size(1070, 699);
            this.tabBoards.TabIndex = 0;
            this.tabBoards.Text = "Hardware";
            // 
            // grpOptional
            // 
            this.grpOptional.Controls.Add(this.txtReuseTemp);
            this.grpOptional.Controls.Add(this.txtMDVLV_2);
            this.grpOptional.Controls.Add(this.lblReuseTemp);
            this.grpOptional.Controls.Add(this.lblMDVLV);
            this.grpOptional.Controls.Add(this.txtEFCOM);
            this.grpOptional.Controls.Add(this.lblEFCOM);
            this.grpOptional.Controls.Add(this.chkRemEffDisplay);
            this.grpOptional.Controls.Add(this.chkMagFlow);
            this.grpOptional.Controls.Add(this.chkWorkWear);
            this.grpOptional.Controls.Add(this.chkExProof);
            this.grpOptional.Controls.Add(this.chkFreshPFTank);
            this.grpOptional.Location = new System.Drawing.Point(25, 205);
            this.grpOptional.Name = "grpOptional";
            this.grpOptional.Size = new System.Drawing.Size(392, 261);
            this.grpOptional.TabIndex = 126;
            this.grpOptional.TabStop = false;
            this.grpOptional.Text = "Optional Hardware";
            // 
            // lblReuseTemp
            // 
            this.lblReuseTemp.AutoSize = true;
            this.lblReuseTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReuseTemp.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblReuseTemp.Location = new System.Drawing.Point(8, 226);
            this.lblReuseTemp.Name = "lblReuseTemp";
            this.lblReuseTemp.Size = new System.Drawing.Size(129, 16);
            this.lblReuseTemp.TabIndex = 127;
            this.lblReuseTemp.Text = "Reuse Temperature";
            // 
            // lblMDVLV
            // 
            this.lblMDVLV.AutoSize = true;
            this.lblMDVLV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMDVLV.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblMDVLV.Location = new System.Drawing.Point(6, 194);
            this.lblMDVLV.Name = "lblMDVLV";
            this.lblMDVLV.Size = new System.Drawing.Size(184, 16);
            this.lblMDVLV.TabIndex = 160;
            this.lblMDVLV.Text = "Number of Modulating Valves";
            // 
            // lblEFCOM
            // 
            this.lblEFCOM.AutoSize = true;
            this.lblEFCOM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEFCOM.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblEFCOM.Location = new System.Drawing.Point(39, 52);
            this.lblEFCOM.Name = "lblEFCOM";
            this.lblEFCOM.Size = new System.Drawing.Size(243, 16);
            this.lblEFCOM.TabIndex = 125;
            this.lblEFCOM.Text = "COM Port for Remote Efficiency Display";
            // 
            // grpBoards
            // 
            this.grpBoards.Controls.Add(this.lblNumIOBoards);
            this.grpBoards.Controls.Add(this.txtNumIOBoards);
            this.grpBoards.Controls.Add(this.txtNumOutBoards);
            this.grpBoards.Controls.Add(this.lblNumOutBoards);
            this.grpBoards.Controls.Add(this.chkCBWStatus);
            this.grpBoards.Controls.Add(this.lblNumIntBoards);
            this.grpBoards.Controls.Add(this.chkPumpStatusBoard);
            this.grpBoards.Location = new System.Drawing.Point(25, 13);
            this.grpBoards.Name = "grpBoards";
            this.grpBoards.Size = new System.Drawing.Size(392, 170);
            this.grpBoards.TabIndex = 125;
            this.grpBoards.TabStop = false;
            this.grpBoards.Text = "I/O Boards";
            // 
            // tabRotTimres
            // 
            this.tabRotTimres.BackColor = System.Drawing.Color.Gainsboro;
            this.tabRotTimres.Controls.Add(this.grpMotorTimers);
            this.tabRotTimres.Controls.Add(this.grpRotError);
            this.tabRotTimres.Location = new System.Drawing.Point(4, 29);
            this.tabRotTimres.Name = "tabRotTimres";
            this.tabRotTimres.Padding = new System.Windows.Forms.Padding(3);
            this.tabRotTimres.Size = new System.Drawing.Size(1070, 699);
            this.tabRotTimres.TabIndex = 1;
            this.tabRotTimres.Text = "Rotation";
            // 
            // grpMotorTimers
            // 
            this.grpMotorTimers.Controls.Add(this.lblTimer2);
            this.grpMotorTimers.Controls.Add(this.lblTimer3);
            this.grpMotorTimers.Controls.Add(this.label11);
            this.grpMotorTimers.Controls.Add(this.txtTimer2);
            this.grpMotorTimers.Controls.Add(this.label9);
            this.grpMotorTimers.Controls.Add(this.txtTimer3);
            this.grpMotorTimers.Controls.Add(this.txtTimer15);
            this.grpMotorTimers.Controls.Add(this.label8);
            this.grpMotorTimers.Controls.Add(this.txtTimer6);
            this.grpMotorTimers.Controls.Add(this.label5);
            this.grpMotorTimers.Controls.Add(this.lblTimer15);
            this.grpMotorTimers.Controls.Add(this.label6);
            this.grpMotorTimers.Controls.Add(this.lblTimer6);
            this.grpMotorTimers.Controls.Add(this.lblTimer5);
            this.grpMotorTimers.Controls.Add(this.txtTimer5);
            this.grpMotorTimers.Location = new System.Drawing.Point(22, 204);
            this.grpMotorTimers.Name = "grpMotorTimers";
            this.grpMotorTimers.Size = new System.Drawing.Size(393, 206);
            this.grpMotorTimers.TabIndex = 171;
            this.grpMotorTimers.TabStop = false;
            this.grpMotorTimers.Text = "Motor Timers";
            // 
            // lblTimer2
            // 
            this.lblTimer2.AutoSize = true;
            this.lblTimer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer2.Location = new System.Drawing.Point(16, 38);
            this.lblTimer2.Name = "lblTimer2";
            this.lblTimer2.Size = new System.Drawing.Size(181, 16);
            this.lblTimer2.TabIndex = 35;
            this.lblTimer2.Text = "Motor Coast Before Reversal";
            // 
            // lblTimer3
            // 
            this.lblTimer3.AutoSize = true;
            this.lblTimer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer3.Location = new System.Drawing.Point(16, 70);
            this.lblTimer3.Name = "lblTimer3";
            this.lblTimer3.Size = new System.Drawing.Size(133, 16);
            this.lblTimer3.TabIndex = 36;
            this.lblTimer3.Text = "Half Motor Start Time";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label11.Location = new System.Drawing.Point(312, 166);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 16);
            this.label11.TabIndex = 169;
            this.label11.Text = "seconds";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(312, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 16);
            this.label9.TabIndex = 167;
            this.label9.Text = "seconds";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(312, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 16);
            this.label8.TabIndex = 166;
            this.label8.Text = "seconds";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(312, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 16);
            this.label5.TabIndex = 163;
            this.label5.Text = "seconds";
            // 
            // lblTimer15
            // 
            this.lblTimer15.AutoSize = true;
            this.lblTimer15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer15.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer15.Location = new System.Drawing.Point(16, 166);
            this.lblTimer15.Name = "lblTimer15";
            this.lblTimer15.Size = new System.Drawing.Size(144, 16);
            this.lblTimer15.TabIndex = 41;
            this.lblTimer15.Text = "Motor Coast (Anti-Plug)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(312, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 16);
            this.label6.TabIndex = 164;
            this.label6.Text = "seconds";
            // 
            // lblTimer6
            // 
            this.lblTimer6.AutoSize = true;
            this.lblTimer6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer6.Location = new System.Drawing.Point(16, 134);
            this.lblTimer6.Name = "lblTimer6";
            this.lblTimer6.Size = new System.Drawing.Size(168, 16);
            this.lblTimer6.TabIndex = 39;
            this.lblTimer6.Text = "Pause at Top Dead Center";
            // 
            // lblTimer5
            // 
            this.lblTimer5.AutoSize = true;
            this.lblTimer5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer5.Location = new System.Drawing.Point(16, 102);
            this.lblTimer5.Name = "lblTimer5";
            this.lblTimer5.Size = new System.Drawing.Size(202, 16);
            this.lblTimer5.TabIndex = 38;
            this.lblTimer5.Text = "Motor Brake at Top Dead Center";
            // 
            // grpRotError
            // 
            this.grpRotError.Controls.Add(this.lblTimer0);
            this.grpRotError.Controls.Add(this.txtTimer0);
            this.grpRotError.Controls.Add(this.label10);
            this.grpRotError.Controls.Add(this.label3);
            this.grpRotError.Controls.Add(this.lblTimer1);
            this.grpRotError.Controls.Add(this.txtTimer1);
            this.grpRotError.Controls.Add(this.label7);
            this.grpRotError.Controls.Add(this.label4);
            this.grpRotError.Controls.Add(this.lblTimer4);
            this.grpRotError.Controls.Add(this.txtTimer7);
            this.grpRotError.Controls.Add(this.txtTimer4);
            this.grpRotError.Controls.Add(this.lblTimer7);
            this.grpRotError.Location = new System.Drawing.Point(22, 16);
            this.grpRotError.Name = "grpRotError";
            this.grpRotError.Size = new System.Drawing.Size(393, 167);
            this.grpRotError.TabIndex = 170;
            this.grpRotError.TabStop = false;
            this.grpRotError.Text = "Drive System Error Timers";
            // 
            // lblTimer0
            // 
            this.lblTimer0.AutoSize = true;
            this.lblTimer0.BackColor = System.Drawing.Color.Transparent;
            this.lblTimer0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer0.Location = new System.Drawing.Point(6, 33);
            this.lblTimer0.Name = "lblTimer0";
            this.lblTimer0.Size = new System.Drawing.Size(167, 16);
            this.lblTimer0.TabIndex = 33;
            this.lblTimer0.Text = "Top Dead Center to Safety";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label10.Location = new System.Drawing.Point(302, 129);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 16);
            this.label10.TabIndex = 168;
            this.label10.Text = "seconds";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(302, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 16);
            this.label3.TabIndex = 161;
            this.label3.Text = "seconds";
            // 
            // lblTimer1
            // 
            this.lblTimer1.AutoSize = true;
            this.lblTimer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer1.Location = new System.Drawing.Point(6, 65);
            this.lblTimer1.Name = "lblTimer1";
            this.lblTimer1.Size = new System.Drawing.Size(234, 16);
            this.lblTimer1.TabIndex = 34;
            this.lblTimer1.Text = "Counterclockwise to Top Dead Center";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(302, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 16);
            this.label7.TabIndex = 165;
            this.label7.Text = "seconds";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(302, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 16);
            this.label4.TabIndex = 162;
            this.label4.Text = "seconds";
            // 
            // lblTimer4
            // 
            this.lblTimer4.AutoSize = true;
            this.lblTimer4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer4.Location = new System.Drawing.Point(6, 97);
            this.lblTimer4.Name = "lblTimer4";
            this.lblTimer4.Size = new System.Drawing.Size(191, 16);
            this.lblTimer4.TabIndex = 37;
            this.lblTimer4.Text = "Clockwise to Counterclockwise";
            // 
            // lblTimer7
            // 
            this.lblTimer7.AutoSize = true;
            this.lblTimer7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer7.Location = new System.Drawing.Point(6, 129);
            this.lblTimer7.Name = "lblTimer7";
            this.lblTimer7.Size = new System.Drawing.Size(168, 16);
            this.lblTimer7.TabIndex = 40;
            this.lblTimer7.Text = "Max Timer to Start Rotation";
            // 
            // tabPulseFlow
            // 
            this.tabPulseFlow.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPulseFlow.Controls.Add(this.grpPulseRatio);
            this.tabPulseFlow.Controls.Add(this.pnlPumpCfg4);
            this.tabPulseFlow.Controls.Add(this.pnlPumpCfg3);
            this.tabPulseFlow.Controls.Add(this.pnlPumpCfg2);
            this.tabPulseFlow.Controls.Add(this.pnlPumpCfg1);
            this.tabPulseFlow.Controls.Add(this.grpControl);
            this.tabPulseFlow.Controls.Add(this.grpPFTemp);
            this.tabPulseFlow.Controls.Add(this.grpPFErrors);
            this.tabPulseFlow.Controls.Add(this.grpPFTimers);
            this.tabPulseFlow.Controls.Add(this.grpAltPF);
            this.tabPulseFlow.Controls.Add(this.grpPFPumps);
            this.tabPulseFlow.Location = new System.Drawing.Point(4, 29);
            this.tabPulseFlow.Name = "tabPulseFlow";
            this.tabPulseFlow.Size = new System.Drawing.Size(1070, 699);
            this.tabPulseFlow.TabIndex = 2;
            this.tabPulseFlow.Text = "PulseFlow";
            // 
            // grpPulseRatio
            // 
            this.grpPulseRatio.Controls.Add(this.chkPulseRatio);
            this.grpPulseRatio.Location = new System.Drawing.Point(19, 636);
            this.grpPulseRatio.Name = "grpPulseRatio";
            this.grpPulseRatio.Size = new System.Drawing.Size(351, 60);
            this.grpPulseRatio.TabIndex = 172;
            this.grpPulseRatio.TabStop = false;
            this.grpPulseRatio.Text = "Pulse Ratio";
            // 
            // pnlPumpCfg4
            // 
            this.pnlPumpCfg4.Location = new System.Drawing.Point(718, 378);
            this.pnlPumpCfg4.Name = "pnlPumpCfg4";
            this.pnlPumpCfg4.Size = new System.Drawing.Size(270, 320);
            this.pnlPumpCfg4.TabIndex = 171;
            // 
            // pnlPumpCfg3
            // 
            this.pnlPumpCfg3.Location = new System.Drawing.Point(426, 378);
            this.pnlPumpCfg3.Name = "pnlPumpCfg3";
            this.pnlPumpCfg3.Size = new System.Drawing.Size(270, 320);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}

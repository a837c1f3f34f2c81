namespace Mentor
{
    partial class PageA
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuFile = new mnuTouch();
            this.mnuConfig = new mnuTouch();
            this.mnuProgram = new mnuTouch();
            this.mnuIO = new mnuTouch();
            this.mnuStats = new mnuTouch();
            this.mnuHelp = new mnuTouch();
            this.pnlStartStop = new System.Windows.Forms.Panel();
            this.picStart = new System.Windows.Forms.PictureBox();
            this.picStop = new System.Windows.Forms.PictureBox();
            this.picCalibrate = new System.Windows.Forms.PictureBox();
            this.picLogged = new System.Windows.Forms.PictureBox();
            this.lblLoggedTime = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.lblInsertingEmpty = new System.Windows.Forms.Label();
            this.lblTestMode = new System.Windows.Forms.Label();
            this.lblFormulaIn = new System.Windows.Forms.Label();
            this.txtFormulaIn = new NumericTextBox();
            this.picFormulaList = new System.Windows.Forms.PictureBox();
            this.lblFormulaInName = new System.Windows.Forms.Label();
            this.lblCustomerIn = new System.Windows.Forms.Label();
            this.txtCustomerIn = new NumericTextBox();
            this.picCustomerList = new System.Windows.Forms.PictureBox();
            this.lblCustomerInName = new System.Windows.Forms.Label();
            this.lblOperator = new System.Windows.Forms.Label();
            this.txtOperator = new NumericTextBox();
            this.picEmployeeList = new System.Windows.Forms.PictureBox();
            this.lblOperatorName = new System.Windows.Forms.Label();
            this.lblDesiredWeight = new System.Windows.Forms.Label();
            this.txtDesiredWeight = new NumericTextBox();
            this.lblWeightIn = new System.Windows.Forms.Label();
            this.txtActualWeight = new NumericTextBox();
            this.cmdAddBag = new System.Windows.Forms.Button();
            this.cmdDeleteBag = new System.Windows.Forms.Button();
            this.txtCBWexe = new System.Windows.Forms.TextBox();
            this.pnlRotState = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.pnlPhotoEye = new System.Windows.Forms.Panel();
            this.StorageBlock = new System.Windows.Forms.Label();
            this.pnlConwaEnd = new System.Windows.Forms.Panel();
            this.lblConwaWt = new System.Windows.Forms.Label();
            this.lblStorFormula = new System.Windows.Forms.Label();
            this.lblStorCustomer = new System.Windows.Forms.Label();
            this.lblStorWeight = new System.Windows.Forms.Label();
            this.ModuleBlock = new System.Windows.Forms.Label();
            this.pnlScoop = new System.Windows.Forms.Panel();
            this.pnlPFTankFillValve = new System.Windows.Forms.Panel();
            this.pnlPFTank = new System.Windows.Forms.Panel();
            this.lblReuseATemp = new System.Windows.Forms.Label();
            this.lblReuseDTemp = new System.Windows.Forms.Label();
            this.picReuseTankDrain = new System.Windows.Forms.PictureBox();
            this.lblPFConductivity = new System.Windows.Forms.Label();
            this.lblPFCondUnits = new System.Windows.Forms.Label();
            this.pnlPFFreshTank = new System.Windows.Forms.Panel();
            this.lblFreshATemp = new System.Windows.Forms.Label();
            this.lblFreshDTemp = new System.Windows.Forms.Label();
            this.lblFreshConductivity2 = new System.Windows.Forms.Label();
            this.lblFreshCondUnits2 = new System.Windows.Forms.Label();
            this.lblFreshConductivity = new System.Windows.Forms.Label();
            this.lblFreshCondUnits = new System.Windows.Forms.Label();
            this.lblModPh = new System.Windows.Forms.Label();
            this.pnlWaterKey = new System.Windows.Forms.Panel();
            this.pnlWaterKey0 = new System.Windows.Forms.Panel();
            this.lblWaterKey0 = new System.Windows.Forms.Label();
            this.pnlWaterKey1 = new System.Windows.Forms.Panel();
            this.lblWaterKey1 = new System.Windows.Forms.Label();
            this.pnlWaterKey2 = new System.Windows.Forms.Panel();
            this.lblWaterKey2 = new System.Windows.Forms.Label();
            this.pnlWaterKey3 = new System.Windows.Forms.Panel();
            this.lblWaterKey3 = new System.Windows.Forms.Label();
            this.pnlWaterKey4 = new System.Windows.Forms.Panel();
            this.lblWaterKey4 = new System.Windows.Forms.Label();
            this.pnlWaterKey5 = new System.Windows.Forms.Panel();
            this.lblWaterKey5 = new System.Windows.Forms.Label();
            this.pnlWaterKey6 = new System.Windows.Forms.Panel();
            this.lblWaterKey6 = new System.Windows.Forms.Label();
            this.pnlWaterKey7 = new System.Windows.Forms.Panel();
            this.lblWaterKey7 = new System.Windows.Forms.Label();
            this.DischRingPicBox = new System.Windows.Forms.PictureBox();
            this.pnlPostWash = new System.Windows.Forms.Panel();
            this.pnlPostWashData = new System.Windows.Forms.Panel();
            this.lblPostWashFormula = new System.Windows.Forms.Label();
            this.lblPostWashCustomer = new System.Windows.Forms.Label();
            this.lblPostWashWeight = new System.Windows.Forms.Label();
            this.lblPressConductivity = new System.Windows.Forms.Label();
            this.lblPressCondUnits = new System.Windows.Forms.Label();
            this.pnlPressDisp = new System.Windows.Forms.Panel();
            this.lblRemotePressDisp = new System.Windows.Forms.Label();
            this.picPressLDI = new System.Windows.Forms.PictureBox();
            this.prodDataPanel1 = new ProdDataPanel();
            this.pnlPulseFlow0 = new System.Windows.Forms.Panel();
            this.lblPFName0 = new System.Windows.Forms.Label();
            this.lblDesiredPF0 = new System.Windows.Forms.Label();
            this.lblPFZero0 = new System.Windows.Forms.Label();
            this.PFBar0 = new System.Windows.Forms.ProgressBar();
            this.lblActualPF0 = new System.Windows.Forms.Label();
            this.pnlPulseFlow1 = new System.Windows.Forms.Panel();
            this.lblPFName1 = new System.Windows.Forms.Label();
            this.lblDesiredPF1 = new System.Windows.Forms.Label();
            this.lblPFZero1 = new System.Windows.Forms.Label();
            this.PFBar1 = new System.Windows.Forms.ProgressBar();
            this.lblActualPF1 = new System.Windows.Forms.Label();
            this.pnlPulseFlow2 = new System.Windows.Forms.Panel();
            this.lblPFName2 = new System.Windows.Forms.Label();
            this.lblDesiredPF2 = new System.Windows.Forms.Label();
            this.lblPFZero2 = new System.Windows.Forms.Label();
            this.PFBar2 = new System.Windows.Forms.ProgressBar();
            this.lblActualPF2 = new System.Windows.Forms.Label();
            this.pnlPulseFlow3 = new System.Windows.Forms.Panel();
            this.lblPFName3 = new System.Windows.Forms.Label();
            this.lblDesiredPF3 = new System.Windows.Forms.Label();
            this.lblPFZero3 = new System.Windows.Forms.Label();
            this.PFBar3 = new System.Windows.Forms.ProgressBar();
            this.lblActualPF3 = new System.Windows.Forms.Label();
            this.pnlFormulaNames = new System.Windows.Forms.Panel();
            this.lblFNames = new System.Windows.Forms.Label();
            this.lblFName1 = new System.Windows.Forms.Label();
            this.lblFName2 = new System.Windows.Forms.Label();
            this.lblFName3 = new System.Windows.Forms.Label();
            this.lblFName4 = new System.Windows.Forms.Label();
            this.lblFName5 = new System.Windows.Forms.Label();
            this.lblFName6 = new System.Windows.Forms.Label();
            this.pnlCustomerNames = new System.Windows.Forms.Panel();
            this.lblCNames = new System.Windows.Forms.Label();
            this.lblCName1 = new System.Windows.Forms.Label();
            this.lblCName2 = new System.Windows.Forms.Label();
            this.lblCName3 = new System.Windows.Forms.Label();
            this.lblCName4 = new System.Windows.Forms.Label();
            this.lblCName5 = new System.Windows.Forms.Label();
            this.lblCName6 = new System.Windows.Forms.Label();
            this.pnlDiag = new System.Windows.Forms.Panel();
            this.lblRetries = new System.Windows.Forms.Label();
            this.lblRetriesNum = new System.Windows.Forms.Label();
            this.lblLRCFail = new System.Windows.Forms.Label();
            this.lblLRCFailNum = new System.Windows.Forms.Label();
            this.lblTimeOuts = new System.Windows.Forms.Label();
            this.lblTimeOutsNum = new System.Windows.Forms.Label();
            this.lblLoopTime = new System.Windows.Forms.Label();
            this.lblLoopTimeNum = new System.Windows.Forms.Label();
            this.lblEFCom = new System.Windows.Forms.Label();
            this.lblEFComNum = new System.Windows.Forms.Label();
            this.lblDebug = new System.Windows.Forms.Label();
            this.lblDebugNum1 = new System.Windows.Forms.Label();
            this.lblDebugNum2 = new System.Windows.Forms.Label();
            this.cmdClearCommStats = new System.Windows.Forms.Button();
            this.pnlCamera = new System.Windows.Forms.Panel();
            this.Camera = new AxAXISMEDIACONTROLLib.AxAxisMediaControl();
            this.pnlCamera2 = new System.Windows.Forms.Panel();
            this.Camera2 = new AxAXISMEDIACONTROLLib.AxAxisMediaControl();
            this.pnlRemoteDisplays = new System.Windows.Forms.Panel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatusText = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCBWStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRotationText = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRotState = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRotTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRotTimeNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRcvStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblXferStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLevelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTempStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainTimer = new System.Windows.Forms.Timer(this.components);
            this.timer30Seconds = new System.Windows.Forms.Timer(this.components);
            this.RemoteMildataTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlStartStop.SuspendLayout();
            this.pnlConwaEnd.SuspendLayout();
            this.pnlPFTank.SuspendLayout();
            this.pnlPFFreshTank.SuspendLayout();
            this.pnlWaterKey.SuspendLayout();
            this.pnlPostWash.SuspendLayout();
            this.pnlPostWashData.SuspendLayout();
            this.pnlPressDisp.SuspendLayout();
            this.pnlPulseFlow0.SuspendLayout();
            this.pnlPulseFlow1.SuspendLayout();
            this.pnlPulseFlow2.SuspendLayout();
            this.pnlPulseFlow3.SuspendLayout();
            this.pnlFormulaNames.SuspendLayout();
            this.pnlCustomerNames.SuspendLayout();
            this.pnlDiag.SuspendLayout();
            this.pnlCamera.SuspendLayout();
            this.pnlCamera2.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuFile
            // 
            this.mnuFile.BackColor = System.Drawing.Color.FromArgb(46, 45, 130);
            this.mnuFile.Location = new System.Drawing.Point(1196, 0);
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.MenuIcon = global::Mentor.Properties.Resources.Folder;
            this.mnuFile.Size = new System.Drawing.Size(70, 68);
            this.mnuFile.TabIndex = 40;
            // 
            // mnuConfig
            // 
            this.mnuConfig.BackColor = System.Drawing.Color.FromArgb(46, 45, 130);
            this.mnuConfig.Location = new System.Drawing.Point(1196, 70);
            this.mnuConfig.Name = "mnuConfig";
            this.mnuConfig.MenuIcon = global::Mentor.Properties.Resources.Setup;
            this.mnuConfig.Size = new System.Drawing.Size(70, 68);
            this.mnuConfig.TabIndex = 41;
            // 
            // mnuProgram
            // 
            this.mnuProgram.BackColor = System.Drawing.Color.FromArgb(46, 45, 130);
            this.mnuProgram.Location = new System.Drawing.Point(1196, 140);
            this.mnuProgram.Name = "mnuProgram";
            this.mnuProgram.MenuIcon = global::Mentor.Properties.Resources.Program;
            this.mnuProgram.Size = new System.Drawing.Size(70, 68);
            this.mnuProgram.TabIndex = 42;
            // 
            // mnuIO
            // 
            this.mnuIO.BackColor = System.Drawing.Color.FromArgb(46, 45, 130);
            this.mnuIO.Location = new System.Drawing.Point(1196, 210);
            this.mnuIO.Name = "mnuIO";
            this.mnuIO.MenuIcon = global::Mentor.Properties.Resources.InputOn;
            this.mnuIO.Size = new System.Drawing.Size(70, 68);
            this.mnuIO.TabIndex = 43;
            // 
            // mnuStats
            // 
            this.mnuStats.BackColor = System.Drawing.Color.FromArgb(46, 45, 130);
            this.mnuStats.Location = new System.Drawing.Point(1196, 280);
            this.mnuStats.Name = "mnuStats";
            this.mnuStats.MenuIcon = global::Mentor.Properties.Resources.Check;
            this.mnuStats.Size = new System.Drawing.Size(70, 68);
            this.mnuStats.TabIndex = 44;
            // 
            // mnuHelp
            // 
            this.mnuHelp.BackColor = System.Drawing.Color.FromArgb(46, 45, 130);
            this.mnuHelp.Location = new System.Drawing.Point(1196, 350);
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.MenuIcon = global::Mentor.Properties.Resources.Cog;
            this.mnuHelp.Size = new System.Drawing.Size(70, 68);
            this.mnuHelp.TabIndex = 45;
            // 
            // pnlStartStop
            // 
            this.pnlStartStop.Controls.Add(this.picStart);
            this.pnlStartStop.Controls.Add(this.picStop);
            this.pnlStartStop.BackgroundImage = global::Mentor.Properties.Resources.CallelinLogo;
            this.pnlStartStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlStartStop.Location = new System.Drawing.Point(5, 5);
            this.pnlStartStop.Name = "pnlStartStop";
            this.pnlStartStop.Size = new System.Drawing.Size(220, 52);
            this.pnlStartStop.DoubleClick += new System.EventHandler(this.picLogo_DoubleClick);
            // 
            // picStart
            // 
            this.picStart.BackColor = System.Drawing.Color.Green;
            this.picStart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picStart.Location = new System.Drawing.Point(2, 2);
            this.picStart.Name = "picStart";
            this.picStart.Size = new System.Drawing.Size(48, 48);
            this.picStart.Click += new System.EventHandler(this.picStart_Click);
            // 
            // picStop
            // 
            this.picStop.BackColor = System.Drawing.Color.Red;
            this.picStop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picStop.Location = new System.Drawing.Point(54, 2);
            this.picStop.Name = "picStop";
            this.picStop.Size = new System.Drawing.Size(48, 48);
            this.picStop.Click += new System.EventHandler(this.picStop_Click);
            // 
            // picCalibrate
            // 
            this.picCalibrate.Image = global::Mentor.Properties.Resources.Cog;
            this.picCalibrate.Location = new System.Drawing.Point(230, 5);
            this.picCalibrate.Name = "picCalibrate";
            this.picCalibrate.Size = new System.Drawing.Size(48, 48);
            this.picCalibrate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCalibrate.Visible = false;
            this.picCalibrate.Click += new System.EventHandler(this.picCalibrate_Click_1);
            // 
            // picLogged
            // 
            this.picLogged.Image = global::Mentor.Properties.Resources.Lock;
            this.picLogged.Location = new System.Drawing.Point(283, 5);
            this.picLogged.Name = "picLogged";
            this.picLogged.Size = new System.Drawing.Size(48, 48);
            this.picLogged.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogged.Click += new System.EventHandler(this.picLogged_Click);
            // 
            // lblLoggedTime
            // 
            this.lblLoggedTime.BackColor = System.Drawing.Color.Transparent;
            this.lblLoggedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoggedTime.Location = new System.Drawing.Point(283, 55);
            this.lblLoggedTime.Name = "lblLoggedTime";
            this.lblLoggedTime.Size = new System.Drawing.Size(48, 18);
            this.lblLoggedTime.Text = "1:30";
            this.lblLoggedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLoggedTime.Visible = false;
            // 
            // lblError
            // 
            this.lblError.BackColor = System.Drawing.Color.Transparent;
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(340, 5);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(540, 22);
            this.lblError.Text = "";
            this.lblError.Visible = false;
            this.lblError.Click += new System.EventHandler(this.lblError_Click);
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblWarning.Location = new System.Drawing.Point(340, 29);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(540, 22);
            this.lblWarning.Text = "";
            this.lblWarning.Visible = false;
            this.lblWarning.Click += new System.EventHandler(this.lblWarning_Click);
            // 
            // lblInsertingEmpty
            // 
            this.lblInsertingEmpty.BackColor = System.Drawing.Color.Transparent;
            this.lblInsertingEmpty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsertingEmpty.ForeColor = System.Drawing.Color.Blue;
            this.lblInsertingEmpty.Location = new System.Drawing.Point(340, 53);
            this.lblInsertingEmpty.Name = "lblInsertingEmpty";
            this.lblInsertingEmpty.Size = new System.Drawing.Size(540, 20);
            this.lblInsertingEmpty.Text = "";
            this.lblInsertingEmpty.Visible = false;
            // 
            // lblTestMode
            // 
            this.lblTestMode.BackColor = System.Drawing.Color.Transparent;
            this.lblTestMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestMode.ForeColor = System.Drawing.Color.Red;
            this.lblTestMode.Location = new System.Drawing.Point(340, 75);
            this.lblTestMode.Name = "lblTestMode";
            this.lblTestMode.Size = new System.Drawing.Size(200, 20);
            this.lblTestMode.Text = "TEST MODE";
            this.lblTestMode.Visible = false;
            // 
            // lblFormulaIn
            // 
            this.lblFormulaIn.BackColor = System.Drawing.Color.Transparent;
            this.lblFormulaIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormulaIn.Location = new System.Drawing.Point(5, 87);
            this.lblFormulaIn.Name = "lblFormulaIn";
            this.lblFormulaIn.Size = new System.Drawing.Size(80, 18);
            this.lblFormulaIn.Text = "Formula";
            // 
            // txtFormulaIn
            // 
            this.txtFormulaIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormulaIn.Location = new System.Drawing.Point(86, 84);
            this.txtFormulaIn.Name = "txtFormulaIn";
            this.txtFormulaIn.MaxLength = 4;
            this.txtFormulaIn.Size = new System.Drawing.Size(50, 22);
            this.txtFormulaIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // picFormulaList
            // 
            this.picFormulaList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFormulaList.Image = global::Mentor.Properties.Resources.hash;
            this.picFormulaList.Location = new System.Drawing.Point(139, 84);
            this.picFormulaList.Name = "picFormulaList";
            this.picFormulaList.Size = new System.Drawing.Size(24, 22);
            this.picFormulaList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFormulaList.Click += new System.EventHandler(this.picFormulaList_Click);
            // 
            // lblFormulaInName
            // 
            this.lblFormulaInName.BackColor = System.Drawing.Color.Transparent;
            this.lblFormulaInName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormulaInName.Location = new System.Drawing.Point(166, 87);
            this.lblFormulaInName.Name = "lblFormulaInName";
            this.lblFormulaInName.Size = new System.Drawing.Size(140, 18);
            this.lblFormulaInName.Text = "";
            // 
            // lblCustomerIn
            // 
            this.lblCustomerIn.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerIn.Location = new System.Drawing.Point(5, 113);
            this.lblCustomerIn.Name = "lblCustomerIn";
            this.lblCustomerIn.Size = new System.Drawing.Size(80, 18);
            this.lblCustomerIn.Text = "Customer";
            // 
            // txtCustomerIn
            // 
            this.txtCustomerIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerIn.Location = new System.Drawing.Point(86, 110);
            this.txtCustomerIn.Name = "txtCustomerIn";
            this.txtCustomerIn.MaxLength = 4;
            this.txtCustomerIn.Size = new System.Drawing.Size(50, 22);
            this.txtCustomerIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // picCustomerList
            // 
            this.picCustomerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCustomerList.Image = global::Mentor.Properties.Resources.hash;
            this.picCustomerList.Location = new System.Drawing.Point(139, 110);
            this.picCustomerList.Name = "picCustomerList";
            this.picCustomerList.Size = new System.Drawing.Size(24, 22);
            this.picCustomerList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCustomerList.Click += new System.EventHandler(this.picCustomerList_Click);
            // 
            // lblCustomerInName
            // 
            this.lblCustomerInName.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerInName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInName.Location = new System.Drawing.Point(166, 113);
            this.lblCustomerInName.Name = "lblCustomerInName";
            this.lblCustomerInName.Size = new System.Drawing.Size(140, 18);
            this.lblCustomerInName.Text = "";
            // 
            // lblOperator
            // 
            this.lblOperator.BackColor = System.Drawing.Color.Transparent;
            this.lblOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperator.Location = new System.Drawing.Point(5, 139);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(80, 18);
            this.lblOperator.Text = "Operator";
            // 
            // txtOperator
            // 
            this.txtOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOperator.Location = new System.Drawing.Point(86, 136);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.MaxLength = 4;
            this.txtOperator.Size = new System.Drawing.Size(50, 22);
            this.txtOperator.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // picEmployeeList
            // 
            this.picEmployeeList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picEmployeeList.Image = global::Mentor.Properties.Resources.hash;
            this.picEmployeeList.Location = new System.Drawing.Point(139, 136);
            this.picEmployeeList.Name = "picEmployeeList";
            this.picEmployeeList.Size = new System.Drawing.Size(24, 22);
            this.picEmployeeList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picEmployeeList.Click += new System.EventHandler(this.picEmployeeList_Click);
            // 
            // lblOperatorName
            // 
            this.lblOperatorName.BackColor = System.Drawing.Color.Transparent;
            this.lblOperatorName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperatorName.Location = new System.Drawing.Point(166, 139);
            this.lblOperatorName.Name = "lblOperatorName";
            this.lblOperatorName.Size = new System.Drawing.Size(140, 18);
            this.lblOperatorName.Text = "";
            // 
            // lblDesiredWeight
            // 
            this.lblDesiredWeight.BackColor = System.Drawing.Color.Transparent;
            this.lblDesiredWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesiredWeight.Location = new System.Drawing.Point(5, 165);
            this.lblDesiredWeight.Name = "lblDesiredWeight";
            this.lblDesiredWeight.Size = new System.Drawing.Size(110, 18);
            this.lblDesiredWeight.Text = "Desired Weight";
            // 
            // txtDesiredWeight
            // 
            this.txtDesiredWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesiredWeight.Location = new System.Drawing.Point(120, 162);
            this.txtDesiredWeight.Name = "txtDesiredWeight";
            this.txtDesiredWeight.ReadOnly = true;
            this.txtDesiredWeight.Size = new System.Drawing.Size(60, 22);
            this.txtDesiredWeight.TabStop = false;
            this.txtDesiredWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWeightIn
            // 
            this.lblWeightIn.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeightIn.Location = new System.Drawing.Point(5, 191);
            this.lblWeightIn.Name = "lblWeightIn";
            this.lblWeightIn.Size = new System.Drawing.Size(110, 18);
            this.lblWeightIn.Text = "Actual Weight";
            // 
            // txtActualWeight
            // 
            this.txtActualWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtActualWeight.Location = new System.Drawing.Point(120, 188);
            this.txtActualWeight.Name = "txtActualWeight";
            this.txtActualWeight.MaxLength = 5;
            this.txtActualWeight.Size = new System.Drawing.Size(60, 22);
            this.txtActualWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmdAddBag
            // 
            this.cmdAddBag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAddBag.Location = new System.Drawing.Point(5, 218);
            this.cmdAddBag.Name = "cmdAddBag";
            this.cmdAddBag.Size = new System.Drawing.Size(80, 30);
            this.cmdAddBag.Text = "Add";
            this.cmdAddBag.UseVisualStyleBackColor = true;
            this.cmdAddBag.Visible = false;
            this.cmdAddBag.Click += new System.EventHandler(this.cmdAddBag_Click);
            // 
            // cmdDeleteBag
            // 
            this.cmdDeleteBag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDeleteBag.Location = new System.Drawing.Point(90, 218);
            this.cmdDeleteBag.Name = "cmdDeleteBag";
            this.cmdDeleteBag.Size = new System.Drawing.Size(80, 30);
            this.cmdDeleteBag.Text = "Delete";
            this.cmdDeleteBag.UseVisualStyleBackColor = true;
            this.cmdDeleteBag.Visible = false;
            this.cmdDeleteBag.Click += new System.EventHandler(this.cmdDeleteBag_Click);
            // 
            // txtCBWexe
            // 
            this.txtCBWexe.Location = new System.Drawing.Point(5, 254);
            this.txtCBWexe.Name = "txtCBWexe";
            this.txtCBWexe.Size = new System.Drawing.Size(100, 20);
            this.txtCBWexe.Visible = false;
            // 
            // pnlRotState
            // 
            this.pnlRotState.BackgroundImage = global::Mentor.Properties.Resources.Stopped;
            this.pnlRotState.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlRotState.Location = new System.Drawing.Point(560, 84);
            this.pnlRotState.Name = "pnlRotState";
            this.pnlRotState.Size = new System.Drawing.Size(64, 64);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(630, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 18);
            this.label2.Text = "Count";
            this.label2.DoubleClick += new System.EventHandler(this.label2_DoubleClick);
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Location = new System.Drawing.Point(630, 108);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(90, 24);
            this.lblCount.Text = "00 / 00";
            // 
            // pnlPhotoEye
            // 
            this.pnlPhotoEye.BackgroundImage = global::Mentor.Properties.Resources.InputOff;
            this.pnlPhotoEye.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPhotoEye.Location = new System.Drawing.Point(730, 110);
            this.pnlPhotoEye.Name = "pnlPhotoEye";
            this.pnlPhotoEye.Size = new System.Drawing.Size(20, 20);
            // 
            // StorageBlock
            // 
            this.StorageBlock.BackColor = System.Drawing.Color.Transparent;
            this.StorageBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StorageBlock.Location = new System.Drawing.Point(271, 146);
            this.StorageBlock.Name = "StorageBlock";
            this.StorageBlock.Size = new System.Drawing.Size(80, 18);
            this.StorageBlock.Text = "Storage";
            // 
            // pnlConwaEnd
            // 
            this.pnlConwaEnd.Controls.Add(this.lblConwaWt);
            this.pnlConwaEnd.BackgroundImage = global::Mentor.Properties.Resources.Conveyor;
            this.pnlConwaEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlConwaEnd.Location = new System.Drawing.Point(406, 166);
            this.pnlConwaEnd.Name = "pnlConwaEnd";
            this.pnlConwaEnd.Size = new System.Drawing.Size(67, 102);
            // 
            // lblConwaWt
            // 
            this.lblConwaWt.BackColor = System.Drawing.Color.Transparent;
            this.lblConwaWt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConwaWt.ForeColor = System.Drawing.Color.White;
            this.lblConwaWt.Location = new System.Drawing.Point(2, 40);
            this.lblConwaWt.Name = "lblConwaWt";
            this.lblConwaWt.Size = new System.Drawing.Size(63, 20);
            this.lblConwaWt.Text = "0.0";
            this.lblConwaWt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStorFormula
            // 
            this.lblStorFormula.BackColor = System.Drawing.Color.Transparent;
            this.lblStorFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStorFormula.Location = new System.Drawing.Point(481, 179);
            this.lblStorFormula.Name = "lblStorFormula";
            this.lblStorFormula.Size = new System.Drawing.Size(80, 18);
            this.lblStorFormula.Text = "Formula";
            // 
            // lblStorCustomer
            // 
            this.lblStorCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblStorCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStorCustomer.Location = new System.Drawing.Point(481, 203);
            this.lblStorCustomer.Name = "lblStorCustomer";
            this.lblStorCustomer.Size = new System.Drawing.Size(80, 18);
            this.lblStorCustomer.Text = "Customer";
            // 
            // lblStorWeight
            // 
            this.lblStorWeight.BackColor = System.Drawing.Color.Transparent;
            this.lblStorWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStorWeight.Location = new System.Drawing.Point(481, 228);
            this.lblStorWeight.Name = "lblStorWeight";
            this.lblStorWeight.Size = new System.Drawing.Size(80, 18);
            this.lblStorWeight.Text = "Weight";
            // 
            // ModuleBlock
            // 
            this.ModuleBlock.BackColor = System.Drawing.Color.Transparent;
            this.ModuleBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModuleBlock.Location = new System.Drawing.Point(308, 270);
            this.ModuleBlock.Name = "ModuleBlock";
            this.ModuleBlock.Size = new System.Drawing.Size(80, 18);
            this.ModuleBlock.Text = "Modules";
            // 
            // pnlScoop
            // 
            this.pnlScoop.BackgroundImage = global::Mentor.Properties.Resources.scoop;
            this.pnlScoop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlScoop.Location = new System.Drawing.Point(232, 290);
            this.pnlScoop.Name = "pnlScoop";
            this.pnlScoop.Size = new System.Drawing.Size(76, 150);
            // 
            // pnlPFTankFillValve
            // 
            this.pnlPFTankFillValve.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPFTankFillValve.Location = new System.Drawing.Point(160, 450);
            this.pnlPFTankFillValve.Name = "pnlPFTankFillValve";
            this.pnlPFTankFillValve.Size = new System.Drawing.Size(28, 28);
            // 
            // pnlPFTank
            // 
            this.pnlPFTank.Controls.Add(this.lblReuseATemp);
            this.pnlPFTank.Controls.Add(this.lblReuseDTemp);
            this.pnlPFTank.BackgroundImage = global::Mentor.Properties.Resources.Tank;
            this.pnlPFTank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPFTank.Location = new System.Drawing.Point(160, 480);
            this.pnlPFTank.Name = "pnlPFTank";
            this.pnlPFTank.Size = new System.Drawing.Size(100, 110);
            // 
            // lblReuseATemp
            // 
            this.lblReuseATemp.BackColor = System.Drawing.Color.Transparent;
            this.lblReuseATemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReuseATemp.Location = new System.Drawing.Point(25, 30);
            this.lblReuseATemp.Name = "lblReuseATemp";
            this.lblReuseATemp.Size = new System.Drawing.Size(50, 18);
            this.lblReuseATemp.Text = "000°";
            // 
            // lblReuseDTemp
            // 
            this.lblReuseDTemp.BackColor = System.Drawing.Color.Transparent;
            this.lblReuseDTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReuseDTemp.Location = new System.Drawing.Point(25, 50);
            this.lblReuseDTemp.Name = "lblReuseDTemp";
            this.lblReuseDTemp.Size = new System.Drawing.Size(50, 18);
            this.lblReuseDTemp.Text = "000°";
            // 
            // picReuseTankDrain
            // 
            this.picReuseTankDrain.Image = global::Mentor.Properties.Resources.OutputOn;
            this.picReuseTankDrain.Location = new System.Drawing.Point(262, 570);
            this.picReuseTankDrain.Name = "picReuseTankDrain";
            this.picReuseTankDrain.Size = new System.Drawing.Size(20, 20);
            this.picReuseTankDrain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picReuseTankDrain.Visible = false;
            // 
            // lblPFConductivity
            // 
            this.lblPFConductivity.BackColor = System.Drawing.Color.Transparent;
            this.lblPFConductivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFConductivity.Location = new System.Drawing.Point(160, 592);
            this.lblPFConductivity.Name = "lblPFConductivity";
            this.lblPFConductivity.Size = new System.Drawing.Size(50, 18);
            this.lblPFConductivity.Text = "0";
            this.lblPFConductivity.Visible = false;
            // 
            // lblPFCondUnits
            // 
            this.lblPFCondUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblPFCondUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFCondUnits.Location = new System.Drawing.Point(210, 592);
            this.lblPFCondUnits.Name = "lblPFCondUnits";
            this.lblPFCondUnits.Size = new System.Drawing.Size(50, 18);
            this.lblPFCondUnits.Text = "uS";
            this.lblPFCondUnits.Visible = false;
            // 
            // pnlPFFreshTank
            // 
            this.pnlPFFreshTank.Controls.Add(this.lblFreshATemp);
            this.pnlPFFreshTank.Controls.Add(this.lblFreshDTemp);
            this.pnlPFFreshTank.BackgroundImage = global::Mentor.Properties.Resources.FreshTank;
            this.pnlPFFreshTank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPFFreshTank.Location = new System.Drawing.Point(135, 612);
            this.pnlPFFreshTank.Name = "pnlPFFreshTank";
            this.pnlPFFreshTank.Size = new System.Drawing.Size(100, 70);
            this.pnlPFFreshTank.Visible = false;
            // 
            // lblFreshATemp
            // 
            this.lblFreshATemp.BackColor = System.Drawing.Color.Transparent;
            this.lblFreshATemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreshATemp.Location = new System.Drawing.Point(25, 15);
            this.lblFreshATemp.Name = "lblFreshATemp";
            this.lblFreshATemp.Size = new System.Drawing.Size(50, 18);
            this.lblFreshATemp.Text = "000°";
            // 
            // lblFreshDTemp
            // 
            this.lblFreshDTemp.BackColor = System.Drawing.Color.Transparent;
            this.lblFreshDTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreshDTemp.Location = new System.Drawing.Point(25, 35);
            this.lblFreshDTemp.Name = "lblFreshDTemp";
            this.lblFreshDTemp.Size = new System.Drawing.Size(50, 18);
            this.lblFreshDTemp.Text = "000°";
            // 
            // lblFreshConductivity2
            // 
            this.lblFreshConductivity2.BackColor = System.Drawing.Color.Transparent;
            this.lblFreshConductivity2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreshConductivity2.Location = new System.Drawing.Point(135, 684);
            this.lblFreshConductivity2.Name = "lblFreshConductivity2";
            this.lblFreshConductivity2.Size = new System.Drawing.Size(50, 18);
            this.lblFreshConductivity2.Text = "0";
            this.lblFreshConductivity2.Visible = false;
            // 
            // lblFreshCondUnits2
            // 
            this.lblFreshCondUnits2.BackColor = System.Drawing.Color.Transparent;
            this.lblFreshCondUnits2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreshCondUnits2.Location = new System.Drawing.Point(185, 684);
            this.lblFreshCondUnits2.Name = "lblFreshCondUnits2";
            this.lblFreshCondUnits2.Size = new System.Drawing.Size(50, 18);
            this.lblFreshCondUnits2.Text = "uS";
            this.lblFreshCondUnits2.Visible = false;
            // 
            // lblFreshConductivity
            // 
            this.lblFreshConductivity.BackColor = System.Drawing.Color.Transparent;
            this.lblFreshConductivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreshConductivity.Location = new System.Drawing.Point(160, 612);
            this.lblFreshConductivity.Name = "lblFreshConductivity";
            this.lblFreshConductivity.Size = new System.Drawing.Size(50, 18);
            this.lblFreshConductivity.Text = "0";
            this.lblFreshConductivity.Visible = false;
            // 
            // lblFreshCondUnits
            // 
            this.lblFreshCondUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblFreshCondUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreshCondUnits.Location = new System.Drawing.Point(210, 612);
            this.lblFreshCondUnits.Name = "lblFreshCondUnits";
            this.lblFreshCondUnits.Size = new System.Drawing.Size(50, 18);
            this.lblFreshCondUnits.Text = "uS";
            this.lblFreshCondUnits.Visible = false;
            // 
            // lblModPh
            // 
            this.lblModPh.BackColor = System.Drawing.Color.Transparent;
            this.lblModPh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModPh.Location = new System.Drawing.Point(266, 524);
            this.lblModPh.Name = "lblModPh";
            this.lblModPh.Size = new System.Drawing.Size(40, 18);
            this.lblModPh.Text = "pH";
            this.lblModPh.Visible = false;
            // 
            // pnlWaterKey
            // 
            this.pnlWaterKey.Controls.Add(this.pnlWaterKey0);
            this.pnlWaterKey.Controls.Add(this.lblWaterKey0);
            this.pnlWaterKey.Controls.Add(this.pnlWaterKey1);
            this.pnlWaterKey.Controls.Add(this.lblWaterKey1);
            this.pnlWaterKey.Controls.Add(this.pnlWaterKey2);
            this.pnlWaterKey.Controls.Add(this.lblWaterKey2);
            this.pnlWaterKey.Controls.Add(this.pnlWaterKey3);
            this.pnlWaterKey.Controls.Add(this.lblWaterKey3);
            this.pnlWaterKey.Controls.Add(this.pnlWaterKey4);
            this.pnlWaterKey.Controls.Add(this.lblWaterKey4);
            this.pnlWaterKey.Controls.Add(this.pnlWaterKey5);
            this.pnlWaterKey.Controls.Add(this.lblWaterKey5);
            this.pnlWaterKey.Controls.Add(this.pnlWaterKey6);
            this.pnlWaterKey.Controls.Add(this.lblWaterKey6);
            this.pnlWaterKey.Controls.Add(this.pnlWaterKey7);
            this.pnlWaterKey.Controls.Add(this.lblWaterKey7);
            this.pnlWaterKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWaterKey.Location = new System.Drawing.Point(5, 290);
            this.pnlWaterKey.Name = "pnlWaterKey";
            this.pnlWaterKey.Size = new System.Drawing.Size(125, 322);
            // 
            // pnlWaterKey0
            // 
            this.pnlWaterKey0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWaterKey0.Location = new System.Drawing.Point(4, 5);
            this.pnlWaterKey0.Name = "pnlWaterKey0";
            this.pnlWaterKey0.Size = new System.Drawing.Size(32, 32);
            // 
            // lblWaterKey0
            // 
            this.lblWaterKey0.BackColor = System.Drawing.Color.Transparent;
            this.lblWaterKey0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterKey0.Location = new System.Drawing.Point(40, 12);
            this.lblWaterKey0.Name = "lblWaterKey0";
            this.lblWaterKey0.Size = new System.Drawing.Size(80, 18);
            this.lblWaterKey0.Text = "";
            // 
            // pnlWaterKey1
            // 
            this.pnlWaterKey1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWaterKey1.Location = new System.Drawing.Point(4, 44);
            this.pnlWaterKey1.Name = "pnlWaterKey1";
            this.pnlWaterKey1.Size = new System.Drawing.Size(32, 32);
            // 
            // lblWaterKey1
            // 
            this.lblWaterKey1.BackColor = System.Drawing.Color.Transparent;
            this.lblWaterKey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterKey1.Location = new System.Drawing.Point(40, 51);
            this.lblWaterKey1.Name = "lblWaterKey1";
            this.lblWaterKey1.Size = new System.Drawing.Size(80, 18);
            this.lblWaterKey1.Text = "";
            // 
            // pnlWaterKey2
            // 
            this.pnlWaterKey2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWaterKey2.Location = new System.Drawing.Point(4, 83);
            this.pnlWaterKey2.Name = "pnlWaterKey2";
            this.pnlWaterKey2.Size = new System.Drawing.Size(32, 32);
            // 
            // lblWaterKey2
            // 
            this.lblWaterKey2.BackColor = System.Drawing.Color.Transparent;
            this.lblWaterKey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterKey2.Location = new System.Drawing.Point(40, 90);
            this.lblWaterKey2.Name = "lblWaterKey2";
            this.lblWaterKey2.Size = new System.Drawing.Size(80, 18);
            this.lblWaterKey2.Text = "";
            // 
            // pnlWaterKey3
            // 
            this.pnlWaterKey3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWaterKey3.Location = new System.Drawing.Point(4, 122);
            this.pnlWaterKey3.Name = "pnlWaterKey3";
            this.pnlWaterKey3.Size = new System.Drawing.Size(32, 32);
            // 
            // lblWaterKey3
            // 
            this.lblWaterKey3.BackColor = System.Drawing.Color.Transparent;
            this.lblWaterKey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterKey3.Location = new System.Drawing.Point(40, 129);
            this.lblWaterKey3.Name = "lblWaterKey3";
            this.lblWaterKey3.Size = new System.Drawing.Size(80, 18);
            this.lblWaterKey3.Text = "";
            // 
            // pnlWaterKey4
            // 
            this.pnlWaterKey4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWaterKey4.Location = new System.Drawing.Point(4, 161);
            this.pnlWaterKey4.Name = "pnlWaterKey4";
            this.pnlWaterKey4.Size = new System.Drawing.Size(32, 32);
            // 
            // lblWaterKey4
            // 
            this.lblWaterKey4.BackColor = System.Drawing.Color.Transparent;
            this.lblWaterKey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterKey4.Location = new System.Drawing.Point(40, 168);
            this.lblWaterKey4.Name = "lblWaterKey4";
            this.lblWaterKey4.Size = new System.Drawing.Size(80, 18);
            this.lblWaterKey4.Text = "";
            // 
            // pnlWaterKey5
            // 
            this.pnlWaterKey5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWaterKey5.Location = new System.Drawing.Point(4, 200);
            this.pnlWaterKey5.Name = "pnlWaterKey5";
            this.pnlWaterKey5.Size = new System.Drawing.Size(32, 32);
            // 
            // lblWaterKey5
            // 
            this.lblWaterKey5.BackColor = System.Drawing.Color.Transparent;
            this.lblWaterKey5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterKey5.Location = new System.Drawing.Point(40, 207);
            this.lblWaterKey5.Name = "lblWaterKey5";
            this.lblWaterKey5.Size = new System.Drawing.Size(80, 18);
            this.lblWaterKey5.Text = "";
            // 
            // pnlWaterKey6
            // 
            this.pnlWaterKey6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWaterKey6.Location = new System.Drawing.Point(4, 239);
            this.pnlWaterKey6.Name = "pnlWaterKey6";
            this.pnlWaterKey6.Size = new System.Drawing.Size(32, 32);
            // 
            // lblWaterKey6
            // 
            this.lblWaterKey6.BackColor = System.Drawing.Color.Transparent;
            this.lblWaterKey6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterKey6.Location = new System.Drawing.Point(40, 246);
            this.lblWaterKey6.Name = "lblWaterKey6";
            this.lblWaterKey6.Size = new System.Drawing.Size(80, 18);
            this.lblWaterKey6.Text = "";
            // 
            // pnlWaterKey7
            // 
            this.pnlWaterKey7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlWaterKey7.Location = new System.Drawing.Point(4, 278);
            this.pnlWaterKey7.Name = "pnlWaterKey7";
            this.pnlWaterKey7.Size = new System.Drawing.Size(32, 32);
            // 
            // lblWaterKey7
            // 
            this.lblWaterKey7.BackColor = System.Drawing.Color.Transparent;
            this.lblWaterKey7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaterKey7.Location = new System.Drawing.Point(40, 285);
            this.lblWaterKey7.Name = "lblWaterKey7";
            this.lblWaterKey7.Size = new System.Drawing.Size(80, 18);
            this.lblWaterKey7.Text = "";
            // 
            // DischRingPicBox
            // 
            this.DischRingPicBox.Image = global::Mentor.Properties.Resources.DischRing;
            this.DischRingPicBox.Location = new System.Drawing.Point(739, 388);
            this.DischRingPicBox.Name = "DischRingPicBox";
            this.DischRingPicBox.Size = new System.Drawing.Size(30, 217);
            this.DischRingPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pnlPostWash
            // 
            this.pnlPostWash.Controls.Add(this.pnlPostWashData);
            this.pnlPostWash.Controls.Add(this.lblPressConductivity);
            this.pnlPostWash.Controls.Add(this.lblPressCondUnits);
            this.pnlPostWash.Controls.Add(this.pnlPressDisp);
            this.pnlPostWash.BackgroundImage = global::Mentor.Properties.Resources.Press;
            this.pnlPostWash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlPostWash.Location = new System.Drawing.Point(735, 368);
            this.pnlPostWash.Name = "pnlPostWash";
            this.pnlPostWash.Size = new System.Drawing.Size(245, 190);
            // 
            // pnlPostWashData
            // 
            this.pnlPostWashData.Controls.Add(this.lblPostWashFormula);
            this.pnlPostWashData.Controls.Add(this.lblPostWashCustomer);
            this.pnlPostWashData.Controls.Add(this.lblPostWashWeight);
            this.pnlPostWashData.Location = new System.Drawing.Point(40, 4);
            this.pnlPostWashData.Name = "pnlPostWashData";
            this.pnlPostWashData.Size = new System.Drawing.Size(90, 66);
            // 
            // lblPostWashFormula
            // 
            this.lblPostWashFormula.BackColor = System.Drawing.Color.Transparent;
            this.lblPostWashFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostWashFormula.Location = new System.Drawing.Point(2, 2);
            this.lblPostWashFormula.Name = "lblPostWashFormula";
            this.lblPostWashFormula.Size = new System.Drawing.Size(86, 18);
            this.lblPostWashFormula.Text = "";
            // 
            // lblPostWashCustomer
            // 
            this.lblPostWashCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblPostWashCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostWashCustomer.Location = new System.Drawing.Point(2, 23);
            this.lblPostWashCustomer.Name = "lblPostWashCustomer";
            this.lblPostWashCustomer.Size = new System.Drawing.Size(86, 18);
            this.lblPostWashCustomer.Text = "";
            // 
            // lblPostWashWeight
            // 
            this.lblPostWashWeight.BackColor = System.Drawing.Color.Transparent;
            this.lblPostWashWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostWashWeight.Location = new System.Drawing.Point(2, 44);
            this.lblPostWashWeight.Name = "lblPostWashWeight";
            this.lblPostWashWeight.Size = new System.Drawing.Size(86, 18);
            this.lblPostWashWeight.Text = "";
            // 
            // lblPressConductivity
            // 
            this.lblPressConductivity.BackColor = System.Drawing.Color.Transparent;
            this.lblPressConductivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressConductivity.Location = new System.Drawing.Point(140, 10);
            this.lblPressConductivity.Name = "lblPressConductivity";
            this.lblPressConductivity.Size = new System.Drawing.Size(50, 18);
            this.lblPressConductivity.Text = "0";
            this.lblPressConductivity.Visible = false;
            // 
            // lblPressCondUnits
            // 
            this.lblPressCondUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblPressCondUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPressCondUnits.Location = new System.Drawing.Point(190, 10);
            this.lblPressCondUnits.Name = "lblPressCondUnits";
            this.lblPressCondUnits.Size = new System.Drawing.Size(50, 18);
            this.lblPressCondUnits.Text = "uS";
            this.lblPressCondUnits.Visible = false;
            // 
            // pnlPressDisp
            // 
            this.pnlPressDisp.Controls.Add(this.lblRemotePressDisp);
            this.pnlPressDisp.BackColor = System.Drawing.Color.Transparent;
            this.pnlPressDisp.Location = new System.Drawing.Point(40, 140);
            this.pnlPressDisp.Name = "pnlPressDisp";
            this.pnlPressDisp.Size = new System.Drawing.Size(200, 44);
            // 
            // lblRemotePressDisp
            // 
            this.lblRemotePressDisp.BackColor = System.Drawing.Color.Transparent;
            this.lblRemotePressDisp.BackColor = System.Drawing.Color.Black;
            this.lblRemotePressDisp.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemotePressDisp.Location = new System.Drawing.Point(0, 0);
            this.lblRemotePressDisp.Name = "lblRemotePressDisp";
            this.lblRemotePressDisp.Size = new System.Drawing.Size(200, 44);
            this.lblRemotePressDisp.Text = "";
            this.lblRemotePressDisp.Visible = false;
            // 
            // picPressLDI
            // 
            this.picPressLDI.Image = global::Mentor.Properties.Resources.LDItoTank;
            this.picPressLDI.Location = new System.Drawing.Point(903, 560);
            this.picPressLDI.Name = "picPressLDI";
            this.picPressLDI.Size = new System.Drawing.Size(60, 50);
            this.picPressLDI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // prodDataPanel1
            // 
            this.prodDataPanel1.Location = new System.Drawing.Point(880, 2);
            this.prodDataPanel1.Name = "prodDataPanel1";
            this.prodDataPanel1.Size = new System.Drawing.Size(312, 292);
            // 
            // pnlPulseFlow0
            // 
            this.pnlPulseFlow0.Controls.Add(this.lblPFName0);
            this.pnlPulseFlow0.Controls.Add(this.lblDesiredPF0);
            this.pnlPulseFlow0.Controls.Add(this.lblPFZero0);
            this.pnlPulseFlow0.Controls.Add(this.PFBar0);
            this.pnlPulseFlow0.Controls.Add(this.lblActualPF0);
            this.pnlPulseFlow0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPulseFlow0.Location = new System.Drawing.Point(5, 712);
            this.pnlPulseFlow0.Name = "pnlPulseFlow0";
            this.pnlPulseFlow0.Size = new System.Drawing.Size(295, 46);
            this.pnlPulseFlow0.Visible = false;
            // 
            // lblPFName0
            // 
            this.lblPFName0.BackColor = System.Drawing.Color.Transparent;
            this.lblPFName0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFName0.Location = new System.Drawing.Point(3, 3);
            this.lblPFName0.Name = "lblPFName0";
            this.lblPFName0.Size = new System.Drawing.Size(150, 18);
            this.lblPFName0.Text = "Pulse Flow";
            // 
            // lblDesiredPF0
            // 
            this.lblDesiredPF0.BackColor = System.Drawing.Color.Transparent;
            this.lblDesiredPF0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesiredPF0.Location = new System.Drawing.Point(240, 3);
            this.lblDesiredPF0.Name = "lblDesiredPF0";
            this.lblDesiredPF0.Size = new System.Drawing.Size(50, 18);
            this.lblDesiredPF0.Text = "0";
            // 
            // lblPFZero0
            // 
            this.lblPFZero0.BackColor = System.Drawing.Color.Transparent;
            this.lblPFZero0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFZero0.Location = new System.Drawing.Point(3, 24);
            this.lblPFZero0.Name = "lblPFZero0";
            this.lblPFZero0.Size = new System.Drawing.Size(16, 18);
            this.lblPFZero0.Text = "0";
            // 
            // PFBar0
            // 
            this.PFBar0.Location = new System.Drawing.Point(20, 24);
            this.PFBar0.Name = "PFBar0";
            this.PFBar0.Size = new System.Drawing.Size(215, 16);
            // 
            // lblActualPF0
            // 
            this.lblActualPF0.BackColor = System.Drawing.Color.Transparent;
            this.lblActualPF0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActualPF0.Location = new System.Drawing.Point(240, 24);
            this.lblActualPF0.Name = "lblActualPF0";
            this.lblActualPF0.Size = new System.Drawing.Size(50, 18);
            this.lblActualPF0.Text = "0";
            // 
            // pnlPulseFlow1
            // 
            this.pnlPulseFlow1.Controls.Add(this.lblPFName1);
            this.pnlPulseFlow1.Controls.Add(this.lblDesiredPF1);
            this.pnlPulseFlow1.Controls.Add(this.lblPFZero1);
            this.pnlPulseFlow1.Controls.Add(this.PFBar1);
            this.pnlPulseFlow1.Controls.Add(this.lblActualPF1);
            this.pnlPulseFlow1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPulseFlow1.Location = new System.Drawing.Point(5, 760);
            this.pnlPulseFlow1.Name = "pnlPulseFlow1";
            this.pnlPulseFlow1.Size = new System.Drawing.Size(295, 46);
            this.pnlPulseFlow1.Visible = false;
            // 
            // lblPFName1
            // 
            this.lblPFName1.BackColor = System.Drawing.Color.Transparent;
            this.lblPFName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFName1.Location = new System.Drawing.Point(3, 3);
            this.lblPFName1.Name = "lblPFName1";
            this.lblPFName1.Size = new System.Drawing.Size(150, 18);
            this.lblPFName1.Text = "Pulse Flow";
            // 
            // lblDesiredPF1
            // 
            this.lblDesiredPF1.BackColor = System.Drawing.Color.Transparent;
            this.lblDesiredPF1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesiredPF1.Location = new System.Drawing.Point(240, 3);
            this.lblDesiredPF1.Name = "lblDesiredPF1";
            this.lblDesiredPF1.Size = new System.Drawing.Size(50, 18);
            this.lblDesiredPF1.Text = "0";
            // 
            // lblPFZero1
            // 
            this.lblPFZero1.BackColor = System.Drawing.Color.Transparent;
            this.lblPFZero1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFZero1.Location = new System.Drawing.Point(3, 24);
            this.lblPFZero1.Name = "lblPFZero1";
            this.lblPFZero1.Size = new System.Drawing.Size(16, 18);
            this.lblPFZero1.Text = "0";
            // 
            // PFBar1
            // 
            this.PFBar1.Location = new System.Drawing.Point(20, 24);
            this.PFBar1.Name = "PFBar1";
            this.PFBar1.Size = new System.Drawing.Size(215, 16);
            // 
            // lblActualPF1
            // 
            this.lblActualPF1.BackColor = System.Drawing.Color.Transparent;
            this.lblActualPF1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActualPF1.Location = new System.Drawing.Point(240, 24);
            this.lblActualPF1.Name = "lblActualPF1";
            this.lblActualPF1.Size = new System.Drawing.Size(50, 18);
            this.lblActualPF1.Text = "0";
            // 
            // pnlPulseFlow2
            // 
            this.pnlPulseFlow2.Controls.Add(this.lblPFName2);
            this.pnlPulseFlow2.Controls.Add(this.lblDesiredPF2);
            this.pnlPulseFlow2.Controls.Add(this.lblPFZero2);
            this.pnlPulseFlow2.Controls.Add(this.PFBar2);
            this.pnlPulseFlow2.Controls.Add(this.lblActualPF2);
            this.pnlPulseFlow2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPulseFlow2.Location = new System.Drawing.Point(5, 808);
            this.pnlPulseFlow2.Name = "pnlPulseFlow2";
            this.pnlPulseFlow2.Size = new System.Drawing.Size(295, 46);
            this.pnlPulseFlow2.Visible = false;
            // 
            // lblPFName2
            // 
            this.lblPFName2.BackColor = System.Drawing.Color.Transparent;
            this.lblPFName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFName2.Location = new System.Drawing.Point(3, 3);
            this.lblPFName2.Name = "lblPFName2";
            this.lblPFName2.Size = new System.Drawing.Size(150, 18);
            this.lblPFName2.Text = "Pulse Flow";
            // 
            // lblDesiredPF2
            // 
            this.lblDesiredPF2.BackColor = System.Drawing.Color.Transparent;
            this.lblDesiredPF2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesiredPF2.Location = new System.Drawing.Point(240, 3);
            this.lblDesiredPF2.Name = "lblDesiredPF2";
            this.lblDesiredPF2.Size = new System.Drawing.Size(50, 18);
            this.lblDesiredPF2.Text = "0";
            // 
            // lblPFZero2
            // 
            this.lblPFZero2.BackColor = System.Drawing.Color.Transparent;
            this.lblPFZero2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFZero2.Location = new System.Drawing.Point(3, 24);
            this.lblPFZero2.Name = "lblPFZero2";
            this.lblPFZero2.Size = new System.Drawing.Size(16, 18);
            this.lblPFZero2.Text = "0";
            // 
            // PFBar2
            // 
            this.PFBar2.Location = new System.Drawing.Point(20, 24);
            this.PFBar2.Name = "PFBar2";
            this.PFBar2.Size = new System.Drawing.Size(215, 16);
            // 
            // lblActualPF2
            // 
            this.lblActualPF2.BackColor = System.Drawing.Color.Transparent;
            this.lblActualPF2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActualPF2.Location = new System.Drawing.Point(240, 24);
            this.lblActualPF2.Name = "lblActualPF2";
            this.lblActualPF2.Size = new System.Drawing.Size(50, 18);
            this.lblActualPF2.Text = "0";
            // 
            // pnlPulseFlow3
            // 
            this.pnlPulseFlow3.Controls.Add(this.lblPFName3);
            this.pnlPulseFlow3.Controls.Add(this.lblDesiredPF3);
            this.pnlPulseFlow3.Controls.Add(this.lblPFZero3);
            this.pnlPulseFlow3.Controls.Add(this.PFBar3);
            this.pnlPulseFlow3.Controls.Add(this.lblActualPF3);
            this.pnlPulseFlow3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPulseFlow3.Location = new System.Drawing.Point(5, 856);
            this.pnlPulseFlow3.Name = "pnlPulseFlow3";
            this.pnlPulseFlow3.Size = new System.Drawing.Size(295, 46);
            this.pnlPulseFlow3.Visible = false;
            // 
            // lblPFName3
            // 
            this.lblPFName3.BackColor = System.Drawing.Color.Transparent;
            this.lblPFName3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFName3.Location = new System.Drawing.Point(3, 3);
            this.lblPFName3.Name = "lblPFName3";
            this.lblPFName3.Size = new System.Drawing.Size(150, 18);
            this.lblPFName3.Text = "Pulse Flow";
            // 
            // lblDesiredPF3
            // 
            this.lblDesiredPF3.BackColor = System.Drawing.Color.Transparent;
            this.lblDesiredPF3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesiredPF3.Location = new System.Drawing.Point(240, 3);
            this.lblDesiredPF3.Name = "lblDesiredPF3";
            this.lblDesiredPF3.Size = new System.Drawing.Size(50, 18);
            this.lblDesiredPF3.Text = "0";
            // 
            // lblPFZero3
            // 
            this.lblPFZero3.BackColor = System.Drawing.Color.Transparent;
            this.lblPFZero3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFZero3.Location = new System.Drawing.Point(3, 24);
            this.lblPFZero3.Name = "lblPFZero3";
            this.lblPFZero3.Size = new System.Drawing.Size(16, 18);
            this.lblPFZero3.Text = "0";
            // 
            // PFBar3
            // 
            this.PFBar3.Location = new System.Drawing.Point(20, 24);
            this.PFBar3.Name = "PFBar3";
            this.PFBar3.Size = new System.Drawing.Size(215, 16);
            // 
            // lblActualPF3
            // 
            this.lblActualPF3.BackColor = System.Drawing.Color.Transparent;
            this.lblActualPF3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActualPF3.Location = new System.Drawing.Point(240, 24);
            this.lblActualPF3.Name = "lblActualPF3";
            this.lblActualPF3.Size = new System.Drawing.Size(50, 18);
            this.lblActualPF3.Text = "0";
            // 
            // pnlFormulaNames
            // 
            this.pnlFormulaNames.Controls.Add(this.lblFNames);
            this.pnlFormulaNames.Controls.Add(this.lblFName1);
            this.pnlFormulaNames.Controls.Add(this.lblFName2);
            this.pnlFormulaNames.Controls.Add(this.lblFName3);
            this.pnlFormulaNames.Controls.Add(this.lblFName4);
            this.pnlFormulaNames.Controls.Add(this.lblFName5);
            this.pnlFormulaNames.Controls.Add(this.lblFName6);
            this.pnlFormulaNames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFormulaNames.Location = new System.Drawing.Point(308, 712);
            this.pnlFormulaNames.Name = "pnlFormulaNames";
            this.pnlFormulaNames.Size = new System.Drawing.Size(200, 150);
            // 
            // lblFNames
            // 
            this.lblFNames.BackColor = System.Drawing.Color.Transparent;
            this.lblFNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFNames.Location = new System.Drawing.Point(3, 3);
            this.lblFNames.Name = "lblFNames";
            this.lblFNames.Size = new System.Drawing.Size(190, 18);
            this.lblFNames.Text = "Formula";
            // 
            // lblFName1
            // 
            this.lblFName1.BackColor = System.Drawing.Color.Transparent;
            this.lblFName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFName1.Location = new System.Drawing.Point(3, 23);
            this.lblFName1.Name = "lblFName1";
            this.lblFName1.Size = new System.Drawing.Size(190, 18);
            this.lblFName1.Text = "";
            // 
            // lblFName2
            // 
            this.lblFName2.BackColor = System.Drawing.Color.Transparent;
            this.lblFName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFName2.Location = new System.Drawing.Point(3, 43);
            this.lblFName2.Name = "lblFName2";
            this.lblFName2.Size = new System.Drawing.Size(190, 18);
            this.lblFName2.Text = "";
            // 
            // lblFName3
            // 
            this.lblFName3.BackColor = System.Drawing.Color.Transparent;
            this.lblFName3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFName3.Location = new System.Drawing.Point(3, 63);
            this.lblFName3.Name = "lblFName3";
            this.lblFName3.Size = new System.Drawing.Size(190, 18);
            this.lblFName3.Text = "";
            // 
            // lblFName4
            // 
            this.lblFName4.BackColor = System.Drawing.Color.Transparent;
            this.lblFName4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFName4.Location = new System.Drawing.Point(3, 83);
            this.lblFName4.Name = "lblFName4";
            this.lblFName4.Size = new System.Drawing.Size(190, 18);
            this.lblFName4.Text = "";
            // 
            // lblFName5
            // 
            this.lblFName5.BackColor = System.Drawing.Color.Transparent;
            this.lblFName5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFName5.Location = new System.Drawing.Point(3, 103);
            this.lblFName5.Name = "lblFName5";
            this.lblFName5.Size = new System.Drawing.Size(190, 18);
            this.lblFName5.Text = "";
            // 
            // lblFName6
            // 
            this.lblFName6.BackColor = System.Drawing.Color.Transparent;
            this.lblFName6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFName6.Location = new System.Drawing.Point(3, 123);
            this.lblFName6.Name = "lblFName6";
            this.lblFName6.Size = new System.Drawing.Size(190, 18);
            this.lblFName6.Text = "";
            // 
            // pnlCustomerNames
            // 
            this.pnlCustomerNames.Controls.Add(this.lblCNames);
            this.pnlCustomerNames.Controls.Add(this.lblCName1);
            this.pnlCustomerNames.Controls.Add(this.lblCName2);
            this.pnlCustomerNames.Controls.Add(this.lblCName3);
            this.pnlCustomerNames.Controls.Add(this.lblCName4);
            this.pnlCustomerNames.Controls.Add(this.lblCName5);
            this.pnlCustomerNames.Controls.Add(this.lblCName6);
            this.pnlCustomerNames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCustomerNames.Location = new System.Drawing.Point(513, 712);
            this.pnlCustomerNames.Name = "pnlCustomerNames";
            this.pnlCustomerNames.Size = new System.Drawing.Size(200, 150);
            // 
            // lblCNames
            // 
            this.lblCNames.BackColor = System.Drawing.Color.Transparent;
            this.lblCNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCNames.Location = new System.Drawing.Point(3, 3);
            this.lblCNames.Name = "lblCNames";
            this.lblCNames.Size = new System.Drawing.Size(190, 18);
            this.lblCNames.Text = "Customer";
            // 
            // lblCName1
            // 
            this.lblCName1.BackColor = System.Drawing.Color.Transparent;
            this.lblCName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCName1.Location = new System.Drawing.Point(3, 23);
            this.lblCName1.Name = "lblCName1";
            this.lblCName1.Size = new System.Drawing.Size(190, 18);
            this.lblCName1.Text = "";
            // 
            // lblCName2
            // 
            this.lblCName2.BackColor = System.Drawing.Color.Transparent;
            this.lblCName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCName2.Location = new System.Drawing.Point(3, 43);
            this.lblCName2.Name = "lblCName2";
            this.lblCName2.Size = new System.Drawing.Size(190, 18);
            this.lblCName2.Text = "";
            // 
            // lblCName3
            // 
            this.lblCName3.BackColor = System.Drawing.Color.Transparent;
            this.lblCName3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCName3.Location = new System.Drawing.Point(3, 63);
            this.lblCName3.Name = "lblCName3";
            this.lblCName3.Size = new System.Drawing.Size(190, 18);
            this.lblCName3.Text = "";
            // 
            // lblCName4
            // 
            this.lblCName4.BackColor = System.Drawing.Color.Transparent;
            this.lblCName4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCName4.Location = new System.Drawing.Point(3, 83);
            this.lblCName4.Name = "lblCName4";
            this.lblCName4.Size = new System.Drawing.Size(190, 18);
            this.lblCName4.Text = "";
            // 
            // lblCName5
            // 
            this.lblCName5.BackColor = System.Drawing.Color.Transparent;
            this.lblCName5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCName5.Location = new System.Drawing.Point(3, 103);
            this.lblCName5.Name = "lblCName5";
            this.lblCName5.Size = new System.Drawing.Size(190, 18);
            this.lblCName5.Text = "";
            // 
            // lblCName6
            // 
            this.lblCName6.BackColor = System.Drawing.Color.Transparent;
            this.lblCName6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCName6.Location = new System.Drawing.Point(3, 123);
            this.lblCName6.Name = "lblCName6";
            this.lblCName6.Size = new System.Drawing.Size(190, 18);
            this.lblCName6.Text = "";
            // 
            // pnlDiag
            // 
            this.pnlDiag.Controls.Add(this.lblRetries);
            this.pnlDiag.Controls.Add(this.lblRetriesNum);
            this.pnlDiag.Controls.Add(this.lblLRCFail);
            this.pnlDiag.Controls.Add(this.lblLRCFailNum);
            this.pnlDiag.Controls.Add(this.lblTimeOuts);
            this.pnlDiag.Controls.Add(this.lblTimeOutsNum);
            this.pnlDiag.Controls.Add(this.lblLoopTime);
            this.pnlDiag.Controls.Add(this.lblLoopTimeNum);
            this.pnlDiag.Controls.Add(this.lblEFCom);
            this.pnlDiag.Controls.Add(this.lblEFComNum);
            this.pnlDiag.Controls.Add(this.lblDebug);
            this.pnlDiag.Controls.Add(this.lblDebugNum1);
            this.pnlDiag.Controls.Add(this.lblDebugNum2);
            this.pnlDiag.Controls.Add(this.cmdClearCommStats);
            this.pnlDiag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDiag.Location = new System.Drawing.Point(718, 712);
            this.pnlDiag.Name = "pnlDiag";
            this.pnlDiag.Size = new System.Drawing.Size(260, 170);
            this.pnlDiag.Visible = false;
            // 
            // lblRetries
            // 
            this.lblRetries.BackColor = System.Drawing.Color.Transparent;
            this.lblRetries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetries.Location = new System.Drawing.Point(3, 3);
            this.lblRetries.Name = "lblRetries";
            this.lblRetries.Size = new System.Drawing.Size(110, 18);
            this.lblRetries.Text = "Retries";
            // 
            // lblRetriesNum
            // 
            this.lblRetriesNum.BackColor = System.Drawing.Color.Transparent;
            this.lblRetriesNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetriesNum.Location = new System.Drawing.Point(120, 3);
            this.lblRetriesNum.Name = "lblRetriesNum";
            this.lblRetriesNum.Size = new System.Drawing.Size(60, 18);
            this.lblRetriesNum.Text = "0";
            // 
            // lblLRCFail
            // 
            this.lblLRCFail.BackColor = System.Drawing.Color.Transparent;
            this.lblLRCFail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLRCFail.Location = new System.Drawing.Point(3, 23);
            this.lblLRCFail.Name = "lblLRCFail";
            this.lblLRCFail.Size = new System.Drawing.Size(110, 18);
            this.lblLRCFail.Text = "LRC Failures";
            // 
            // lblLRCFailNum
            // 
            this.lblLRCFailNum.BackColor = System.Drawing.Color.Transparent;
            this.lblLRCFailNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLRCFailNum.Location = new System.Drawing.Point(120, 23);
            this.lblLRCFailNum.Name = "lblLRCFailNum";
            this.lblLRCFailNum.Size = new System.Drawing.Size(60, 18);
            this.lblLRCFailNum.Text = "0";
            // 
            // lblTimeOuts
            // 
            this.lblTimeOuts.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeOuts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeOuts.Location = new System.Drawing.Point(3, 43);
            this.lblTimeOuts.Name = "lblTimeOuts";
            this.lblTimeOuts.Size = new System.Drawing.Size(110, 18);
            this.lblTimeOuts.Text = "Time Outs";
            // 
            // lblTimeOutsNum
            // 
            this.lblTimeOutsNum.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeOutsNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeOutsNum.Location = new System.Drawing.Point(120, 43);
            this.lblTimeOutsNum.Name = "lblTimeOutsNum";
            this.lblTimeOutsNum.Size = new System.Drawing.Size(60, 18);
            this.lblTimeOutsNum.Text = "0";
            // 
            // lblLoopTime
            // 
            this.lblLoopTime.BackColor = System.Drawing.Color.Transparent;
            this.lblLoopTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoopTime.Location = new System.Drawing.Point(3, 63);
            this.lblLoopTime.Name = "lblLoopTime";
            this.lblLoopTime.Size = new System.Drawing.Size(110, 18);
            this.lblLoopTime.Text = "Loop Time";
            // 
            // lblLoopTimeNum
            // 
            this.lblLoopTimeNum.BackColor = System.Drawing.Color.Transparent;
            this.lblLoopTimeNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoopTimeNum.Location = new System.Drawing.Point(120, 63);
            this.lblLoopTimeNum.Name = "lblLoopTimeNum";
            this.lblLoopTimeNum.Size = new System.Drawing.Size(60, 18);
            this.lblLoopTimeNum.Text = "0";
            // 
            // lblEFCom
            // 
            this.lblEFCom.BackColor = System.Drawing.Color.Transparent;
            this.lblEFCom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEFCom.Location = new System.Drawing.Point(3, 83);
            this.lblEFCom.Name = "lblEFCom";
            this.lblEFCom.Size = new System.Drawing.Size(110, 18);
            this.lblEFCom.Text = "EF Comm";
            // 
            // lblEFComNum
            // 
            this.lblEFComNum.BackColor = System.Drawing.Color.Transparent;
            this.lblEFComNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEFComNum.Location = new System.Drawing.Point(120, 83);
            this.lblEFComNum.Name = "lblEFComNum";
            this.lblEFComNum.Size = new System.Drawing.Size(60, 18);
            this.lblEFComNum.Text = "0";
            // 
            // lblDebug
            // 
            this.lblDebug.BackColor = System.Drawing.Color.Transparent;
            this.lblDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDebug.Location = new System.Drawing.Point(3, 103);
            this.lblDebug.Name = "lblDebug";
            this.lblDebug.Size = new System.Drawing.Size(110, 18);
            this.lblDebug.Text = "Debug";
            // 
            // lblDebugNum1
            // 
            this.lblDebugNum1.BackColor = System.Drawing.Color.Transparent;
            this.lblDebugNum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDebugNum1.Location = new System.Drawing.Point(120, 103);
            this.lblDebugNum1.Name = "lblDebugNum1";
            this.lblDebugNum1.Size = new System.Drawing.Size(40, 18);
            this.lblDebugNum1.Text = "00";
            // 
            // lblDebugNum2
            // 
            this.lblDebugNum2.BackColor = System.Drawing.Color.Transparent;
            this.lblDebugNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDebugNum2.Location = new System.Drawing.Point(165, 103);
            this.lblDebugNum2.Name = "lblDebugNum2";
            this.lblDebugNum2.Size = new System.Drawing.Size(40, 18);
            this.lblDebugNum2.Text = "00";
            // 
            // cmdClearCommStats
            // 
            this.cmdClearCommStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClearCommStats.Location = new System.Drawing.Point(3, 128);
            this.cmdClearCommStats.Name = "cmdClearCommStats";
            this.cmdClearCommStats.Size = new System.Drawing.Size(110, 30);
            this.cmdClearCommStats.Text = "Clear";
            this.cmdClearCommStats.UseVisualStyleBackColor = true;
            this.cmdClearCommStats.Click += new System.EventHandler(this.cmdClearCommStats_Click);
            // 
            // pnlCamera
            // 
            this.pnlCamera.Controls.Add(this.Camera);
            this.pnlCamera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCamera.Location = new System.Drawing.Point(985, 620);
            this.pnlCamera.Name = "pnlCamera";
            this.pnlCamera.Size = new System.Drawing.Size(275, 150);
            this.pnlCamera.Visible = false;
            // 
            // Camera
            // 
            this.Camera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Camera.Name = "Camera";
            // 
            // pnlCamera2
            // 
            this.pnlCamera2.Controls.Add(this.Camera2);
            this.pnlCamera2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCamera2.Location = new System.Drawing.Point(985, 774);
            this.pnlCamera2.Name = "pnlCamera2";
            this.pnlCamera2.Size = new System.Drawing.Size(275, 150);
            this.pnlCamera2.Visible = false;
            // 
            // Camera2
            // 
            this.Camera2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Camera2.Name = "Camera2";
            // 
            // pnlRemoteDisplays
            // 
            this.pnlRemoteDisplays.Location = new System.Drawing.Point(308, 664);
            this.pnlRemoteDisplays.Name = "pnlRemoteDisplays";
            this.pnlRemoteDisplays.Size = new System.Drawing.Size(1145, 254);
            this.pnlRemoteDisplays.Visible = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblDate,
            this.lblTime,
            this.lblStatusText,
            this.lblCBWStatus,
            this.lblRotationText,
            this.lblRotState,
            this.lblRotTime,
            this.lblRotTimeNum,
            this.lblRcvStatus,
            this.lblXferStatus,
            this.lblLevelStatus,
            this.lblTempStatus,
            this.lblUser,
            this.lblUserName});
            this.statusStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Location = new System.Drawing.Point(0, 926);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1270, 24);
            // 
            // lblDate
            // 
            this.lblDate.Text = "";
            this.lblDate.Name = "lblDate";
            // 
            // lblTime
            // 
            this.lblTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblTime.Text = "";
            this.lblTime.Name = "lblTime";
            // 
            // lblStatusText
            // 
            this.lblStatusText.Text = "CBW Status:";
            this.lblStatusText.Name = "lblStatusText";
            // 
            // lblCBWStatus
            // 
            this.lblCBWStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblCBWStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCBWStatus.Text = "";
            this.lblCBWStatus.Name = "lblCBWStatus";
            // 
            // lblRotationText
            // 
            this.lblRotationText.Text = "Rotation State";
            this.lblRotationText.Name = "lblRotationText";
            // 
            // lblRotState
            // 
            this.lblRotState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRotState.Text = "";
            this.lblRotState.Name = "lblRotState";
            // 
            // lblRotTime
            // 
            this.lblRotTime.Text = "Rotation Time";
            this.lblRotTime.Name = "lblRotTime";
            // 
            // lblRotTimeNum
            // 
            this.lblRotTimeNum.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblRotTimeNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRotTimeNum.Text = "";
            this.lblRotTimeNum.Name = "lblRotTimeNum";
            // 
            // lblRcvStatus
            // 
            this.lblRcvStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblRcvStatus.Text = "";
            this.lblRcvStatus.Name = "lblRcvStatus";
            // 
            // lblXferStatus
            // 
            this.lblXferStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblXferStatus.Text = "";
            this.lblXferStatus.Name = "lblXferStatus";
            // 
            // lblLevelStatus
            // 
            this.lblLevelStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblLevelStatus.Text = "";
            this.lblLevelStatus.Name = "lblLevelStatus";
            // 
            // lblTempStatus
            // 
            this.lblTempStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblTempStatus.Text = "";
            this.lblTempStatus.Name = "lblTempStatus";
            // 
            // lblUser
            // 
            this.lblUser.Text = "User:";
            this.lblUser.Name = "lblUser";
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.Text = "(None)";
            this.lblUserName.Name = "lblUserName";
            // 
            // MainTimer
            // 
            this.MainTimer.Interval = 500;
            this.MainTimer.Tick += new System.EventHandler(this.MainTimer_Tick);
            // 
            // timer30Seconds
            // 
            this.timer30Seconds.Interval = 30000;
            this.timer30Seconds.Tick += new System.EventHandler(this.timer30Seconds_Tick);
            // 
            // RemoteMildataTimer
            // 
            this.RemoteMildataTimer.Interval = 1000;
            this.RemoteMildataTimer.Tick += new System.EventHandler(this.RemoteMildataTimer_Tick);
            // 
            // PageA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1270, 950);
            this.Controls.Add(this.mnuFile);
            this.Controls.Add(this.mnuConfig);
            this.Controls.Add(this.mnuProgram);
            this.Controls.Add(this.mnuIO);
            this.Controls.Add(this.mnuStats);
            this.Controls.Add(this.mnuHelp);
            this.Controls.Add(this.pnlStartStop);
            this.Controls.Add(this.picCalibrate);
            this.Controls.Add(this.picLogged);
            this.Controls.Add(this.lblLoggedTime);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.lblInsertingEmpty);
            this.Controls.Add(this.lblTestMode);
            this.Controls.Add(this.lblFormulaIn);
            this.Controls.Add(this.txtFormulaIn);
            this.Controls.Add(this.picFormulaList);
            this.Controls.Add(this.lblFormulaInName);
            this.Controls.Add(this.lblCustomerIn);
            this.Controls.Add(this.txtCustomerIn);
            this.Controls.Add(this.picCustomerList);
            this.Controls.Add(this.lblCustomerInName);
            this.Controls.Add(this.lblOperator);
            this.Controls.Add(this.txtOperator);
            this.Controls.Add(this.picEmployeeList);
            this.Controls.Add(this.lblOperatorName);
            this.Controls.Add(this.lblDesiredWeight);
            this.Controls.Add(this.txtDesiredWeight);
            this.Controls.Add(this.lblWeightIn);
            this.Controls.Add(this.txtActualWeight);
            this.Controls.Add(this.cmdAddBag);
            this.Controls.Add(this.cmdDeleteBag);
            this.Controls.Add(this.txtCBWexe);
            this.Controls.Add(this.pnlRotState);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.pnlPhotoEye);
            this.Controls.Add(this.StorageBlock);
            this.Controls.Add(this.pnlConwaEnd);
            this.Controls.Add(this.lblStorFormula);
            this.Controls.Add(this.lblStorCustomer);
            this.Controls.Add(this.lblStorWeight);
            this.Controls.Add(this.ModuleBlock);
            this.Controls.Add(this.pnlScoop);
            this.Controls.Add(this.pnlPFTankFillValve);
            this.Controls.Add(this.pnlPFTank);
            this.Controls.Add(this.picReuseTankDrain);
            this.Controls.Add(this.lblPFConductivity);
            this.Controls.Add(this.lblPFCondUnits);
            this.Controls.Add(this.pnlPFFreshTank);
            this.Controls.Add(this.lblFreshConductivity2);
            this.Controls.Add(this.lblFreshCondUnits2);
            this.Controls.Add(this.lblFreshConductivity);
            this.Controls.Add(this.lblFreshCondUnits);
            this.Controls.Add(this.lblModPh);
            this.Controls.Add(this.pnlWaterKey);
            this.Controls.Add(this.DischRingPicBox);
            this.Controls.Add(this.pnlPostWash);
            this.Controls.Add(this.picPressLDI);
            this.Controls.Add(this.prodDataPanel1);
            this.Controls.Add(this.pnlPulseFlow0);
            this.Controls.Add(this.pnlPulseFlow1);
            this.Controls.Add(this.pnlPulseFlow2);
            this.Controls.Add(this.pnlPulseFlow3);
            this.Controls.Add(this.pnlFormulaNames);
            this.Controls.Add(this.pnlCustomerNames);
            this.Controls.Add(this.pnlDiag);
            this.Controls.Add(this.pnlCamera);
            this.Controls.Add(this.pnlCamera2);
            this.Controls.Add(this.pnlRemoteDisplays);
            this.Controls.Add(this.statusStrip);
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.Name = "PageA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Mentor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PageA_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PageA_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnlCamera2.ResumeLayout(false);
            this.pnlCamera.ResumeLayout(false);
            this.pnlDiag.ResumeLayout(false);
            this.pnlCustomerNames.ResumeLayout(false);
            this.pnlFormulaNames.ResumeLayout(false);
            this.pnlPulseFlow3.ResumeLayout(false);
            this.pnlPulseFlow2.ResumeLayout(false);
            this.pnlPulseFlow1.ResumeLayout(false);
            this.pnlPulseFlow0.ResumeLayout(false);
            this.pnlPressDisp.ResumeLayout(false);
            this.pnlPostWashData.ResumeLayout(false);
            this.pnlPostWash.ResumeLayout(false);
            this.pnlWaterKey.ResumeLayout(false);
            this.pnlPFFreshTank.ResumeLayout(false);
            this.pnlPFTank.ResumeLayout(false);
            this.pnlConwaEnd.ResumeLayout(false);
            this.pnlStartStop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * The main control form of Mentor: it builds the start-up state, loads configuration and data, and
 * lays out the operator screen. PageA_Load runs the start-up in a fixed order. It shows the splash
 * form, opens and checks the main database, compacts the databases, reads configuration and
 * language text, and draws the page. It then resets the cached machine state, wires the menu and
 * text-box handlers, and enables MainTimer. FillInArrays gathers the designer's numbered labels
 * and panels into arrays so other members can address them by index. FillInWaterKey,
 * ShowRemoteDisplays, FillInText and FillInPumpNames refresh parts of the screen from Config,
 * RemoteMildata, Language and PulseFlowInfo. PageA_FormClosing sets the ShuttingDown and
 * KeepTalking flags and saves the cake data.
 */
using AxAXISMEDIACONTROLLib;
using Ionic.Zip;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
namespace Mentor
{
    public partial class PageA : Form
    {
        private const int MaxLoggedInTime = 5400;
        /// <summary>
        /// Static, so it can be read without a PageA instance; PageA_Load sets it to true just
        /// before it creates and shows SplashForm.
        /// </summary>
        public static bool SplashFormIsUp;
        private ModuleClass Module;
        private StorageClass Storage;
        private RemoteMachineClass RemoteMachine;
        private ConductivityDatabase CondDB;
        private PhDatabase PhDB;
        private Label[] FNames;
        private Label[] CNames;
        /// <summary>
        /// CurrentWaterLevel, CurrentSteaming and CurrentDrain each hold 16 bytes, allocated in the
        /// constructor. PageA_Load presets every entry of the first two to 255, while CurrentDrain
        /// keeps the zeros it is allocated with.
        /// </summary>
        private byte[] CurrentWaterLevel;
        private byte[] CurrentSteaming;
        private byte[] CurrentDrain;
        private byte CurrentTankLevel;
        private byte CurrentTankFillStatus;
        private byte CurrentEyeState;
        private bool CurrentTank2Level;
        private int ReuseTankWaterSource;
        private int LoggedInTimer;
        private int RotationTimeState;
        private bool StartButtonIn;
        private bool PhOutOfRange;
        private bool ConwaDataAlreadyShifted;
        private bool TransferingTheData;
        private bool Transferred;
        private bool PutAHole;
        private bool StartUp;
        private bool KeepTalking;
        private bool RotationTimeSet;
        private bool UpdatingSoftware;
        private bool WebServiceNeedsConfig;
        private bool UpdatingNames;
        private bool InitDCompleted;
        private bool EmptyCommanded;
        private bool PurgeCommanded;
        private bool CondPurgeCommanded;
        private bool AltPFPurgeCommanded;
        /// <summary>
        /// Three flags, allocated and cleared in PageA_Load rather than in the constructor, so the
        /// field is null until Load has run.
        /// </summary>
        private bool[] UserEmptyCommanded;
        private DateTime LastCompactDate;
        private DateTime LastAutoBackupDate;
        private frmExtraCameras ExtraCameraForm;
        private bool ExtraCameraFormIsUp;
        private bool ShuttingDown;
        private bool PowerWasOn;
        private List<string> FormulaNames;
        private List<string> CustomerNames;
        /// <summary>
        /// pnlPulseFlow, PFBar, lblPFName, lblActualPF and lblDesiredPF are parallel four-slot
        /// arrays filled by FillInArrays. Slot n of each refers to the designer control whose name
        /// ends in n.
        /// </summary>
        private Panel[] pnlPulseFlow;
        private ProgressBar[] PFBar;
        private Label[] lblPFName;
        private Label[] lblActualPF;
        private Label[] lblDesiredPF;
        private Splash SplashForm;
        private LogFile Log;
        private string InsertEmptyText;
        private static Rotation CurrentRotationImage;
        private Label ModuleBlock;
        private PictureBox DischRingPicBox;
        private Label StorageBlock;
        private System.Windows.Forms.Timer MainTimer;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblDate;
        private ToolStripStatusLabel lblRcvStatus;
        private ToolStripStatusLabel lblXferStatus;
        private ToolStripStatusLabel lblLevelStatus;
        private ToolStripStatusLabel lblTempStatus;
        private ToolStripStatusLabel lblRotationText;
        private ToolStripStatusLabel lblRotState;
        private ToolStripStatusLabel lblStatusText;
        private ToolStripStatusLabel lblCBWStatus;
        private Label lblWarning;
        private Label lblError;
        private Panel pnlStartStop;
        private ToolStripStatusLabel lblTime;
        private Panel pnlScoop;
        private Panel pnlPFTank;
        private Panel pnlPFTankFillValve;
        private Label lblModPh;
        private Panel pnlWaterKey;
        private Panel pnlWaterKey0;
        private Label lblWaterKey6;
        private Panel pnlWaterKey6;
        private Label lblWaterKey5;
        private Panel pnlWaterKey5;
        private Label lblWaterKey4;
        private Panel pnlWaterKey4;
        private Label lblWaterKey3;
        private Panel pnlWaterKey3;
        private Label lblWaterKey2;
        private Panel pnlWaterKey2;
        private Label lblWaterKey1;
        private Panel pnlWaterKey1;
        private Label lblWaterKey0;
        private Panel pnlPostWash;
        private Label lblPostWashFormula;
        private Label lblPressCondUnits;
        private Label lblPressConductivity;
        private Label lblPostWashWeight;
        private Label lblPostWashCustomer;
        private Label lblFreshCondUnits;
        private Label lblFreshConductivity;
        private Label lblPFCondUnits;
        private Label lblPFConductivity;
        private Label lblReuseATemp;
        private Label lblReuseDTemp;
        private Panel pnlPostWashData;
        private Panel pnlPhotoEye;
        private PictureBox picStart;
        private PictureBox picStop;
        private Label lblWeightIn;
        private Label lblCustomerIn;
        private Label lblFormulaIn;
        private Label lblDesiredWeight;
        private Label lblCustomerInName;
        private Label lblFormulaInName;
        private Label lblOperatorName;
        private Label lblOperator;
        private PictureBox picFormulaList;
        private Label lblRemotePressDisp;
        private Panel pnlRotState;
        private PictureBox picCustomerList;
        private Button cmdAddBag;
        private Button cmdDeleteBag;
        private PictureBox picEmployeeList;
        private ProdDataPanel prodDataPanel1;
        private AxAxisMediaControl Camera;
        private Panel pnlCamera;
        private System.Windows.Forms.Timer timer30Seconds;
        private System.Windows.Forms.Timer RemoteMildataTimer;
        private PictureBox picLogged;
        private ToolStripStatusLabel lblUser;
        private ToolStripStatusLabel lblUserName;
        private Label lblLoggedTime;
        private PictureBox picCalibrate;
        private ToolStripStatusLabel lblRotTime;
        private ToolStripStatusLabel lblRotTimeNum;
        private NumericTextBox txtOperator;
        private NumericTextBox txtCustomerIn;
        private NumericTextBox txtFormulaIn;
        private NumericTextBox txtDesiredWeight;
        private NumericTextBox txtActualWeight;
        private PictureBox picPressLDI;
        private PictureBox picReuseTankDrain;
        private System.ComponentModel.IContainer components = null;
        private Panel pnlDiag;
        private Label lblDebugNum2;
        private Label lblDebugNum1;
        private Label lblEFComNum;
        private Label lblLoopTimeNum;
        private Label lblTimeOutsNum;
        private Label lblLRCFailNum;
        private Label lblRetriesNum;
        private Label lblDebug;
        private Label lblEFCom;
        private Label lblLoopTime;
        private Label lblTimeOuts;
        private Label lblLRCFail;
        private Label lblRetries;
        private Button cmdClearCommStats;
        private Panel pnlPulseFlow0;
        private Label lblPFName0;
        private Label lblDesiredPF0;
        private ProgressBar PFBar0;
        private Label lblActualPF0;
        private Label lblPFZero0;
        private Panel pnlRemoteDisplays;
        private Panel pnlConwaEnd;
        private Label lblConwaWt;
        private Panel pnlPressDisp;
        private Label label2;
        private Label lblStorFormula;
        private Label lblStorCustomer;
        private Label lblStorWeight;
        private Label lblCount;
        private Panel pnlFormulaNames;
        private Label lblFName6;
        private Label lblFName5;
        private Label lblFName4;
        private Label lblFName3;
        private Label lblFName2;
        private Label lblFName1;
        private Label lblFNames;
        private Panel pnlCustomerNames;
        private Label lblCName6;
        private Label lblCName5;
        private Label lblCName4;
        private Label lblCName3;
        private Label lblCName2;
        private Label lblCName1;
        private Label lblCNames;
        private Label lblTestMode;
        private Panel pnlPulseFlow1;
        private Label lblActualPF1;
        private Label lblPFZero1;
        private Label lblPFName1;
        private Label lblDesiredPF1;
        private ProgressBar PFBar1;
        private Panel pnlPulseFlow2;
        private Label lblActualPF2;
        private Label lblPFZero2;
        private Label lblPFName2;
        private Label lblDesiredPF2;
        private ProgressBar PFBar2;
        private Panel pnlPulseFlow3;
        private Label lblActualPF3;
        private Label lblPFZero3;
        private Label lblPFName3;
        private Label lblDesiredPF3;
        private ProgressBar PFBar3;
        private Label lblWaterKey7;
        private Panel pnlWaterKey7;
        private mnuTouch mnuProgram;
        private mnuTouch mnuIO;
        private mnuTouch mnuStats;
        private mnuTouch mnuHelp;
        private mnuTouch mnuFile;
        private mnuTouch mnuConfig;
        private Panel pnlPFFreshTank;
        private Label lblFreshATemp;
        private Label lblFreshDTemp;
        private Label lblInsertingEmpty;
        private TextBox txtCBWexe;
        private Panel pnlCamera2;
        private AxAxisMediaControl Camera2;
        private Label lblFreshCondUnits2;
        private Label lblFreshConductivity2;
        /// <summary>
        /// InitializeComponent runs first so the designer controls exist. The three 16-byte state
        /// arrays are allocated here so they are never null, even before PageA_Load runs.
        /// </summary>
        public PageA()
        {
            this.InitializeComponent();
            this.CurrentWaterLevel = new byte[16];
            this.CurrentSteaming = new byte[16];
            this.CurrentDrain = new byte[16];
        }
        private void PageA_Load(object sender, EventArgs e)
        {
            PageA.SplashFormIsUp = true;
            this.SplashForm = new Splash();
            this.SplashForm.Show();
            // Pumps pending window messages so the splash form can paint before the long, blocking
            // start-up work below.
            Application.DoEvents();
            ProcComm.SerialWatchdog = 15;
            // Builds the form icon at run time from the CBWIcon resource bitmap, by way of a
            // native icon handle.
            Bitmap image = new Bitmap(Mentor.Properties.Resources.CBWIcon);
            System.IntPtr hIcon = image.GetHicon();
            Icon icon = Icon.FromHandle(hIcon);
            this.Icon = icon;
            // The main database stays open across FillInArrays and CheckDatabaseVersion. It is
            // closed again before CompactDBs compacts it.
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            // Must run before anything that indexes FNames, CNames or the pulse-flow arrays, such
            // as FillInPumpNames; otherwise those arrays would be null.
            this.FillInArrays();
            db.CheckDatabaseVersion();
            db.CloseDB();
            // Both dates start as now. LastAutoBackupDate is then replaced by the value stored in
            // the XML config file, if one is found.
            this.LastCompactDate = System.DateTime.Now;
            this.LastAutoBackupDate = System.DateTime.Now;
            XMLclass x = new XMLclass();
            if (x.OpenFile(Config.InstallDir + @"\" + Config.XMLCfgFileName))
            {
                // An empty string is the default for a missing key, so the date is left at now. A
                // non-empty value that isn't a valid date makes Convert.ToDateTime throw, and the
                // exception leaves PageA_Load.
                string s = x.GetString(@"CBW\Extended\LastAutoBackup", "");
                if (s != string.Empty)
                    this.LastAutoBackupDate = System.Convert.ToDateTime(s);
            }
            this.CompactDBs();
            Config.Read();
            Language.FillInMenus();
            CakeData.ReadCakeData();
            // Pulse-flow pump and module valve data are loaded only when the configured number of
            // pulse-flow pumps is above zero.
            if (Config.Constants[(int)ConstList.NumPulseFlow] > 0)
            {
                PulseFlowInfo.FillInPulseFlowInfo();
                PulseFlowInfo.FillInModValveData();
            }
            PhMeter.Read();
            // Cached in a field so later code reads the configured reuse-tank water source without
            // asking Config again.
            this.ReuseTankWaterSource = Config.GetReuseTankWaterSource();
            Language.FillInMainPageText();
            RemoteMildata.GetConfig();
            this.Log = new LogFile();
            this.DrawMildataDisplays();
            this.DrawPageA();
            // Cleared right after both drawing calls, so the page counts as freshly drawn.
            Config.RedrawNeeded = false;
            ProdData.Read();
            // The start-up cached tank values are level 1, fill status 0 and eye state 0.
            this.CurrentTankLevel = (byte)1;
            this.CurrentTankFillStatus = (byte)0;
            this.CurrentEyeState = (byte)0;
            // Walks all 16 entries and sets water level and steaming to 255. The drain array is
            // not touched here.
            for (int ii = 0; ii < 16; ii++)
            {
                this.CurrentWaterLevel[ii] = (byte)255;
                this.CurrentSteaming[ii] = (byte)255;
            }
            this.WebServiceNeedsConfig = true;
            this.Transferred = false;
            this.EmptyCommanded = false;
            this.PurgeCommanded = false;
            this.AltPFPurgeCommanded = false;
            this.PutAHole = false;
            // Three flags, all cleared one by one even though a new bool array already starts
            // false.
            this.UserEmptyCommanded = new bool[3];
            for (int i = 0; i < 3; i++)
                this.UserEmptyCommanded[i] = false;
            this.PhOutOfRange = false;
            this.ConwaDataAlreadyShifted = false;
            this.TransferingTheData = false;
            this.RotationTimeSet = false;
            this.UpdatingSoftware = false;
            this.InitDCompleted = true;
            this.RotationTimeState = 0;
            this.InsertEmptyText = "";
            // The rotation value is set to 18 before ReadRotationTimer is called, so that value
            // stays in place if the read leaves it unchanged.
            CBWData.data.Rotation = 18;
            CBWData.ReadRotationTimer();
            // In Mildata mode the conductivity and pH databases are not created, so CondDB and
            // PhDB stay null. Any code that uses them must allow for that.
            if (!Config.MildataMode)
            {
                this.CondDB = new ConductivityDatabase();
                this.PhDB = new PhDatabase();
            }
            // The six menus' MenuSelect handlers are attached in code here rather than by the
            // designer.
            this.mnuFile.MenuSelect += new System.EventHandler(this.mnuFile_MenuSelect);
            this.mnuConfig.MenuSelect += new System.EventHandler(this.mnuConfig_MenuSelect);
            this.mnuProgram.MenuSelect += new System.EventHandler(this.mnuProgram_MenuSelect);
            this.mnuIO.MenuSelect += new System.EventHandler(this.mnuIO_MenuSelect);
            this.mnuStats.MenuSelect += new System.EventHandler(this.mnuStats_MenuSelect);
            this.mnuHelp.MenuSelect += new System.EventHandler(this.mnuHelp_MenuSelect);
            // LogOff runs before the operator, formula, customer and weight text-box handlers are
            // attached, so any text it changes can't raise those handlers.
            this.LogOff();
            this.txtFormulaIn.LostFocus += new System.EventHandler(this.txtFormulaIn_LostFocus);
            this.txtFormulaIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFormulaIn_KeyDown);
            this.txtFormulaIn.TextChanged += new System.EventHandler(this.txtFormulaIn_TextChanged);
            this.txtCustomerIn.LostFocus += new System.EventHandler(this.txtCustomerIn_LostFocus);
            this.txtCustomerIn.TextChanged += new System.EventHandler(this.txtCustomerIn_TextChanged);
            this.txtCustomerIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustomerIn_KeyDown);
            this.txtOperator.LostFocus += new System.EventHandler(this.txtOperator_LostFocus);
            this.txtOperator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOperator_KeyDown);
            this.txtOperator.TextChanged += new System.EventHandler(this.txtOperator_TextChanged);
            this.txtActualWeight.TextChanged += new System.EventHandler(this.txtActualWeight_TextChanged);
            // StartUp and ShuttingDown are set before the timer is enabled. A Windows Forms timer
            // ticks on the UI thread, so its first tick can't run until PageA_Load returns and the
            // message loop resumes.
            this.StartUp = true;
            this.ShuttingDown = false;
            this.MainTimer.Enabled = true;
            // PageA_FormClosing is attached this late, so closing the form before Load reaches
            // this point skips it.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PageA_FormClosing);
            PostWashLookupFile pwlf = new PostWashLookupFile();
            pwlf.CreateLookupFiles();
            // The URL is sent to the web service only when DFChemPass equals exactly 1.
            if(Config.DFChemPass == 1)
            {
                DataFusionForChem.SendURLToWebService(DataFusionForChem.GetURL());
            }
        }
        /// <summary>
        /// Does not cancel the close. It raises ShuttingDown and clears KeepTalking, then writes
        /// the cake data before the form goes away.
        /// </summary>
        private void PageA_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ShuttingDown = true;
            this.KeepTalking = false;
            CakeData.SaveCakeData();
        }
        /// <summary>
        /// Maps the designer's numbered controls into arrays. The six formula and customer name
        /// labels go to indexes 0 to 5, and the four pulse-flow panels, bars and labels go to
        /// indexes 0 to 3. The label numbers start at 1 and the pulse-flow numbers start at 0.
        /// </summary>
        private void FillInArrays()
        {
            this.FNames = new Label[6];
            this.CNames = new Label[6];
            this.FNames[0] = this.lblFName1;
            this.FNames[1] = this.lblFName2;
            this.FNames[2] = this.lblFName3;
            this.FNames[3] = this.lblFName4;
            this.FNames[4] = this.lblFName5;
            this.FNames[5] = this.lblFName6;
            this.CNames[0] = this.lblCName1;
            this.CNames[1] = this.lblCName2;
            this.CNames[2] = this.lblCName3;
            this.CNames[3] = this.lblCName4;
            this.CNames[4] = this.lblCName5;
            this.CNames[5] = this.lblCName6;
            this.pnlPulseFlow = new Panel[4];
            this.PFBar = new ProgressBar[4];
            this.lblActualPF = new Label[4];
            this.lblDesiredPF = new Label[4];
            this.lblPFName = new Label[4];
            this.pnlPulseFlow[0] = this.pnlPulseFlow0;
            this.pnlPulseFlow[1] = this.pnlPulseFlow1;
            this.pnlPulseFlow[2] = this.pnlPulseFlow2;
            this.pnlPulseFlow[3] = this.pnlPulseFlow3;
            this.PFBar[0] = this.PFBar0;
            this.PFBar[1] = this.PFBar1;
            this.PFBar[2] = this.PFBar2;
            this.PFBar[3] = this.PFBar3;
            this.lblActualPF[0] = this.lblActualPF0;
            this.lblActualPF[1] = this.lblActualPF1;
            this.lblActualPF[2] = this.lblActualPF2;
            this.lblActualPF[3] = this.lblActualPF3;
            this.lblDesiredPF[0] = this.lblDesiredPF0;
            this.lblDesiredPF[1] = this.lblDesiredPF1;
            this.lblDesiredPF[2] = this.lblDesiredPF2;
            this.lblDesiredPF[3] = this.lblDesiredPF3;
            this.lblPFName[0] = this.lblPFName0;
            this.lblPFName[1] = this.lblPFName1;
            this.lblPFName[2] = this.lblPFName2;
            this.lblPFName[3] = this.lblPFName3;
        }
        /// <summary>
        /// The main database is compacted every time; the batch, pH and conductivity databases are
        /// pruned of old records while open, closed, and then compacted.
        /// </summary>
        private void CompactDBs()
        {
            clsMilanexDB db = new clsMilanexDB();
            db.Compact();
            // The batch database is handled only when batch data is enabled, and with no try
            // block, so a failure here ends CompactDBs and propagates to the caller.
            if (Config.BatchDataEnabled)
            {
                BatchDatabase bdb = new BatchDatabase();
                bdb.Open();
                bdb.DeleteOldRecs();
                bdb.Close();
                bdb.Compact();
            }
            PhDatabase pdb = new PhDatabase();
            // Any failure in the pH database steps is swallowed by the empty catch, so a missing
            // or broken pH database does not stop start-up. The same holds for the conductivity
            // block below.
            try
            {
                pdb.Open();
                pdb.DeleteOldRecs();
                pdb.Close();
                pdb.Compact();
            }
            catch { }
            ConductivityDatabase cdb = new ConductivityDatabase();
            try
            {
                cdb.Open();
                cdb.DeleteOldRecs();
                cdb.Close();
                cdb.Compact();
            }
            catch { }
            // Reached only if the main and batch steps did not throw, since only the pH and
            // conductivity steps are guarded.
            this.LastCompactDate = System.DateTime.Now;
        }
        /// <summary>
        /// Packs the used water types into the first legend rows, in water-type order, then hides
        /// the unused rows and sizes the panel. For example, if only water types 0 and 2 are used,
        /// row 0 shows type 0 and row 1 shows type 2. With iRow at 2, rows 2 to 7 are hidden and
        /// the height is 2*39+10 = 88.
        /// </summary>
        public void FillInWaterKey()
        {
            int iRow = 0;
            for (int i = 0; i < 8; i++)
            {
                if (Config.WaterUsed[i] == true)
                {
                    // iRow, not i, picks the row, so gaps in WaterUsed leave no empty rows between
                    // the shown entries.
                    switch (iRow)
                    {
                        case 0:
                            this.pnlWaterKey0.BackgroundImage = ValvesAndFlow.KeyImage(i);
                            this.lblWaterKey0.Text = ValvesAndFlow.GetWaterName(i);
                            this.pnlWaterKey0.Visible = true;
                            this.lblWaterKey0.Visible = true;
                            break;
                        case 1:
                            this.pnlWaterKey1.BackgroundImage = ValvesAndFlow.KeyImage(i);
                            this.lblWaterKey1.Text = ValvesAndFlow.GetWaterName(i);
                            this.pnlWaterKey1.Visible = true;
                            this.lblWaterKey1.Visible = true;
                            break;
                        case 2:
                            this.pnlWaterKey2.BackgroundImage = ValvesAndFlow.KeyImage(i);
                            this.lblWaterKey2.Text = ValvesAndFlow.GetWaterName(i);
                            this.pnlWaterKey2.Visible = true;
                            this.lblWaterKey2.Visible = true;
                            break;
                        case 3:
                            this.pnlWaterKey3.BackgroundImage = ValvesAndFlow.KeyImage(i);
                            this.lblWaterKey3.Text = ValvesAndFlow.GetWaterName(i);
                            this.pnlWaterKey3.Visible = true;
                            this.lblWaterKey3.Visible = true;
                            break;
                        case 4:
                            this.pnlWaterKey4.BackgroundImage = ValvesAndFlow.KeyImage(i);
                            this.lblWaterKey4.Text = ValvesAndFlow.GetWaterName(i);
                            this.pnlWaterKey4.Visible = true;
                            this.lblWaterKey4.Visible = true;
                            break;
                        case 5:
                            this.pnlWaterKey5.BackgroundImage = ValvesAndFlow.KeyImage(i);
                            this.lblWaterKey5.Text = ValvesAndFlow.GetWaterName(i);
                            this.pnlWaterKey5.Visible = true;
                            this.lblWaterKey5.Visible = true;
                            break;
                        case 6:
                            this.pnlWaterKey6.BackgroundImage = ValvesAndFlow.KeyImage(i);
                            this.lblWaterKey6.Text = ValvesAndFlow.GetWaterName(i);
                            this.pnlWaterKey6.Visible = true;
                            this.lblWaterKey6.Visible = true;
                            break;
                        case 7:
                            this.pnlWaterKey7.BackgroundImage = ValvesAndFlow.KeyImage(i);
                            this.lblWaterKey7.Text = ValvesAndFlow.GetWaterName(i);
                            this.pnlWaterKey7.Visible = true;
                            this.lblWaterKey7.Visible = true;
                            break;
                    }
                    iRow++;
                }
            }
            // Starts from the first row not filled above, so rows filled earlier in the loop stay
            // visible.
            for (int i = iRow; i < 8; i++)
            {
                switch (i)
                {
                    case 0:
                        this.pnlWaterKey0.Visible = false;
                        this.lblWaterKey0.Visible = false;
                        break;
                    case 1:
                        this.pnlWaterKey1.Visible = false;
                        this.lblWaterKey1.Visible = false;
                        break;
                    case 2:
                        this.pnlWaterKey2.Visible = false;
                        this.lblWaterKey2.Visible = false;
                        break;
                    case 3:
                        this.pnlWaterKey3.Visible = false;
                        this.lblWaterKey3.Visible = false;
                        break;
                    case 4:
                        this.pnlWaterKey4.Visible = false;
                        this.lblWaterKey4.Visible = false;
                        break;
                    case 5:
                        this.pnlWaterKey5.Visible = false;
                        this.lblWaterKey5.Visible = false;
                        break;
                    case 6:
                        this.pnlWaterKey6.Visible = false;
                        this.lblWaterKey6.Visible = false;
                        break;
                    case 7:
                        this.pnlWaterKey7.Visible = false;
                        this.lblWaterKey7.Visible = false;
                        break;
                }
            }
            // Each visible row takes 39 pixels, plus 10 pixels of margin; with no water used the
            // panel is 10 pixels high.
            this.pnlWaterKey.Height = iRow * 39 + 10;
        }
        /// <summary>
        /// Slot 0 of the RemoteMildata arrays drives the post-wash picture on the main page. Slots
        /// 1 to NUMBER_OF_DISPLAYS-1 drive RemoteMachine[0] onward, and a machine number of -1
        /// marks an empty slot.
        /// </summary>
        public void ShowRemoteDisplays()
        {
            if (RemoteMildata.MachineNumber[0] == -1)
                this.lblRemotePressDisp.Visible = false;
            else
                this.lblRemotePressDisp.Visible = true;
            // Slot 0 has no TYPE_PRESS case, so a press, and any unknown type, fall to the default
            // and show the press image.
            switch (RemoteMildata.MachineType[0])
            {
                case RemoteMildata.TYPE_DRYER:
                    this.pnlPostWash.BackgroundImage = Mentor.Properties.Resources.Dryer;
                    break;
                case RemoteMildata.TYPE_SHUTTLE:
                    this.pnlPostWash.BackgroundImage = Mentor.Properties.Resources.Shuttle;
                    break;
                case RemoteMildata.TYPE_EXTRACTOR:
                    this.pnlPostWash.BackgroundImage = Mentor.Properties.Resources.Extractor;
                    break;
                case RemoteMildata.TYPE_COBUC:
                    this.pnlPostWash.BackgroundImage = Mentor.Properties.Resources.Cobuc;
                    // For a COBUC the press LDI picture is moved 30 pixels up and 20 left from its
                    // current position.
                    this.picPressLDI.Top -= 30;
                    this.picPressLDI.Left -= 20;
                    break;
                default:
                    this.pnlPostWash.BackgroundImage = Mentor.Properties.Resources.Press;
                    break;
            }
            int iLastMachine = -1;
            // Remote slot i maps to RemoteMachine[i - 1]. Its first child control gets the machine
            // name, and an unknown type gets no background image.
            for (int i = 1; i < RemoteMildata.NUMBER_OF_DISPLAYS; i++)
            {
                if (RemoteMildata.MachineNumber[i] == -1)
                    this.RemoteMachine[i - 1].Visible = false;
                else
                {
                    // Records the last configured slot, not a count, so unconfigured slots between
                    // configured ones still count toward the width.
                    iLastMachine = i - 1;
                    this.RemoteMachine[i - 1].Visible = true;
                    this.RemoteMachine[i - 1].Controls[0].Text = RemoteMildata.MachineName[i];
                    switch (RemoteMildata.MachineType[i])
                    {
                        case RemoteMildata.TYPE_DRYER:
                            this.RemoteMachine[i - 1].BackgroundImage = Mentor.Properties.Resources.Dryer;
                            break;
                        case RemoteMildata.TYPE_SHUTTLE:
                            this.RemoteMachine[i - 1].BackgroundImage = Mentor.Properties.Resources.Shuttle;
                            break;
                        case RemoteMildata.TYPE_PRESS:
                            this.RemoteMachine[i - 1].BackgroundImage = Mentor.Properties.Resources.Press;
                            break;
                        case RemoteMildata.TYPE_EXTRACTOR:
                            this.RemoteMachine[i - 1].BackgroundImage = Mentor.Properties.Resources.Extractor;
                            break;
                        case RemoteMildata.TYPE_COBUC:
                            this.RemoteMachine[i - 1].BackgroundImage = Mentor.Properties.Resources.Cobuc;
                            break;
                        default:
                            this.RemoteMachine[i - 1].BackgroundImage = null;
                            break;
                    }
                }
            }
            // The panel is hidden unless the last configured machine sits at RemoteMachine index 1
            // or higher. If only the first remote slot is configured, iLastMachine is 0 and the
            // panel stays hidden. With slots 1 and 3 configured, iLastMachine is 2 and the width
            // is 2*190+5 = 385.
            if (iLastMachine <= 0)
                this.pnlRemoteDisplays.Visible = false;
            else
            {
                this.pnlRemoteDisplays.Visible = true;
                this.pnlRemoteDisplays.Width = iLastMachine * 190 + 5;
            }
        }
        /// <summary>
        /// Sets the page captions in the current language. Goods mode chooses between the Formula
        /// and Goods wording for the three formula captions. The rest comes from the cake-data text
        /// and from one shared connection to the language database.
        /// </summary>
        private void FillInText()
        {
            // Only the value 0 selects the Formula wording; any other value selects Goods.
            if (Config.EnableGoods == 0)
            {
                this.lblStorFormula.Text = Language.GetCakeDataText(Language.LoadData.Formula);
                this.lblFormulaIn.Text = Language.GetCakeDataText(Language.LoadData.Formula);
                this.lblFNames.Text = Language.GetCakeDataText(Language.LoadData.Formula);
            }
            else
            {
                this.lblStorFormula.Text = Language.GetCakeDataText(Language.LoadData.Goods);
                this.lblFormulaIn.Text = Language.GetCakeDataText(Language.LoadData.Goods);
                this.lblFNames.Text = Language.GetCakeDataText(Language.LoadData.Goods);
            }
            this.lblStorCustomer.Text = Language.GetCakeDataText(Language.LoadData.Customer);
            this.lblStorWeight.Text = Language.GetCakeDataText(Language.LoadData.Weight);
            this.lblCustomerIn.Text = Language.GetCakeDataText(Language.LoadData.Customer);
            this.lblCNames.Text = Language.GetCakeDataText(Language.LoadData.Customer);
            this.prodDataPanel1.Translate();
            // The language database connection is opened once for all six translations and closed
            // afterward, but only if opening it returned a connection.
            OleDbConnection DB = Language.OpenLanguageDB();
            this.lblWeightIn.Text = Language.TranslateString(DB, "Actual Weight");
            this.lblDesiredWeight.Text = Language.TranslateString(DB, "Desired Weight");
            this.lblRotTime.Text = Language.TranslateString(DB, "Rotation Time");
            this.lblUser.Text = Language.TranslateString(DB, "User") + ":";
            this.lblStatusText.Text = Language.TranslateString(DB, "CBW Status") + ":";
            this.lblRotationText.Text = Language.TranslateString(DB, "Rotation State");
            if (DB != null)
                DB.Close();
            InitCode.Translate();
            OpCode.Translate();
            // Chinese switches the input method to PinYin; every other language uses English
            // input.
            if (Config.CurrentLanguage == Language.Languages.Chinese)
                Config.SetPinYinInput();
            else
                Config.SetEnglishInput();
        }
        /// <summary>
        /// Fills the names of pulse-flow slots 1 to 3 from the second, third and fourth pump
        /// indexes. Slot 0's name is not set here. An index of -1 means no pump is assigned, and
        /// that label keeps whatever text it had.
        /// </summary>
        private void FillInPumpNames()
        {
            int i = PulseFlowInfo.SecondPulseFlowPump;
            if (i != -1)
                this.lblPFName[1].Text = PulseFlowInfo.GetPumpName(i);
            i = PulseFlowInfo.ThirdPulseFlowPump;
            if (i != -1)
            {
                this.lblPFName[2].Text = PulseFlowInfo.GetPumpName(i);
            }
            i = PulseFlowInfo.FourthPulseFlowPump;
            if (i != -1)
            {
                this.lblPFName[3].Text = PulseFlowInfo.GetPumpName(i);
            }
        }
    }
}

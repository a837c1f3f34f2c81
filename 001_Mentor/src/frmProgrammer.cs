/*
 * Builds the main window of a washer-programmer tool: rows of storage and module pictures, touch
 * menus and a status bar showing the open database. A shortcut button reads a setup file, opens
 * network credentials with the Win32 LogonUser call, opens a database on a remote PC's
 * administrative share, and then asks the user to log in. OpenDatabase reads the configuration
 * into the shared Config, Language and Security state, and ShowAll draws the machine from it.
 * FillInMenus rebuilds every menu's text, visibility and enabled flags from that state and the
 * user's rights, and the MenuSelect handlers open one modal dialog per item index.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Mentor
{
    public class frmProgrammer : Form
    {
        /// <summary>
        /// Length of the RecentDB and RecentDBName arrays, which are created in the Load handler.
        /// </summary>
        private const int MAX_RECENT_ITEMS = 5;
        /// <summary>
        /// Copied from MilanexDB.MilanexDBIsOpen after each OpenDatabase call, and set back to
        /// false when the database version is rejected; cmdShortcut1_Click checks it before
        /// offering the login.
        /// </summary>
        public bool DBIsOpen;
        public string DBPath;
        /// <summary>
        /// Starts as Application.ProductVersion and is shown under the title; OpenDatabase
        /// overwrites it with the version read from the database.
        /// </summary>
        public string ThisVersion;
        private string[] RecentDBName;
        private ToolStripMenuItem[] RecentDB;
        /// <summary>
        /// One database object is reused for every open, so OpenDatabase closes it before opening a
        /// new path.
        /// </summary>
        private clsMilanexDB MilanexDB = new clsMilanexDB();
        /// <summary>
        /// Index n holds the control named picMod(n+1), so loops can run from 0 up to a count read
        /// from Config.
        /// </summary>
        private PictureBox[] picMod;
        private PictureBox[] picStor;

        /// <summary>
        /// WindowsLogon passes these credentials to LogonUser, with "." as the domain, which means
        /// the local account database.
        /// </summary>
        private const string UserName = "Mentor";
        private const string Password = "<password>";
        /// <summary>
        /// Values of the Win32 LogonUser logon-type and provider parameters; WindowsLogon passes
        /// LOGON32_LOGON_NEW_CREDENTIALS with LOGON32_PROVIDER_DEFAULT.
        /// </summary>
        private const int LOGON32_LOGON_INTERACTIVE = 2;
        private const int LOGON32_LOGON_NETWORK = 3;
        private const int LOGON32_LOGON_NEW_CREDENTIALS = 9;
        private const int LOGON32_PROVIDER_DEFAULT = 0;
        private const int LOGON32_PROVIDER_WINNT50 = 3;
        private const int LOGON32_PROVIDER_WINNT40 = 2;
        private const int LOGON32_PROVIDER_WINNT35 = 1;

        /// <summary>
        /// Token handle filled in by LogonUser and wrapped in a WindowsIdentity for impersonation.
        /// </summary>
        IntPtr tokenWindowsLogon;
        /// <summary>
        /// Kept so that the next WindowsLogon call can Undo the previous impersonation before it
        /// starts a new one.
        /// </summary>
        WindowsImpersonationContext impersonationContext;

        private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblDatabase;
        private ToolStripStatusLabel lblDatabasePath;
        private Panel pnlCBW;
        private Label lblCopyRight;
        private Label lblVersionNumber;
        private Label lblVersion;
        private Label lblMentor;
        private PictureBox picMod1;
        private Panel pnlScoop;
        private PictureBox picMod2;
        private PictureBox picMod16;
        private PictureBox picMod15;
        private PictureBox picMod14;
        private PictureBox picMod13;
        private PictureBox picMod12;
        private PictureBox picMod11;
        private PictureBox picMod10;
        private PictureBox picMod9;
        private PictureBox picMod8;
        private PictureBox picMod7;
        private PictureBox picMod6;
        private PictureBox picMod5;
        private PictureBox picMod4;
        private PictureBox picMod3;
        private PictureBox picStor1;
        private PictureBox picStor16;
        private PictureBox picStor15;
        private PictureBox picStor14;
        private PictureBox picStor13;
        private PictureBox picStor12;
        private PictureBox picStor11;
        private PictureBox picStor10;
        private PictureBox picStor9;
        private PictureBox picStor8;
        private PictureBox picStor7;
        private PictureBox picStor6;
        private PictureBox picStor5;
        private PictureBox picStor4;
        private PictureBox picStor3;
        private PictureBox picStor2;
        private Button cmdShortcut1;
        private mnuTouch mnuFile;
        private mnuTouch mnuConfig;
        private mnuTouch mnuProgram;
        private mnuTouch mnuProgram2;
        private Button cmdSetup;

        /// <summary>
        /// Win32 LogonUser; with SetLastError the failure code can be read through
        /// Marshal.GetLastWin32Error after a false return.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool LogonUser(string lpszUsername, string lpszDomain,
            string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// Win32 DuplicateToken, which copies a token at the given impersonation level into
        /// duplicateTokenHandle.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool DuplicateToken(
            IntPtr existingTokenHandle,
            int SECURITY_IMPERSONATION_LEVEL,
            ref IntPtr duplicateTokenHandle);

        /// <summary>
        /// Only builds the controls; arrays, menus and handlers are set up in the Load handler.
        /// </summary>
        public frmProgrammer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: FillInArrays must run before HideAll, which indexes picMod and
        /// picStor and would throw on null arrays. The menus are filled and then hidden, so the
        /// touch menus stay out of sight until a database is opened and Login succeeds.
        /// </summary>
        private void frmProgrammer_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.Mentor;
            ThisVersion = Application.ProductVersion;
            FillInArrays();
            HideAll();
            DBIsOpen = false;
            lblVersionNumber.Text = ThisVersion;
            RecentDB = new ToolStripMenuItem[MAX_RECENT_ITEMS];
            RecentDBName = new string[MAX_RECENT_ITEMS];
            TopMost = false;
            mnuFile.MenuSelect += new EventHandler(mnuFile_MenuSelect);
            mnuConfig.MenuSelect += new EventHandler(mnuConfig_MenuSelect);
            mnuProgram.MenuSelect += new EventHandler(mnuProgram_MenuSelect);
            mnuProgram2.MenuSelect += new EventHandler(mnuProgram2_MenuSelect);
            mnuProgram.ButtonClick += new EventHandler(mnuProgram_ButtonClick);
            Language.FillInMenus(); 
            FillInMenus();
            HideMenus();
        }

        /// <summary>
        /// Puts the sixteen designer fields of each row into arrays, with index = control number -
        /// 1 (picStor1 at [0], picStor16 at [15]).
        /// </summary>
        private void FillInArrays()
        {
            picMod = new PictureBox[16];
            picStor = new PictureBox[16];

            picMod[0] = picMod1;
            picMod[1] = picMod2;
            picMod[2] = picMod3;
            picMod[3] = picMod4;
            picMod[4] = picMod5;
            picMod[5] = picMod6;
            picMod[6] = picMod7;
            picMod[7] = picMod8;
            picMod[8] = picMod9;
            picMod[9] = picMod10;
            picMod[10] = picMod11;
            picMod[11] = picMod12;
            picMod[12] = picMod13;
            picMod[13] = picMod14;
            picMod[14] = picMod15;
            picMod[15] = picMod16;

            picStor[0] = picStor1;
            picStor[1] = picStor2;
            picStor[2] = picStor3;
            picStor[3] = picStor4;
            picStor[4] = picStor5;
            picStor[5] = picStor6;
            picStor[6] = picStor7;
            picStor[7] = picStor8;
            picStor[8] = picStor9;
            picStor[9] = picStor10;
            picStor[10] = picStor11;
            picStor[11] = picStor12;
            picStor[12] = picStor13;
            picStor[13] = picStor14;
            picStor[14] = picStor15;
            picStor[15] = picStor16;
        }

        /// <summary>
        /// Blank start state: no storage, module or scoop picture shows until a database has been
        /// read.
        /// </summary>
        private void HideAll()
        {
            for (int i = 0; i < 16; i++)
            {
                picMod[i].Visible = false;
                picStor[i].Visible = false;
            }
            pnlScoop.Visible = false;
        }

        /// <summary>
        /// Shows the first NumOfStorage storage pictures and the first NumOfModules module pictures
        /// and hides the rest. Both counts must be 0 to 16, or the arrays are indexed out of range.
        /// Example: NumOfStorage 4 and LoadSys 3 shows picStor1-4 with the Bag image and hides
        /// picStor5-16; a LoadSys of 1 or 6 would show Conveyor instead.
        /// </summary>
        private void ShowAll()
        {
            // The panel background image is removed once the machine is drawn from pictures.
            pnlCBW.BackgroundImage = null;
            pnlScoop.Visible = true;
            for (int i = 0; i < Config.hconfig.NumOfStorage; i++)
            {
                picStor[i].Visible = true;
                if (Config.hconfig.LoadSys >= 2 && Config.hconfig.LoadSys <= 5)
                    picStor[i].Image = Properties.Resources.Bag;
                else
                    picStor[i].Image = Properties.Resources.Conveyor;
            }
            for (int i = Config.hconfig.NumOfStorage; i < 16; i++)
                picStor[i].Visible = false;
            for (int i = 0; i < Config.hconfig.NumOfModules; i++)
                picMod[i].Visible = true;
            for (int i = Config.hconfig.NumOfModules; i < 16; i++)
                picMod[i].Visible = false;
        }

        /// <summary>
        /// Opens the database at path, reads its configuration into Config, closes the connection
        /// again, and redraws the machine. Rights are cleared and the menus hidden whenever the
        /// open succeeds, so a new Login is needed before any menu can be used. If OpenDB fails,
        /// DBIsOpen stays false and nothing else changes.
        /// </summary>
        private void OpenDatabase(string path)
        {
            // A database left open from an earlier call is closed first, and the status bar reads
            // "(None)" until the new path is shown.
            if (DBIsOpen)
            {
                MilanexDB.CloseDB();
                DBIsOpen = false;
                lblDatabasePath.Text = "(None)";
            }
            DBPath = path;
            // The install directory is taken from the folder that holds the database file.
            Config.InstallDir = System.IO.Path.GetDirectoryName(DBPath);
            MilanexDB.OpenDB();

            DBIsOpen = MilanexDB.MilanexDBIsOpen;
            if(DBIsOpen) //only if open do anything
            {
                Cursor.Current = Cursors.WaitCursor;
                Security.ClearRights();
                HideMenus();
                MilanexDB.CheckDatabaseVersion();
                ThisVersion = MilanexDB.VersionFromDb;
                if (ThisVersion == MilanexDB.VersionFromDb)
                {
                    lblDatabasePath.Text = DBPath;
                    Config.Read();
                    MilanexDB.CloseDB();
                    Language.FillInMenus(); 
                    
                    // The pulse-flow tables are filled only when the constant count is above zero.
                    if (Config.Constants[(int)ConstList.NumPulseFlow] > 0) //if old pulse flow CBW
                    {
                        PulseFlowInfo.FillInPulseFlowInfo();
                        PulseFlowInfo.FillInModValveData();
                    }
                    ShowAll();
                }
                Cursor.Current = Cursors.Default;
                if (ThisVersion != MilanexDB.VersionFromDb)
                {
                    DBIsOpen = false;
                    lblDatabasePath.Text = "";
                    MessageBox.Show("This programmer is not compatible with Mentor version " + MilanexDB.VersionFromDb);
                }
            }
        }

        /// <summary>
        /// Shows the login dialog modally. Only after a successful logon are the menus rebuilt, so
        /// they reflect the rights just granted, and then shown.
        /// </summary>
        private void Login()
        {
            frmLogin f = new frmLogin();
            f.ShowDialog();
            if (Security.LoggedOn)
            {
                FillInMenus();
                ShowMenus();
            }
        }

        /// <summary>
        /// LOGON32_LOGON_NEW_CREDENTIALS gives a token whose credentials Windows uses only for
        /// outbound network access, so the local identity stays the same while remote shares are
        /// reached as the given account. If LogonUser returns false, the earlier impersonation, if
        /// any, stays in effect.
        /// </summary>
        private void WindowsLogon()
        {
            tokenWindowsLogon = IntPtr.Zero;
            bool returnValue = LogonUser(UserName, ".", Password,
            LOGON32_LOGON_NEW_CREDENTIALS, LOGON32_PROVIDER_DEFAULT, ref tokenWindowsLogon);
            if (returnValue)
            {
                try
                {
                    // On the first call the context is still null; the empty catch absorbs the
                    // exception, and later calls undo the previous impersonation here.
                    impersonationContext.Undo();
                }
                catch { }
                impersonationContext = new WindowsIdentity(tokenWindowsLogon).Impersonate();
            }
        }

        /// <summary>
        /// Rebuilds all three touch menus from the Language text arrays, Config flags and
        /// Security.Rights, then calls RefreshMenu on each. Item indexes match the case labels in
        /// the MenuSelect handlers, so a new item needs the same slot in the language array and a
        /// new case.
        /// </summary>
        private void FillInMenus()
        {
            mnuFile.MaxSubMenus = 10;
            for (int i = 0; i < 10; i++)
            {
                mnuFile.SubMenuText[i] = Language.FileMenu[i];
                mnuFile.SubMenuEnabled[i] = true;
                mnuFile.SubMenuVisible[i] = true;
            }
            // File items 1 and 2 are hidden when their Config features are 0; items 5, 6, 7 and 9
            // are always hidden.
            if (Config.EnableGoods == 0)
                mnuFile.SubMenuVisible[1] = false;
            if (Config.EmployeeEntry == 0)
                mnuFile.SubMenuVisible[2] = false;
            mnuFile.SubMenuVisible[6] = false;
            mnuFile.SubMenuVisible[9] = false;
            mnuFile.SubMenuVisible[7] = false;
            mnuFile.SubMenuVisible[5] = false;
            // Item 4 opens frmUsers and needs Rights.All; items 0 to 2 need ConfigEdit.
            if (!Security.Rights.All)
                mnuFile.SubMenuEnabled[4] = false;
            if (!Security.Rights.ConfigEdit)
            {
                mnuFile.SubMenuEnabled[0] = false;
                mnuFile.SubMenuEnabled[2] = false;
                mnuFile.SubMenuEnabled[1] = false;
            }
            mnuFile.RefreshMenu();

            // Config items are enabled only with ConfigEdit. Item 5 is also disabled when neither
            // PulseFlow nor the NumPulseFlow constant is set.
            mnuConfig.MaxSubMenus = 11;
            for (int i = 0; i < 11; i++)
            {
                mnuConfig.SubMenuText[i] = Language.ConfigMenu[i];
                mnuConfig.SubMenuVisible[i] = true;
                if (Security.Rights.ConfigEdit)
                    mnuConfig.SubMenuEnabled[i] = true;
                else
                    mnuConfig.SubMenuEnabled[i] = false;
            }
            if (Config.PulseFlow == 0 && Config.Constants[(int)ConstList.NumPulseFlow] == 0) 
                mnuConfig.SubMenuEnabled[5] = false;
            for (int i = 0; i < 11; i++)
                if (!Security.Rights.ConfigEdit && i != 2 && i != 3)
                    mnuConfig.SubMenuEnabled[i] = false;

            // Items 4, 8 and 9 are hidden by their Config flags; items 0, 6 and 7 are always
            // hidden.
            if(Config.Constants[(int)Config.Constant.cPhMeters] == 0) //not driving waterflow over USB
                mnuConfig.SubMenuVisible[4] = false;

            if(!Config.G1CBW)
                mnuConfig.SubMenuVisible[8] = false;

            if (Config.DFChemPass == 0) //if not driving chem flow over USB
                mnuConfig.SubMenuVisible[9] = false;

            mnuConfig.SubMenuVisible[0] = false;
            mnuConfig.SubMenuVisible[6] = false;
            mnuConfig.SubMenuVisible[7] = false;

            mnuConfig.RefreshMenu();

            // ProgramMenu entries 0 to 5 go to mnuProgram and entries 6 to 8 to mnuProgram2; both
            // need FormulaEdit.
            mnuProgram.MaxSubMenus = 6;
            for (int i = 0; i < 6; i++)
            {
                mnuProgram.SubMenuText[i] = Language.ProgramMenu[i];
                mnuProgram.SubMenuVisible[i] = true;
                if (Security.Rights.FormulaEdit)
                    mnuProgram.SubMenuEnabled[i] = true;
                else
                    mnuProgram.SubMenuEnabled[i] = false;
            }
            mnuProgram.RefreshMenu();

            mnuProgram2.MaxSubMenus = 3;
            // The second program menu starts hidden and is shown only through ToggleMenus when the
            // program button is clicked.
            mnuProgram2.Visible = false;
            for (int i = 0; i < 3; i++)
            {
                mnuProgram2.SubMenuText[i] = Language.ProgramMenu[i + 6];
                mnuProgram2.SubMenuVisible[i] = true;
                if (Security.Rights.FormulaEdit)
                    mnuProgram2.SubMenuEnabled[i] = true;
                else
                    mnuProgram2.SubMenuEnabled[i] = false;
            }
            mnuProgram2.RefreshMenu();
        }

        /// <summary>
        /// mnuProgram2 is left out on purpose here and in HideMenus; only ToggleMenus and
        /// FillInMenus change its visibility.
        /// </summary>
        private void ShowMenus()
        {
            mnuFile.Visible = true;
            mnuConfig.Visible = true;
            mnuProgram.Visible = true;
        }

        private void HideMenus()
        {
            mnuFile.Visible = false;
            mnuConfig.Visible = false;
            mnuProgram.Visible = false;
        }

        /// <summary>
        /// SelectedItem indexes the items laid out by FillInMenus; each case opens one modal dialog
        /// and returns when it closes.
        /// </summary>
        private void mnuFile_MenuSelect(object sender, EventArgs e)
        {
            switch (mnuFile.SelectedItem)
            {
                case 0: //Customer Names;
                    frmCustNames f = new frmCustNames();
                    f.ShowDialog();
                    break;

                case 1: //Goods
                    frmGoodsData f1 = new frmGoodsData();
                    f1.ShowDialog();
                    break;

                case 2: //Employee Names
                    frmEmployeeNames f2 = new frmEmployeeNames();
                    f2.ShowDialog();
                    break;

                case 3: //Post Wash Lookup Table
                    frmPostwashLookup f3 = new frmPostwashLookup();
                    f3.ShowDialog();
                    break;

                case 4: //Users
                    frmUsers f4 = new frmUsers();
                    f4.ShowDialog();
                    break;

                case 5: // External Backup - copy database to file
                    // The backup dialog opens only when CBWData.data.Rotation equals 18; any other
                    // value shows the message instead.
                    if (CBWData.data.Rotation != 18)  //can't be running to make backup
                    {
                        MessageBox.Show("The CBW must be stopped");
                    }
                    else
                    {
                        frmExternalBackup f5 = new frmExternalBackup();
                        f5.ShowDialog();
                    }
                    break;

                case 6: // External Restore
                    frmExternalRestore f6 = new frmExternalRestore();
                    f6.ShowDialog();
                    break;

                case 7:
                    break;

                case 9:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Each case opens the matching configuration dialog modally; only the language case
        /// changes this form afterwards.
        /// </summary>
        private void mnuConfig_MenuSelect(object sender, EventArgs e)
        {
            switch(mnuConfig.SelectedItem)
            {
                case 0: //Language
                    frmLanguage f = new frmLanguage();
                    f.ShowDialog();
                    // The current language is reread from Constants[ConstantValues.Language] after the dialog closes,
                    // then page and menu texts are rebuilt so a change shows at once.
                    Config.CurrentLanguage = (Language.Languages)Config.Constants[(int)Config.ConstantValues.Language];
                    Language.FillInMainPageText();
                    FillInMenus();
                    break;

                case 1: //Hardware Configuration
                    frmHardwareConfig f1 = new frmHardwareConfig();
                    f1.ShowDialog();
                    break;

                case 2: //Function Assignment
                    frmFunctions f2 = new frmFunctions();
                    f2.ShowDialog();
                    break;

                case 3: //Configure Inputs
                    // for G1, determine whether user chose predefined CBW or own:
                    if (Config.G1CBW)
                    {
                        frmG1UserInputs f3a = new frmG1UserInputs();
                        f3a.ShowDialog();
                    }
                    else
                    {
                        frmConfigInputs f3b = new frmConfigInputs();
                        f3b.ShowDialog();
                    }
                    break;

                case 4: //pH meters
                    frmPhMeters f4 = new frmPhMeters();
                    f4.ShowDialog();
                    break;

                case 5: //Modules & Valves
                    // A non-zero PulseFlow selects the pump configuration dialog; otherwise the
                    // module and valve dialog opens.
                    if (Config.PulseFlow != 0)
                    {
                        frmPFPumpConfig f5 = new frmPFPumpConfig();
                        f5.ShowDialog();
                    }
                    else
                    {
                        frmModVlvConfig f5 = new frmModVlvConfig();
                        f5.ShowDialog();
                    }
                    break;

                case 6: //Displays
                    frmConfigDisplays f6 = new frmConfigDisplays();
                    f6.ShowDialog();
                    break;

                case 7: //Configure Flow
                    frmConfigFlow f7 = new frmConfigFlow();
                    f7.ShowDialog();
                    break;

                case 8: //Interpret
                    frmInterpret f8 = new frmInterpret();
                    f8.ShowDialog();
                    break;

                case 9: //Data Fusion
                    frmDataFusionChem f9 = new frmDataFusionChem();
                    f9.ShowDialog();
                    break;

                case 10: //Steam Disinfect
                    frmSteamDisinfect f10 = new frmSteamDisinfect();
                    f10.ShowDialog();
                    break;

            }
        }

        /// <summary>
        /// The Boolean argument of frmFormulas picks between the used (false) and unused (true)
        /// formula lists.
        /// </summary>
        private void mnuProgram_MenuSelect(object sender, EventArgs e)
        {
            switch (mnuProgram.SelectedItem)
            {
                case 0: //Used In Formulas
                    frmFormulas f = new frmFormulas(false);
                    f.ShowDialog();
                    break;

                case 1: //Formulas
                    frmAllFormulas f2 = new frmAllFormulas();
                    f2.ShowDialog();
                    break;

                case 2: //Unused Formulas
                    frmFormulas f3 = new frmFormulas(true);
                    f3.ShowDialog();
                    break;

                case 3: //Cbits
                    frmAllCbits f4 = new frmAllCbits();
                    f4.ShowDialog();
                    break;

                case 4: //Classifications
                    frmFormulaClass f5 = new frmFormulaClass();
                    f5.ShowDialog();
                    break;

                case 5: //Chemical Flow Rates
                    frmChemFlowRate f6 = new frmChemFlowRate();
                    f6.ShowDialog();
                    break;

            }
        }

        /// <summary>
        /// The program button shows or hides the second program menu rather than opening a dialog.
        /// </summary>
        private void mnuProgram_ButtonClick(object sender, EventArgs e)
        {
            mnuProgram2.ToggleMenus();
        }

        private void mnuProgram2_MenuSelect(object sender, EventArgs e)
        {
            // Adding 6 maps the local index 0 to 2 back onto the ProgramMenu indexes 6 to 8 used
            // by FillInMenus.
            switch (mnuProgram2.SelectedItem + 6)
            {
                case 6: //Override Rules
                    frmFirstDosing f = new frmFirstDosing();
                    f.ShowDialog();
                    break;
                    
                case 7: //Auto Empty
                    frmAutoEmpty f2 = new frmAutoEmpty();
                    f2.ShowDialog();
                    break;

                case 8: //Chem Compatibility
                    frmCompat f3 = new frmCompat();
                    f3.ShowDialog();
                    break;

            }
        }

        /// <summary>
        /// The setup dialog is separate from the database; cmdShortcut1_Click reads the saved setup
        /// again on every click.
        /// </summary>
        private void cmdSetup_Click(object sender, EventArgs e)
        {
            frmProgrammerSetup f = new frmProgrammerSetup();
            f.ShowDialog();
        }

        /// <summary>
        /// The first configured PC name becomes the host of a UNC path to its c$ administrative
        /// share. WindowsLogon runs first, so that the network open uses the impersonated
        /// credentials, and the login dialog appears only if the database really opened.
        /// </summary>
        private void cmdShortcut1_Click(object sender, EventArgs e)
        {
            string IP;
            clsProgrammerSetup Setup = new clsProgrammerSetup();
            Setup.ReadSetup();
            IP = Setup.MentorPCName[0];

            WindowsLogon();
            OpenDatabase(@"\\" + IP + @"\c$\Program Files (x86)\Callelin\Mentor\milanex.mdb");
            if (DBIsOpen)
                Login();
        }

        /// <summary>
        /// Standard designer disposal of the component container, then of the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Storage pictures sit at y 27 and are 42 by 53 pixels; the caller sets x, so picStor1 is
        /// at 13, picStor2 at 56 and picStor16 at 13 + 43 * 15 = 658.
        /// </summary>
        private void SetupStorage(PictureBox pic, string name, int x, int tabIndex)
        {
            pic.Image = Properties.Resources.Conveyor;
            pic.Location = new System.Drawing.Point(x, 27);
            pic.Name = name;
            pic.Size = new System.Drawing.Size(42, 53);
            pic.SizeMode = PictureBoxSizeMode.StretchImage;
            pic.TabIndex = tabIndex;
            pic.TabStop = false;
        }

        /// <summary>
        /// Module pictures sit at y 111 and are 42 by 102, the same top and height as pnlScoop.
        /// picMod1 is at 67 and picMod2 at 67 + 41 = 108, so neighbours overlap by one pixel.
        /// </summary>
        private void SetupModule(PictureBox pic, string name, int x, int tabIndex)
        {
            pic.Image = Properties.Resources.OneModHigh;
            pic.Location = new System.Drawing.Point(x, 111);
            pic.Name = name;
            pic.Size = new System.Drawing.Size(42, 102);
            pic.SizeMode = PictureBoxSizeMode.StretchImage;
            pic.TabIndex = tabIndex;
            pic.TabStop = false;
        }

        /// <summary>
        /// All title labels share a bold silver font on a transparent background; AutoSize lets the
        /// text, not the given width and height, decide the final size.
        /// </summary>
        private void SetupTitleLabel(Label lbl, string name, float fontSize, int x, int y, int width, int height, int tabIndex, string text)
        {
            lbl.AutoSize = true;
            lbl.BackColor = System.Drawing.Color.Transparent;
            lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", fontSize, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl.ForeColor = System.Drawing.Color.Silver;
            lbl.Location = new System.Drawing.Point(x, y);
            lbl.Name = name;
            lbl.Size = new System.Drawing.Size(width, height);
            lbl.TabIndex = tabIndex;
            lbl.Text = text;
        }

        /// <summary>
        /// All touch menus sit at x 799 and are 60 pixels square, so the y values 165, 225, 285 and
        /// 345 stack them with no gap. The 12-slot flag and text arrays hold more entries than the
        /// 11 that FillInMenus uses; MaxSubMenus stays 0 until FillInMenus sets it.
        /// </summary>
        private void SetupTouchMenu(mnuTouch menu, string name, System.Drawing.Bitmap icon, int y, int tabIndex)
        {
            menu.BackColor = System.Drawing.Color.FromArgb(46, 45, 130);
            menu.BackgroundImage = icon;
            menu.BackgroundImageLayout = ImageLayout.Zoom;
            menu.BorderStyle = BorderStyle.FixedSingle;
            menu.Location = new System.Drawing.Point(799, y);
            menu.MaxSubMenus = 0;
            menu.MenuIcon = icon;
            menu.Name = name;
            menu.Size = new System.Drawing.Size(60, 60);
            menu.SubMenuEnabled = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true };
            menu.SubMenuText = new string[12];
            menu.SubMenuVisible = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true };
            menu.TabIndex = tabIndex;
        }

        /// <summary>
        /// Creates and places every control. storages lists picStor16 down to picStor1, so
        /// storages[15 - i] is picStor(i + 1); modules leaves out picMod1, which is set up on its
        /// own at x 67. Layout and ISupportInitialize are suspended around the setup and resumed at
        /// the end so the controls are placed in one pass. Load is wired here, so the rest of the
        /// setup runs when the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip = new StatusStrip();
            this.lblDatabase = new ToolStripStatusLabel();
            this.lblDatabasePath = new ToolStripStatusLabel();
            this.pnlCBW = new Panel();
            this.picStor16 = new PictureBox();
            this.picStor15 = new PictureBox();
            this.picStor14 = new PictureBox();
            this.picStor13 = new PictureBox();
            this.picStor12 = new PictureBox();
            this.picStor11 = new PictureBox();
            this.picStor10 = new PictureBox();
            this.picStor9 = new PictureBox();
            this.picStor8 = new PictureBox();
            this.picStor7 = new PictureBox();
            this.picStor6 = new PictureBox();
            this.picStor5 = new PictureBox();
            this.picStor4 = new PictureBox();
            this.picStor3 = new PictureBox();
            this.picStor2 = new PictureBox();
            this.picStor1 = new PictureBox();
            this.picMod16 = new PictureBox();
            this.picMod15 = new PictureBox();
            this.picMod14 = new PictureBox();
            this.picMod13 = new PictureBox();
            this.picMod12 = new PictureBox();
            this.picMod11 = new PictureBox();
            this.picMod10 = new PictureBox();
            this.picMod9 = new PictureBox();
            this.picMod8 = new PictureBox();
            this.picMod7 = new PictureBox();
            this.picMod6 = new PictureBox();
            this.picMod5 = new PictureBox();
            this.picMod4 = new PictureBox();
            this.picMod3 = new PictureBox();
            this.picMod2 = new PictureBox();
            this.pnlScoop = new Panel();
            this.picMod1 = new PictureBox();
            this.lblCopyRight = new Label();
            this.lblVersionNumber = new Label();
            this.lblVersion = new Label();
            this.lblMentor = new Label();
            this.cmdShortcut1 = new Button();
            this.mnuFile = new mnuTouch();
            this.mnuConfig = new mnuTouch();
            this.mnuProgram = new mnuTouch();
            this.mnuProgram2 = new mnuTouch();
            this.cmdSetup = new Button();

            PictureBox[] storages = { picStor16, picStor15, picStor14, picStor13, picStor12, picStor11, picStor10, picStor9,
                                      picStor8, picStor7, picStor6, picStor5, picStor4, picStor3, picStor2, picStor1 };
            PictureBox[] modules = { picMod16, picMod15, picMod14, picMod13, picMod12, picMod11, picMod10, picMod9,
                                     picMod8, picMod7, picMod6, picMod5, picMod4, picMod3, picMod2 };

            this.statusStrip.SuspendLayout();
            this.pnlCBW.SuspendLayout();
            foreach (PictureBox pic in storages)
                ((System.ComponentModel.ISupportInitialize)(pic)).BeginInit();
            foreach (PictureBox pic in modules)
                ((System.ComponentModel.ISupportInitialize)(pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMod1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Dock = DockStyle.Top;
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.lblDatabase,
            this.lblDatabasePath});
            this.statusStrip.Location = new System.Drawing.Point(0, 0);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(860, 22);
            this.statusStrip.TabIndex = 265;
            // 
            // lblDatabase
            // 
            this.lblDatabase.BackColor = System.Drawing.Color.Gainsboro;
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(61, 17);
            this.lblDatabase.Text = "Database: ";
            // 
            // lblDatabasePath
            // 
            this.lblDatabasePath.BackColor = System.Drawing.Color.Gainsboro;
            this.lblDatabasePath.Name = "lblDatabasePath";
            this.lblDatabasePath.Size = new System.Drawing.Size(44, 17);
            this.lblDatabasePath.Text = "(None)";
            // 
            // pnlCBW
            // 
            this.pnlCBW.BackgroundImageLayout = ImageLayout.Zoom;
            foreach (PictureBox pic in storages)
                this.pnlCBW.Controls.Add(pic);
            foreach (PictureBox pic in modules)
                this.pnlCBW.Controls.Add(pic);
            this.pnlCBW.Controls.Add(this.pnlScoop);
            this.pnlCBW.Controls.Add(this.picMod1);
            this.pnlCBW.Location = new System.Drawing.Point(2, 153);
            this.pnlCBW.Name = "pnlCBW";
            this.pnlCBW.Size = new System.Drawing.Size(729, 260);
            this.pnlCBW.TabIndex = 267;
            // 
            // picStor1 - picStor16
            // 
            for (int i = 0; i < 16; i++)
                SetupStorage(storages[15 - i], "picStor" + (i + 1), 13 + 43 * i, 29 + i);
            // 
            // picMod2 - picMod16
            // 
            for (int i = 1; i < 16; i++)
                SetupModule(modules[15 - i], "picMod" + (i + 1), 67 + 41 * i, 13 + i);
            // 
            // pnlScoop
            // 
            this.pnlScoop.BackgroundImage = Properties.Resources.scoop;
            this.pnlScoop.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlScoop.Location = new System.Drawing.Point(3, 111);
            this.pnlScoop.Name = "pnlScoop";
            this.pnlScoop.Size = new System.Drawing.Size(65, 102);
            this.pnlScoop.TabIndex = 13;
            // 
            // picMod1
            // 
            SetupModule(this.picMod1, "picMod1", 67, 0);
            // 
            // lblCopyRight
            // 
            SetupTitleLabel(this.lblCopyRight, "lblCopyRight", 8.25F, 215, 123, 304, 13, 7, "Copyright (c) 1998 - 2016 Cydetia Callelin Corporation");
            // 
            // lblVersionNumber
            // 
            SetupTitleLabel(this.lblVersionNumber, "lblVersionNumber", 14.25F, 383, 90, 49, 24, 6, "1.00");
            // 
            // lblVersion
            // 
            SetupTitleLabel(this.lblVersion, "lblVersion", 14.25F, 295, 90, 82, 24, 5, "Version");
            // 
            // lblMentor
            // 
            SetupTitleLabel(this.lblMentor, "lblMentor", 14.25F, 240, 56, 248, 24, 4, "Mentor CBW Programmer");
            // 
            // cmdShortcut1
            // 
            this.cmdShortcut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdShortcut1.Location = new System.Drawing.Point(12, 431);
            this.cmdShortcut1.Name = "cmdShortcut1";
            this.cmdShortcut1.Size = new System.Drawing.Size(111, 45);
            this.cmdShortcut1.TabIndex = 268;
            this.cmdShortcut1.Text = "Shortcut 1";
            this.cmdShortcut1.UseVisualStyleBackColor = true;
            this.cmdShortcut1.Click += new EventHandler(this.cmdShortcut1_Click);
            // 
            // mnuFile, mnuConfig, mnuProgram, mnuProgram2
            // 
            SetupTouchMenu(this.mnuFile, "mnuFile", Properties.Resources.Folder, 165, 270);
            SetupTouchMenu(this.mnuConfig, "mnuConfig", Properties.Resources.Cog, 225, 273);
            SetupTouchMenu(this.mnuProgram, "mnuProgram", Properties.Resources.Program, 285, 275);
            SetupTouchMenu(this.mnuProgram2, "mnuProgram2", Properties.Resources.Program, 345, 280);
            // 
            // cmdSetup
            // 
            this.cmdSetup.BackColor = System.Drawing.Color.FromArgb(19, 19, 19);
            this.cmdSetup.BackgroundImage = Properties.Resources.Setup;
            this.cmdSetup.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmdSetup.FlatStyle = FlatStyle.Flat;
            this.cmdSetup.Location = new System.Drawing.Point(814, 25);
            this.cmdSetup.Name = "cmdSetup";
            this.cmdSetup.Size = new System.Drawing.Size(46, 48);
            this.cmdSetup.TabIndex = 285;
            this.cmdSetup.UseVisualStyleBackColor = false;
            this.cmdSetup.Click += new EventHandler(this.cmdSetup_Click);
            // 
            // frmProgrammer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(19, 19, 19);
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(860, 496);
            this.Controls.Add(this.cmdSetup);
            this.Controls.Add(this.mnuProgram2);
            this.Controls.Add(this.mnuProgram);
            this.Controls.Add(this.mnuConfig);
            this.Controls.Add(this.mnuFile);
            this.Controls.Add(this.cmdShortcut1);
            this.Controls.Add(this.lblCopyRight);
            this.Controls.Add(this.pnlCBW);
            this.Controls.Add(this.lblVersionNumber);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblMentor);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmProgrammer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mentor Programmer";
            this.Load += new EventHandler(this.frmProgrammer_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pnlCBW.ResumeLayout(false);
            foreach (PictureBox pic in storages)
                ((System.ComponentModel.ISupportInitialize)(pic)).EndInit();
            foreach (PictureBox pic in modules)
                ((System.ComponentModel.ISupportInitialize)(pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMod1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

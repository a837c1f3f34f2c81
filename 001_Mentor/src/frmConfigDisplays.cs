/*
 * Presents a configuration window for remote machine displays, camera addresses and the
 * names-database path, with edits held in the form's controls and written out only on save. On
 * load, the window copies the remote PC name and port, the per-display machine and type settings
 * and the camera settings from the static RemoteMildata and Config stores into its controls, and
 * asks the remote registry for the list of available machines. Parallel control arrays let every
 * display slot and extra camera be handled by index. A DataChanged flag, set by change handlers,
 * decides whether Cancel asks before discarding edits. Save & Exit writes each group back to its
 * store, saves it and flags a redraw.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// One display slot is a machine picker, a type picker and a picture; extra camera slots pair
    /// an enable checkbox with an IP box; array index i addresses slot i across all of these.
    /// </summary>
    public class frmConfigDisplays : System.Windows.Forms.Form
    {
        //Local or cluster machine list
        private string[] MachineList;
        /// <summary>
        /// Machine type captions indexed by type number, filled from RemoteMildata.GetMachTypeText.
        /// </summary>
        private string[] MachineClass;
        /// <summary>
        /// Remote machine numbers parallel to MachineList, with -1 at index 0 for the "(None)"
        /// entry.
        /// </summary>
        private int[] MachineNum;
        /// <summary>
        /// Identity mapping from list position to type number (TypeNum[i] == i), used as the type
        /// pickers' returned values.
        /// </summary>
        private int[] TypeNum;

		private System.Windows.Forms.PictureBox[] picMachine;
        private ListTextBox[] txtMachine;
        private ListTextBox[] txtMachType;
        private System.Windows.Forms.CheckBox[] chkExtraCameraEnabled;
        private System.Windows.Forms.TextBox[] txtExtraCameraIP;
        /// <summary>
        /// Set by the change handlers and cleared at the end of FillInCameraConfig; only read by
        /// Cancel to decide whether to prompt.
        /// </summary>
        private bool DataChanged;
        private IContainer components = null;
        private Button cmdCancel;
        private Button cmdExit;
        private Label lblRemotePC;
        private TextBox txtRemotePC;
        private Label lblRemotePort;
        private NumericTextBox txtPort;
        private Panel pnlPressDisplay;
        private Label lblConnectStatus;
        private Button cmdRetry;
        private ListTextBox txtMachine1;
        private Label lblMachine1;
        private ListTextBox txtMachType1;
        private Label lblMachType1;
        private Panel pnlMachine2;
        private ListTextBox txtMachType2;
        private Label lblMachType2;
        private Label lblMachine2;
        private ListTextBox txtMachine2;
        private Panel pnlMachine3;
        private ListTextBox txtMachType3;
        private Label lblMachType3;
        private Label lblMachine3;
        private ListTextBox txtMachine3;
        private Panel pnlMachine4;
        private ListTextBox txtMachType4;
        private Label lblMachType4;
        private Label lblMachine4;
        private ListTextBox txtMachine4;
        private Panel pnlMachine5;
        private ListTextBox txtMachType5;
        private Label lblMachType5;
        private Label lblMachine5;
        private ListTextBox txtMachine5;
        private Panel pnlMachine6;
        private ListTextBox txtMachType6;
        private Label lblMachType6;
        private Label lblMachine6;
        private ListTextBox txtMachine6;
        private Panel pnlMachine7;
        private ListTextBox txtMachType7;
        private Label lblMachType7;
        private Label lblMachine7;
        private ListTextBox txtMachine7;
        private Panel pnlMachine8;
        private ListTextBox txtMachType8;
        private Label lblMachType8;
        private Label lblMachine8;
        private ListTextBox txtMachine8;
        private Panel pnlMachine9;
        private ListTextBox txtMachType9;
        private Label lblMachType9;
        private Label lblMachine9;
        private ListTextBox txtMachine9;
        private Panel pnlCamera;
        private Label lblIP;
        private CheckBox chkCameraEnabled;
        private PictureBox picMachine1;
        private PictureBox picMachine2;
        private PictureBox picMachine3;
        private PictureBox picMachine4;
        private PictureBox picMachine5;
        private PictureBox picMachine6;
        private PictureBox picMachine7;
        private PictureBox picMachine8;
        private PictureBox picMachine9;
        private TextBox txtIP;
        private Label lblLoadScoop;
        private Panel pnlExtraCameras;
        private Panel pnlCamera6;
        private TextBox txtIP6;
        private Label lblIP6;
        private CheckBox chkCameraEnabled6;
        private Panel pnlCamera5;
        private TextBox txtIP5;
        private Label lblIP5;
        private CheckBox chkCameraEnabled5;
        private Panel pnlCamera4;
        private TextBox txtIP4;
        private Label lblIP4;
        private CheckBox chkCameraEnabled4;
        private Panel pnlCamera3;
        private TextBox txtIP3;
        private Label lblIP3;
        private CheckBox chkCameraEnabled3;
        private Panel pnlCamera2;
        private TextBox txtIP2;
        private Label lblIP2;
        private CheckBox chkCameraEnabled2;
        private Panel pnlCamera1;
        private TextBox txtIP1;
        private Label lblIP1;
        private CheckBox chkCameraEnabled1;
        private Label lblExtMonitor;
        private TextBox txtNamesDB;
        private Label lblNamesDB;
        private Panel pnlRemMildata;
        private Panel pnlNamesDB;
        private Button cmdBrowse;
        private Panel pnlCameraPress;
        private TextBox txtIPPress;
        private Label lblIPPress;
        private CheckBox chkCameraEnabledPress;
        private Label lblPress;

        public frmConfigDisplays()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        /// <summary>
        /// In read-only mode the flag is cleared first, so Cancel always closes without asking.
        /// </summary>
        private void cmdCancel_Click(System.Object sender, System.EventArgs e)
        {
            //Security check
            if (Security.Rights.ReadOnly) DataChanged = false;
            
            // With unsaved edits the user must confirm; answering No returns and leaves the form
            // open with its edits intact.
            if (DataChanged)
            {
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved),
                    "Remote Display Page", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    Close();
                return;
            }
            else
                Close();
        }

        /// <summary>
        /// Save order is camera settings, then display settings, then the names-database path; each
        /// step persists its own store. Load disables this button under read-only rights.
        /// </summary>
        private void cmdExit_Click(System.Object sender, System.EventArgs e)
        {
            SaveCameraData();

            SaveData();

            //Save names database path
            Config.NamesDBPath = txtNamesDB.Text;
            Config.SaveNamesDBPath();

            // Signals to code elsewhere that displays must be redrawn with the new settings.
            Config.RedrawNeeded = true;
            Close();
        }



        /// <summary>
        /// Picks the slot's picture from its type number; any value not matched by a case,
        /// including 0, clears the image.
        /// </summary>
        private void SetPicture(int index, int MachType)
        {
            switch (MachType)
            {
                default:
                    picMachine[index].Image = null;
                    break;
                case RemoteMildata.TYPE_SHUTTLE:
                    picMachine[index].Image = Properties.Resources.Shuttle;
                    break;
                case RemoteMildata.TYPE_DRYER:
                    picMachine[index].Image = Properties.Resources.Dryer;
                    break;
                case RemoteMildata.TYPE_PRESS:
                    picMachine[index].Image = Properties.Resources.Press;
                    break;
                case RemoteMildata.TYPE_EXTRACTOR:
                    picMachine[index].Image = Properties.Resources.Extractor;
                    break;
                case RemoteMildata.TYPE_COBUC:
                    picMachine[index].Image = Properties.Resources.Cobuc;
                    break;
            }
        }

        /// <summary>
        /// Only the first eight slots are wired into the arrays; the ninth set of designer controls
        /// is not placed in them, and its panel is hidden and disabled in the designer.
        /// </summary>
        private void FillInControlArrays()
        {
            picMachine = new PictureBox[RemoteMildata.NUMBER_OF_DISPLAYS];
            txtMachine = new ListTextBox[RemoteMildata.NUMBER_OF_DISPLAYS];
            txtMachType = new ListTextBox[RemoteMildata.NUMBER_OF_DISPLAYS];

            txtMachine[0] = txtMachine1;
            txtMachine[1] = txtMachine2;
            txtMachine[2] = txtMachine3;
            txtMachine[3] = txtMachine4;
            txtMachine[4] = txtMachine5;
            txtMachine[5] = txtMachine6;
            txtMachine[6] = txtMachine7;
            txtMachine[7] = txtMachine8;

            txtMachType[0] = txtMachType1;
            txtMachType[1] = txtMachType2;
            txtMachType[2] = txtMachType3;
            txtMachType[3] = txtMachType4;
            txtMachType[4] = txtMachType5;
            txtMachType[5] = txtMachType6;
            txtMachType[6] = txtMachType7;
            txtMachType[7] = txtMachType8;

            picMachine[0] = picMachine1;
            picMachine[1] = picMachine2;
            picMachine[2] = picMachine3;
            picMachine[3] = picMachine4;
            picMachine[4] = picMachine5;
            picMachine[5] = picMachine6;
            picMachine[6] = picMachine7;
            picMachine[7] = picMachine8;
        }

        /// <summary>
        /// Builds the picker lists from the machines reported by the remote PC named in
        /// txtRemotePC. Example: if three machines come back, both arrays get length 4, with
        /// "(None)"/-1 at index 0 and the three names and numbers at indexes 1 to 3.
        /// </summary>
        private void FillInListBoxArrays()
        {
            int type;
            RemoteMildataRegistry.MachineInfoStruct thisMachine;

            //Try to connect to machine on network
            RemoteMildataRegistry mildata = new RemoteMildataRegistry();

            ArrayList theseMachines = new ArrayList();
            // Status and Retry visibility are set before the query, so the label reads "Connected"
            // whatever the call returns.
            lblConnectStatus.Text = "Connected";
            cmdRetry.Enabled = false;
            cmdRetry.Visible = false;
            // The registry is asked with the current text box value, so Retry after editing the PC
            // name queries the new name.
            theseMachines = mildata.GetMachineInfo(txtRemotePC.Text);

            //Get machine data
            MachineList = new string[theseMachines.Count + 1];
            MachineNum = new int[theseMachines.Count + 1];

            //Get machine types
            MachineClass = new string[RemoteMildata.NUMBER_OF_MACH_TYPES];
            TypeNum = new int[RemoteMildata.NUMBER_OF_MACH_TYPES];
            // Each type number from 0 to NUMBER_OF_MACH_TYPES - 1 maps to its own caption and to
            // itself as a value.
            for (type = 0; type < RemoteMildata.NUMBER_OF_MACH_TYPES; type++)
            {
                MachineClass[type] = RemoteMildata.GetMachTypeText(type);
                TypeNum[type] = type;
            }
            
            //Add default of "None"
            MachineList[0] = "(None)";
            MachineNum[0] = -1;
            for (type = 0; type < theseMachines.Count; type++)
            {
                thisMachine = (RemoteMildataRegistry.MachineInfoStruct)theseMachines[type];
                MachineList[type + 1] = thisMachine.Name;
                MachineNum[type + 1] = thisMachine.Number;
            }

            //Fill in each box
            for (type = 0;type<RemoteMildata.NUMBER_OF_DISPLAYS ; type++)
            {
                // ItemCount includes the "(None)" entry, matching the arrays' length.
                txtMachine[type].ItemCount = theseMachines.Count + 1;
                txtMachine[type].List = MachineList;
                txtMachine[type].ReturnedValues = MachineNum;
                txtMachine[type].DisplayedText = MachineList;
                txtMachine[type].TextSameAsList = true;
                txtMachine[type].Enabled = true;
                // Handlers are attached on every call, so calling this again from Retry attaches
                // another copy to each picker. Because this runs before FillInConfig, loading the
                // saved values raises TextChanged; FillInCameraConfig then clears the flag.
                txtMachine[type].TextChanged += new EventHandler(txtMachine_TextChanged);

                txtMachType[type].ItemCount = RemoteMildata.NUMBER_OF_MACH_TYPES;
                txtMachType[type].ReturnedValues = TypeNum;
                txtMachType[type].List = MachineClass;
                txtMachType[type].DisplayedText = MachineClass;
                txtMachType[type].TextSameAsList = true;
                txtMachType[type].Enabled = true;
                // Losing focus on a type picker refreshes that slot's picture. This relies on the
                // Tag index set in FillInConfig.
                txtMachType[type].LostFocus += new EventHandler(txtMachType_LostFocus);
                txtMachType[type].TextChanged += new EventHandler(txtMachine_TextChanged);
            }
        }

        /// <summary>
        /// Copies the main camera, the press camera and every extra camera from the controls into
        /// Config, then saves both enable flags and IPs. The press camera is stored in the
        /// CameraEnabled2/Camera2IP pair.
        /// </summary>
        private void SaveCameraData()
        {
            Config.CameraEnabled = chkCameraEnabled.Checked;
            Config.CameraIP = txtIP.Text;

            Config.CameraEnabled2 = chkCameraEnabledPress.Checked;
            Config.Camera2IP = txtIPPress.Text;

            for(int c =0;c<Config.NUMBER_OF_EXTRA_CAMERAS;c++)
            {
                Config.ExtraCameraEnabled[c] = chkExtraCameraEnabled[c].Checked;
                Config.ExtraCameraIP[c] = txtExtraCameraIP[c].Text;
            }

            Config.SaveCameraEnable();
            Config.SaveCameraIP();
        }

        /// <summary>
        /// Writes each slot's name, number and type into RemoteMildata, then the PC name and port,
        /// and saves them all together.
        /// </summary>
        private void SaveData()
        {
            //First save all the machine & type info from the text boxes

            int type;
            for (type = 0; type < RemoteMildata.NUMBER_OF_DISPLAYS; type++)
            {
                RemoteMildata.MachineName[type] = txtMachine[type].Text;
                RemoteMildata.MachineNumber[type] = txtMachine[type].NumericValue;
                // A slot set to "(None)" has number -1 and is saved with type 0, whatever its type
                // picker shows.
                if (RemoteMildata.MachineNumber[type] == -1)
                    RemoteMildata.MachineType[type] = 0;
                else
                    RemoteMildata.MachineType[type] = txtMachType[type].NumericValue;
            }

            RemoteMildata.RemotePCName = txtRemotePC.Text;
            RemoteMildata.RemotePort = txtPort.NumericValue;

            RemoteMildata.SaveConfig();
        }

        /// <summary>
        /// Tags each slot's pickers with their index, then loads saved names, numbers and types
        /// into them and shows the matching picture.
        /// </summary>
        private void FillInConfig()
        {
            for (int type = 0; type < RemoteMildata.NUMBER_OF_DISPLAYS; type++)
            {
                txtMachine[type].Tag = type;
                txtMachType[type].Tag = type;

                // Text and NumericValue are both set, so the picker shows the stored name even if
                // that machine is not in the freshly fetched list.
                txtMachine[type].Text = RemoteMildata.MachineName[type];
                txtMachine[type].NumericValue = RemoteMildata.MachineNumber[type];

                txtMachType[type].NumericValue = RemoteMildata.MachineType[type];
                txtMachType[type].Text = RemoteMildata.GetMachTypeText(RemoteMildata.MachineType[type]);

                SetPicture(type, RemoteMildata.MachineType[type]);
            }
        }

        /// <summary>
        /// Wires up the extra-camera control arrays and loads their values. It must run after the
        /// other fill steps because its final line clears the DataChanged flag that their loading
        /// raised.
        /// </summary>
        private void FillInCameraConfig()
        {
            chkCameraEnabled.Checked = Config.CameraEnabled;
            txtIP.Text = Config.CameraIP;

            chkCameraEnabledPress.Checked = Config.CameraEnabled2;
            txtIPPress.Text = Config.Camera2IP;

            chkExtraCameraEnabled = new CheckBox[Config.NUMBER_OF_EXTRA_CAMERAS];
            txtExtraCameraIP = new TextBox[Config.NUMBER_OF_EXTRA_CAMERAS];

            chkExtraCameraEnabled[0] = chkCameraEnabled1;
            chkExtraCameraEnabled[1] = chkCameraEnabled2;
            chkExtraCameraEnabled[2] = chkCameraEnabled3;
            chkExtraCameraEnabled[3] = chkCameraEnabled4;
            chkExtraCameraEnabled[4] = chkCameraEnabled5;
            chkExtraCameraEnabled[5] = chkCameraEnabled6;
            txtExtraCameraIP[0] = txtIP1;
            txtExtraCameraIP[1] = txtIP2;
            txtExtraCameraIP[2] = txtIP3;
            txtExtraCameraIP[3] = txtIP4;
            txtExtraCameraIP[4] = txtIP5;
            txtExtraCameraIP[5] = txtIP6;

            // Values are set before each pair's change handlers are attached, so loading these
            // controls does not go through the handlers.
            for (int c = 0; c < Config.NUMBER_OF_EXTRA_CAMERAS; c++)
            {
                chkExtraCameraEnabled[c].Checked = Config.ExtraCameraEnabled[c];
                txtExtraCameraIP[c].Text = Config.ExtraCameraIP[c];

                chkExtraCameraEnabled[c].CheckedChanged +=new EventHandler(chkCameraEnabled_CheckedChanged);
                txtExtraCameraIP[c].TextChanged +=new EventHandler(txtIP_TextChanged);
            }

            // Clears changes raised while filling controls (remote PC, port, pickers, main camera
            // IP), so the form opens as unchanged.
            DataChanged = false;
        }

        /// <summary>
        /// The order matters: control arrays must exist before the pickers are filled, pickers must
        /// be filled before saved values are loaded, and the camera fill must come last to reset
        /// DataChanged.
        /// </summary>
        private void frmConfigDisplays_Load(System.Object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            //Translate Main Form Title
            Text = Language.ConfigMenu[(int)Language.ConfigMenuItems.RemoteDisp];

            // These assignments fire the designer-attached change handlers; the flag they set is
            // cleared later by FillInCameraConfig.
            txtRemotePC.Text = RemoteMildata.RemotePCName;
            txtPort.Text = RemoteMildata.RemotePort.ToString();

            FillInControlArrays();
            FillInListBoxArrays();
            FillInConfig();
            FillInCameraConfig();

            // No change handler is attached to this box, so setting it here after the reset leaves
            // DataChanged false.
            txtNamesDB.Text = Config.NamesDBPath;
            
            //Show translated text
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
            Language.TranslateButton(cmdBrowse, Language.CommandButtons.Browse);

            Language.TranslateControls(pnlCamera);
            Language.TranslateControls(pnlCameraPress);
            Language.TranslateControls(pnlCamera1);
            Language.TranslateControls(pnlCamera2);
            Language.TranslateControls(pnlCamera3);
            Language.TranslateControls(pnlCamera4);
            Language.TranslateControls(pnlCamera5);
            Language.TranslateControls(pnlCamera6);

            // These labels are translated individually; the camera panels are passed whole to
            // TranslateControls.
            lblRemotePort.Text = Language.TranslateString(null, lblRemotePort.Text);
            lblNamesDB.Text = Language.TranslateString(null, lblNamesDB.Text);

            //Security check
            if (Security.Rights.ReadOnly) 
            {
                // Read-only users can still edit fields and cancel, but cannot save, browse or
                // re-query the remote PC.
                cmdExit.Enabled = false;
                cmdBrowse.Enabled = false;
                cmdRetry.Enabled = false;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Re-runs only the remote machine query and list fill, not FillInConfig, so the current
        /// picker values stay as they are.
        /// </summary>
        private void cmdRetry_Click(System.Object sender, System.EventArgs e)
        {
            FillInListBoxArrays();
        }

        /// <summary>
        /// The sender's Tag holds its slot index as a boxed int, set in FillInConfig; the cast
        /// fails if the Tag is unset.
        /// </summary>
        private void txtMachType_LostFocus(System.Object sender, System.EventArgs e)
        {
            int index;
            Control thisControl;
            thisControl = (Control)sender;
            index = (int)thisControl.Tag;

            SetPicture(index, txtMachType[index].NumericValue);
        }

        /// <summary>
        /// Shared by both the machine and the type pickers of every slot.
        /// </summary>
        private void txtMachine_TextChanged(System.Object sender, System.EventArgs e)
        {
            DataChanged = true;
        }

        private void chkCameraEnabled_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            DataChanged = true;
        }

        private void txtIP_TextChanged(System.Object sender, System.EventArgs e)
        {
            DataChanged = true;
        }

        private void txtRemotePC_TextChanged(System.Object sender, System.EventArgs e)
        {
            DataChanged = true;
        }

        private void txtPort_TextChanged(System.Object sender, System.EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// Lets the user pick only a file named names.mdb that already exists, starting at the C:
        /// root. Cancelling leaves the current path unchanged.
        /// </summary>
        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Names.mdb|names.mdb";
            fileDialog.CheckFileExists = true;
            fileDialog.InitialDirectory = "C:\\";
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtNamesDB.Text = fileDialog.FileName;
            }
        }

        /// <summary>
        /// Releases designer components when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the fixed layout. The decorative pictures are locals added to pnlCBW. The main
        /// and extra camera controls get their handlers from different places: the main camera
        /// controls here, the extra cameras in FillInCameraConfig.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.lblRemotePC = new System.Windows.Forms.Label();
            this.lblRemotePort = new System.Windows.Forms.Label();
            this.pnlPressDisplay = new System.Windows.Forms.Panel();
            this.picMachine1 = new System.Windows.Forms.PictureBox();
            this.txtMachType1 = new Mentor.ListTextBox();
            this.lblMachType1 = new System.Windows.Forms.Label();
            this.lblMachine1 = new System.Windows.Forms.Label();
            this.txtMachine1 = new Mentor.ListTextBox();
            this.lblConnectStatus = new System.Windows.Forms.Label();
            this.cmdRetry = new System.Windows.Forms.Button();
            this.pnlMachine2 = new System.Windows.Forms.Panel();
            this.picMachine2 = new System.Windows.Forms.PictureBox();
            this.txtMachType2 = new Mentor.ListTextBox();
            this.lblMachType2 = new System.Windows.Forms.Label();
            this.lblMachine2 = new System.Windows.Forms.Label();
            this.txtMachine2 = new Mentor.ListTextBox();
            this.pnlMachine3 = new System.Windows.Forms.Panel();
            this.picMachine3 = new System.Windows.Forms.PictureBox();
            this.txtMachType3 = new Mentor.ListTextBox();
            this.lblMachType3 = new System.Windows.Forms.Label();
            this.lblMachine3 = new System.Windows.Forms.Label();
            this.txtMachine3 = new Mentor.ListTextBox();
            this.pnlMachine4 = new System.Windows.Forms.Panel();
            this.picMachine4 = new System.Windows.Forms.PictureBox();
            this.txtMachType4 = new Mentor.ListTextBox();
            this.lblMachType4 = new System.Windows.Forms.Label();
            this.lblMachine4 = new System.Windows.Forms.Label();
            this.txtMachine4 = new Mentor.ListTextBox();
            this.pnlMachine5 = new System.Windows.Forms.Panel();
            this.picMachine5 = new System.Windows.Forms.PictureBox();
            this.txtMachType5 = new Mentor.ListTextBox();
            this.lblMachType5 = new System.Windows.Forms.Label();
            this.lblMachine5 = new System.Windows.Forms.Label();
            this.txtMachine5 = new Mentor.ListTextBox();
            this.pnlMachine6 = new System.Windows.Forms.Panel();
            this.picMachine6 = new System.Windows.Forms.PictureBox();
            this.txtMachType6 = new Mentor.ListTextBox();
            this.lblMachType6 = new System.Windows.Forms.Label();
            this.lblMachine6 = new System.Windows.Forms.Label();
            this.txtMachine6 = new Mentor.ListTextBox();
            this.pnlMachine7 = new System.Windows.Forms.Panel();
            this.picMachine7 = new System.Windows.Forms.PictureBox();
            this.txtMachType7 = new Mentor.ListTextBox();
            this.lblMachType7 = new System.Windows.Forms.Label();
            this.lblMachine7 = new System.Windows.Forms.Label();
            this.txtMachine7 = new Mentor.ListTextBox();
            this.pnlMachine8 = new System.Windows.Forms.Panel();
            this.picMachine8 = new System.Windows.Forms.PictureBox();
            this.txtMachType8 = new Mentor.ListTextBox();
            this.lblMachType8 = new System.Windows.Forms.Label();
            this.lblMachine8 = new System.Windows.Forms.Label();
            this.txtMachine8 = new Mentor.ListTextBox();
            this.pnlMachine9 = new System.Windows.Forms.Panel();
            this.picMachine9 = new System.Windows.Forms.PictureBox();
            this.txtMachType9 = new Mentor.ListTextBox();
            this.lblMachType9 = new System.Windows.Forms.Label();
            this.lblMachine9 = new System.Windows.Forms.Label();
            this.txtMachine9 = new Mentor.ListTextBox();
            this.pnlCamera = new System.Windows.Forms.Panel();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.chkCameraEnabled = new System.Windows.Forms.CheckBox();
            this.txtPort = new Mentor.NumericTextBox();
            this.txtRemotePC = new System.Windows.Forms.TextBox();
            this.lblLoadScoop = new System.Windows.Forms.Label();
            this.pnlExtraCameras = new System.Windows.Forms.Panel();
            this.pnlCamera6 = new System.Windows.Forms.Panel();
            this.txtIP6 = new System.Windows.Forms.TextBox();
            this.lblIP6 = new System.Windows.Forms.Label();
            this.chkCameraEnabled6 = new System.Windows.Forms.CheckBox();
            this.pnlCamera5 = new System.Windows.Forms.Panel();
            this.txtIP5 = new System.Windows.Forms.TextBox();
            this.lblIP5 = new System.Windows.Forms.Label();
            this.chkCameraEnabled5 = new System.Windows.Forms.CheckBox();
            this.pnlCamera4 = new System.Windows.Forms.Panel();
            this.txtIP4 = new System.Windows.Forms.TextBox();
            this.lblIP4 = new System.Windows.Forms.Label();
            this.chkCameraEnabled4 = new System.Windows.Forms.CheckBox();
            this.pnlCamera3 = new System.Windows.Forms.Panel();
            this.txtIP3 = new System.Windows.Forms.TextBox();
            this.lblIP3 = new System.Windows.Forms.Label();
            this.chkCameraEnabled3 = new System.Windows.Forms.CheckBox();
            this.pnlCamera2 = new System.Windows.Forms.Panel();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.lblIP2 = new System.Windows.Forms.Label();
            this.chkCameraEnabled2 = new System.Windows.Forms.CheckBox();
            this.pnlCamera1 = new System.Windows.Forms.Panel();
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.lblIP1 = new System.Windows.Forms.Label();
            this.chkCameraEnabled1 = new System.Windows.Forms.CheckBox();
            this.lblExtMonitor = new System.Windows.Forms.Label();
            this.txtNamesDB = new System.Windows.Forms.TextBox();
            this.lblNamesDB = new System.Windows.Forms.Label();
            this.pnlRemMildata = new System.Windows.Forms.Panel();
            this.pnlNamesDB = new System.Windows.Forms.Panel();
            this.cmdBrowse = new System.Windows.Forms.Button();
            this.pnlCameraPress = new System.Windows.Forms.Panel();
            this.txtIPPress = new System.Windows.Forms.TextBox();
            this.lblIPPress = new System.Windows.Forms.Label();
            this.chkCameraEnabledPress = new System.Windows.Forms.CheckBox();
            this.lblPress = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox picRing;
            System.Windows.Forms.PictureBox picLastMod;
            System.Windows.Forms.Panel pnlCBW;
            System.Windows.Forms.PictureBox picScoop;
            System.Windows.Forms.PictureBox picFirstMod;
            System.Windows.Forms.PictureBox picMods;
            picRing = new System.Windows.Forms.PictureBox();
            picLastMod = new System.Windows.Forms.PictureBox();
            pnlCBW = new System.Windows.Forms.Panel();
            picScoop = new System.Windows.Forms.PictureBox();
            picFirstMod = new System.Windows.Forms.PictureBox();
            picMods = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(picRing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picLastMod)).BeginInit();
            pnlCBW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picScoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picFirstMod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picMods)).BeginInit();
            this.pnlPressDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine1)).BeginInit();
            this.pnlMachine2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine2)).BeginInit();
            this.pnlMachine3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine3)).BeginInit();
            this.pnlMachine4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine4)).BeginInit();
            this.pnlMachine5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine5)).BeginInit();
            this.pnlMachine6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine6)).BeginInit();
            this.pnlMachine7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine7)).BeginInit();
            this.pnlMachine8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine8)).BeginInit();
            this.pnlMachine9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine9)).BeginInit();
            this.pnlCamera.SuspendLayout();
            this.pnlExtraCameras.SuspendLayout();
            this.pnlCamera6.SuspendLayout();
            this.pnlCamera5.SuspendLayout();
            this.pnlCamera4.SuspendLayout();
            this.pnlCamera3.SuspendLayout();
            this.pnlCamera2.SuspendLayout();
            this.pnlCamera1.SuspendLayout();
            this.pnlRemMildata.SuspendLayout();
            this.pnlNamesDB.SuspendLayout();
            this.pnlCameraPress.SuspendLayout();
            this.SuspendLayout();
            // 
            // picRing
            // 
            picRing.Image = global::Mentor.Properties.Resources.DischRing;
            picRing.Location = new System.Drawing.Point(560, 36);
            picRing.Name = "picRing";
            picRing.Size = new System.Drawing.Size(12, 61);
            picRing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picRing.TabIndex = 29;
            picRing.TabStop = false;
            // 
            // picLastMod
            // 
            picLastMod.Image = global::Mentor.Properties.Resources.OneModHigh;
            picLastMod.Location = new System.Drawing.Point(504, 6);
            picLastMod.Name = "picLastMod";
            picLastMod.Size = new System.Drawing.Size(57, 134);
            picLastMod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picLastMod.TabIndex = 30;
            picLastMod.TabStop = false;
            // 
            // pnlCBW
            // 
            pnlCBW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCBW.Controls.Add(picScoop);
            pnlCBW.Controls.Add(picFirstMod);
            pnlCBW.Controls.Add(picMods);
            pnlCBW.Controls.Add(picLastMod);
            pnlCBW.Controls.Add(picRing);
            pnlCBW.Location = new System.Drawing.Point(168, 219);
            pnlCBW.Name = "pnlCBW";
            pnlCBW.Size = new System.Drawing.Size(577, 158);
            pnlCBW.TabIndex = 31;
            // 
            // picScoop
            // 
            picScoop.Image = global::Mentor.Properties.Resources.scoop;
            picScoop.Location = new System.Drawing.Point(10, 0);
            picScoop.Name = "picScoop";
            picScoop.Size = new System.Drawing.Size(68, 140);
            picScoop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picScoop.TabIndex = 33;
            picScoop.TabStop = false;
            // 
            // picFirstMod
            // 
            picFirstMod.Image = global::Mentor.Properties.Resources.OneModHigh;
            picFirstMod.Location = new System.Drawing.Point(75, 6);
            picFirstMod.Name = "picFirstMod";
            picFirstMod.Size = new System.Drawing.Size(57, 134);
            picFirstMod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picFirstMod.TabIndex = 32;
            picFirstMod.TabStop = false;
            // 
            // picMods
            // 
            picMods.Image = global::Mentor.Properties.Resources.hash;
            picMods.Location = new System.Drawing.Point(129, 6);
            picMods.Name = "picMods";
            picMods.Size = new System.Drawing.Size(379, 134);
            picMods.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picMods.TabIndex = 31;
            picMods.TabStop = false;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(11, 571);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(120, 51);
            this.cmdCancel.TabIndex = 21;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Location = new System.Drawing.Point(11, 466);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(120, 51);
            this.cmdExit.TabIndex = 20;
            this.cmdExit.Text = "Save && E&xit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // lblRemotePC
            // 
            this.lblRemotePC.AutoSize = true;
            this.lblRemotePC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemotePC.Location = new System.Drawing.Point(10, 13);
            this.lblRemotePC.Name = "lblRemotePC";
            this.lblRemotePC.Size = new System.Drawing.Size(172, 16);
            this.lblRemotePC.TabIndex = 22;
            this.lblRemotePC.Text = "Multitrac / Mildata Computer";
            // 
            // lblRemotePort
            // 
            this.lblRemotePort.AutoSize = true;
            this.lblRemotePort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemotePort.Location = new System.Drawing.Point(334, 13);
            this.lblRemotePort.Name = "lblRemotePort";
            this.lblRemotePort.Size = new System.Drawing.Size(32, 16);
            this.lblRemotePort.TabIndex = 24;
            this.lblRemotePort.Text = "Port";
            // 
            // pnlPressDisplay
            // 
            this.pnlPressDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlPressDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPressDisplay.Controls.Add(this.picMachine1);
            this.pnlPressDisplay.Controls.Add(this.txtMachType1);
            this.pnlPressDisplay.Controls.Add(this.lblMachType1);
            this.pnlPressDisplay.Controls.Add(this.lblMachine1);
            this.pnlPressDisplay.Controls.Add(this.txtMachine1);
            this.pnlPressDisplay.Location = new System.Drawing.Point(747, 220);
            this.pnlPressDisplay.Name = "pnlPressDisplay";
            this.pnlPressDisplay.Size = new System.Drawing.Size(230, 157);
            this.pnlPressDisplay.TabIndex = 26;
            // 
            // picMachine1
            // 
            this.picMachine1.Image = global::Mentor.Properties.Resources.Press;
            this.picMachine1.Location = new System.Drawing.Point(-1, -1);
            this.picMachine1.Name = "picMachine1";
            this.picMachine1.Size = new System.Drawing.Size(115, 153);
            this.picMachine1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMachine1.TabIndex = 33;
            this.picMachine1.TabStop = false;
            // 
            // txtMachType1
            // 
            this.txtMachType1.Location = new System.Drawing.Point(123, 80);
            this.txtMachType1.Name = "txtMachType1";
            this.txtMachType1.NumericValue = 0;
            this.txtMachType1.OriginalValue = 0;
            this.txtMachType1.Size = new System.Drawing.Size(90, 20);
            this.txtMachType1.TabIndex = 32;
            // 
            // lblMachType1
            // 
            this.lblMachType1.AutoSize = true;
            this.lblMachType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachType1.Location = new System.Drawing.Point(120, 61);
            this.lblMachType1.Name = "lblMachType1";
            this.lblMachType1.Size = new System.Drawing.Size(86, 16);
            this.lblMachType1.TabIndex = 31;
            this.lblMachType1.Text = "Device Type";
            // 
            // lblMachine1
            // 
            this.lblMachine1.AutoSize = true;
            this.lblMachine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachine1.Location = new System.Drawing.Point(120, 9);
            this.lblMachine1.Name = "lblMachine1";
            this.lblMachine1.Size = new System.Drawing.Size(102, 16);
            this.lblMachine1.TabIndex = 30;
            this.lblMachine1.Text = "Remote Device";
            // 
            // txtMachine1
            // 
            this.txtMachine1.Location = new System.Drawing.Point(123, 28);
            this.txtMachine1.Name = "txtMachine1";
            this.txtMachine1.NumericValue = 0;
            this.txtMachine1.OriginalValue = 0;
            this.txtMachine1.Size = new System.Drawing.Size(90, 20);
            this.txtMachine1.TabIndex = 29;
            // 
            // lblConnectStatus
            // 
            this.lblConnectStatus.AutoSize = true;
            this.lblConnectStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectStatus.ForeColor = System.Drawing.Color.Maroon;
            this.lblConnectStatus.Location = new System.Drawing.Point(548, 13);
            this.lblConnectStatus.Name = "lblConnectStatus";
            this.lblConnectStatus.Size = new System.Drawing.Size(115, 16);
            this.lblConnectStatus.TabIndex = 27;
            this.lblConnectStatus.Text = "Connection Status";
            // 
            // cmdRetry
            // 
            this.cmdRetry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRetry.Location = new System.Drawing.Point(451, 3);
            this.cmdRetry.Name = "cmdRetry";
            this.cmdRetry.Size = new System.Drawing.Size(78, 36);
            this.cmdRetry.TabIndex = 28;
            this.cmdRetry.Text = "Retry";
            this.cmdRetry.UseVisualStyleBackColor = true;
            this.cmdRetry.Click += new System.EventHandler(this.cmdRetry_Click);
            // 
            // pnlMachine2
            // 
            this.pnlMachine2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlMachine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMachine2.Controls.Add(this.picMachine2);
            this.pnlMachine2.Controls.Add(this.txtMachType2);
            this.pnlMachine2.Controls.Add(this.lblMachType2);
            this.pnlMachine2.Controls.Add(this.lblMachine2);
            this.pnlMachine2.Controls.Add(this.txtMachine2);
            this.pnlMachine2.Location = new System.Drawing.Point(983, 220);
            this.pnlMachine2.Name = "pnlMachine2";
            this.pnlMachine2.Size = new System.Drawing.Size(230, 157);
            this.pnlMachine2.TabIndex = 32;
            // 
            // picMachine2
            // 
            this.picMachine2.Image = global::Mentor.Properties.Resources.Shuttle;
            this.picMachine2.Location = new System.Drawing.Point(-1, -1);
            this.picMachine2.Name = "picMachine2";
            this.picMachine2.Size = new System.Drawing.Size(115, 153);
            this.picMachine2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMachine2.TabIndex = 33;
            this.picMachine2.TabStop = false;
            // 
            // txtMachType2
            // 
            this.txtMachType2.Location = new System.Drawing.Point(123, 80);
            this.txtMachType2.Name = "txtMachType2";
            this.txtMachType2.NumericValue = 0;
            this.txtMachType2.OriginalValue = 0;
            this.txtMachType2.Size = new System.Drawing.Size(90, 20);
            this.txtMachType2.TabIndex = 32;
            // 
            // lblMachType2
            // 
            this.lblMachType2.AutoSize = true;
            this.lblMachType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachType2.Location = new System.Drawing.Point(120, 61);
            this.lblMachType2.Name = "lblMachType2";
            this.lblMachType2.Size = new System.Drawing.Size(86, 16);
            this.lblMachType2.TabIndex = 31;
            this.lblMachType2.Text = "Device Type";
            // 
            // lblMachine2
            // 
            this.lblMachine2.AutoSize = true;
            this.lblMachine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachine2.Location = new System.Drawing.Point(120, 9);
            this.lblMachine2.Name = "lblMachine2";
            this.lblMachine2.Size = new System.Drawing.Size(102, 16);
            this.lblMachine2.TabIndex = 30;
            this.lblMachine2.Text = "Remote Device";
            // 
            // txtMachine2
            // 
            this.txtMachine2.Location = new System.Drawing.Point(123, 28);
            this.txtMachine2.Name = "txtMachine2";
            this.txtMachine2.NumericValue = 0;
            this.txtMachine2.OriginalValue = 0;
            this.txtMachine2.Size = new System.Drawing.Size(90, 20);
            this.txtMachine2.TabIndex = 29;
            // 
            // pnlMachine3
            // 
            this.pnlMachine3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlMachine3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMachine3.Controls.Add(this.picMachine3);
            this.pnlMachine3.Controls.Add(this.txtMachType3);
            this.pnlMachine3.Controls.Add(this.lblMachType3);
            this.pnlMachine3.Controls.Add(this.lblMachine3);
            this.pnlMachine3.Controls.Add(this.txtMachine3);
            this.pnlMachine3.Location = new System.Drawing.Point(213, 398);
            this.pnlMachine3.Name = "pnlMachine3";
            this.pnlMachine3.Size = new System.Drawing.Size(119, 259);
            this.pnlMachine3.TabIndex = 33;
            // 
            // picMachine3
            // 
            this.picMachine3.Image = global::Mentor.Properties.Resources.Dryer;
            this.picMachine3.Location = new System.Drawing.Point(-1, -1);
            this.picMachine3.Name = "picMachine3";
            this.picMachine3.Size = new System.Drawing.Size(115, 153);
            this.picMachine3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMachine3.TabIndex = 33;
            this.picMachine3.TabStop = false;
            // 
            // txtMachType3
            // 
            this.txtMachType3.Location = new System.Drawing.Point(11, 226);
            this.txtMachType3.Name = "txtMachType3";
            this.txtMachType3.NumericValue = 0;
            this.txtMachType3.OriginalValue = 0;
            this.txtMachType3.Size = new System.Drawing.Size(90, 20);
            this.txtMachType3.TabIndex = 32;
            // 
            // lblMachType3
            // 
            this.lblMachType3.AutoSize = true;
            this.lblMachType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachType3.Location = new System.Drawing.Point(8, 207);
            this.lblMachType3.Name = "lblMachType3";
            this.lblMachType3.Size = new System.Drawing.Size(86, 16);
            this.lblMachType3.TabIndex = 31;
            this.lblMachType3.Text = "Device Type";
            // 
            // lblMachine3
            // 
            this.lblMachine3.AutoSize = true;
            this.lblMachine3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachine3.Location = new System.Drawing.Point(8, 155);
            this.lblMachine3.Name = "lblMachine3";
            this.lblMachine3.Size = new System.Drawing.Size(102, 16);
            this.lblMachine3.TabIndex = 30;
            this.lblMachine3.Text = "Remote Device";
            // 
            // txtMachine3
            // 
            this.txtMachine3.Location = new System.Drawing.Point(11, 174);
            this.txtMachine3.Name = "txtMachine3";
            this.txtMachine3.NumericValue = 0;
            this.txtMachine3.OriginalValue = 0;
            this.txtMachine3.Size = new System.Drawing.Size(90, 20);
            this.txtMachine3.TabIndex = 29;
            // 
            // pnlMachine4
            // 
            this.pnlMachine4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlMachine4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMachine4.Controls.Add(this.picMachine4);
            this.pnlMachine4.Controls.Add(this.txtMachType4);
            this.pnlMachine4.Controls.Add(this.lblMachType4);
            this.pnlMachine4.Controls.Add(this.lblMachine4);
            this.pnlMachine4.Controls.Add(this.txtMachine4);
            this.pnlMachine4.Location = new System.Drawing.Point(338, 398);
            this.pnlMachine4.Name = "pnlMachine4";
            this.pnlMachine4.Size = new System.Drawing.Size(119, 259);
            this.pnlMachine4.TabIndex = 34;
            // 
            // picMachine4
            // 
            this.picMachine4.Image = global::Mentor.Properties.Resources.Dryer;
            this.picMachine4.Location = new System.Drawing.Point(-1, -1);
            this.picMachine4.Name = "picMachine4";
            this.picMachine4.Size = new System.Drawing.Size(115, 153);
            this.picMachine4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMachine4.TabIndex = 33;
            this.picMachine4.TabStop = false;
            // 
            // txtMachType4
            // 
            this.txtMachType4.Location = new System.Drawing.Point(15, 226);
            this.txtMachType4.Name = "txtMachType4";
            this.txtMachType4.NumericValue = 0;
            this.txtMachType4.OriginalValue = 0;
            this.txtMachType4.Size = new System.Drawing.Size(90, 20);
            this.txtMachType4.TabIndex = 32;
            // 
            // lblMachType4
            // 
            this.lblMachType4.AutoSize = true;
            this.lblMachType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachType4.Location = new System.Drawing.Point(12, 207);
            this.lblMachType4.Name = "lblMachType4";
            this.lblMachType4.Size = new System.Drawing.Size(86, 16);
            this.lblMachType4.TabIndex = 31;
            this.lblMachType4.Text = "Device Type";
            // 
            // lblMachine4
            // 
            this.lblMachine4.AutoSize = true;
            this.lblMachine4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachine4.Location = new System.Drawing.Point(12, 155);
            this.lblMachine4.Name = "lblMachine4";
            this.lblMachine4.Size = new System.Drawing.Size(102, 16);
            this.lblMachine4.TabIndex = 30;
            this.lblMachine4.Text = "Remote Device";
            // 
            // txtMachine4
            // 
            this.txtMachine4.Location = new System.Drawing.Point(15, 174);
            this.txtMachine4.Name = "txtMachine4";
            this.txtMachine4.NumericValue = 0;
            this.txtMachine4.OriginalValue = 0;
            this.txtMachine4.Size = new System.Drawing.Size(90, 20);
            this.txtMachine4.TabIndex = 29;
            // 
            // pnlMachine5
            // 
            this.pnlMachine5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlMachine5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMachine5.Controls.Add(this.picMachine5);
            this.pnlMachine5.Controls.Add(this.txtMachType5);
            this.pnlMachine5.Controls.Add(this.lblMachType5);
            this.pnlMachine5.Controls.Add(this.lblMachine5);
            this.pnlMachine5.Controls.Add(this.txtMachine5);
            this.pnlMachine5.Location = new System.Drawing.Point(471, 398);
            this.pnlMachine5.Name = "pnlMachine5";
            this.pnlMachine5.Size = new System.Drawing.Size(119, 259);
            this.pnlMachine5.TabIndex = 35;
            // 
            // picMachine5
            // 
            this.picMachine5.Image = global::Mentor.Properties.Resources.Dryer;
            this.picMachine5.Location = new System.Drawing.Point(-1, -1);
            this.picMachine5.Name = "picMachine5";
            this.picMachine5.Size = new System.Drawing.Size(115, 153);
            this.picMachine5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMachine5.TabIndex = 33;
            this.picMachine5.TabStop = false;
            // 
            // txtMachType5
            // 
            this.txtMachType5.Location = new System.Drawing.Point(15, 226);
            this.txtMachType5.Name = "txtMachType5";
            this.txtMachType5.NumericValue = 0;
            this.txtMachType5.OriginalValue = 0;
            this.txtMachType5.Size = new System.Drawing.Size(90, 20);
            this.txtMachType5.TabIndex = 32;
            // 
            // lblMachType5
            // 
            this.lblMachType5.AutoSize = true;
            this.lblMachType5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachType5.Location = new System.Drawing.Point(12, 207);
            this.lblMachType5.Name = "lblMachType5";
            this.lblMachType5.Size = new System.Drawing.Size(86, 16);
            this.lblMachType5.TabIndex = 31;
            this.lblMachType5.Text = "Device Type";
            // 
            // lblMachine5
            // 
            this.lblMachine5.AutoSize = true;
            this.lblMachine5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachine5.Location = new System.Drawing.Point(12, 155);
            this.lblMachine5.Name = "lblMachine5";
            this.lblMachine5.Size = new System.Drawing.Size(102, 16);
            this.lblMachine5.TabIndex = 30;
            this.lblMachine5.Text = "Remote Device";
            // 
            // txtMachine5
            // 
            this.txtMachine5.Location = new System.Drawing.Point(15, 174);
            this.txtMachine5.Name = "txtMachine5";
            this.txtMachine5.NumericValue = 0;
            this.txtMachine5.OriginalValue = 0;
            this.txtMachine5.Size = new System.Drawing.Size(90, 20);
            this.txtMachine5.TabIndex = 29;
            // 
            // pnlMachine6
            // 
            this.pnlMachine6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlMachine6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMachine6.Controls.Add(this.picMachine6);
            this.pnlMachine6.Controls.Add(this.txtMachType6);
            this.pnlMachine6.Controls.Add(this.lblMachType6);
            this.pnlMachine6.Controls.Add(this.lblMachine6);
            this.pnlMachine6.Controls.Add(this.txtMachine6);
            this.pnlMachine6.Location = new System.Drawing.Point(596, 398);
            this.pnlMachine6.Name = "pnlMachine6";
            this.pnlMachine6.Size = new System.Drawing.Size(119, 259);
            this.pnlMachine6.TabIndex = 36;
            // 
            // picMachine6
            // 
            this.picMachine6.Image = global::Mentor.Properties.Resources.Dryer;
            this.picMachine6.Location = new System.Drawing.Point(-1, -1);
            this.picMachine6.Name = "picMachine6";
            this.picMachine6.Size = new System.Drawing.Size(115, 153);
            this.picMachine6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMachine6.TabIndex = 33;
            this.picMachine6.TabStop = false;
            // 
            // txtMachType6
            // 
            this.txtMachType6.Location = new System.Drawing.Point(15, 226);
            this.txtMachType6.Name = "txtMachType6";
            this.txtMachType6.NumericValue = 0;
            this.txtMachType6.OriginalValue = 0;
            this.txtMachType6.Size = new System.Drawing.Size(90, 20);
            this.txtMachType6.TabIndex = 32;
            // 
            // lblMachType6
            // 
            this.lblMachType6.AutoSize = true;
            this.lblMachType6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachType6.Location = new System.Drawing.Point(12, 207);
            this.lblMachType6.Name = "lblMachType6";
            this.lblMachType6.Size = new System.Drawing.Size(86, 16);
            this.lblMachType6.TabIndex = 31;
            this.lblMachType6.Text = "Device Type";
            // 
            // lblMachine6
            // 
            this.lblMachine6.AutoSize = true;
            this.lblMachine6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachine6.Location = new System.Drawing.Point(12, 155);
            this.lblMachine6.Name = "lblMachine6";
            this.lblMachine6.Size = new System.Drawing.Size(102, 16);
            this.lblMachine6.TabIndex = 30;
            this.lblMachine6.Text = "Remote Device";
            // 
            // txtMachine6
            // 
            this.txtMachine6.Location = new System.Drawing.Point(15, 174);
            this.txtMachine6.Name = "txtMachine6";
            this.txtMachine6.NumericValue = 0;
            this.txtMachine6.OriginalValue = 0;
            this.txtMachine6.Size = new System.Drawing.Size(90, 20);
            this.txtMachine6.TabIndex = 29;
            // 
            // pnlMachine7
            // 
            this.pnlMachine7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlMachine7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMachine7.Controls.Add(this.picMachine7);
            this.pnlMachine7.Controls.Add(this.txtMachType7);
            this.pnlMachine7.Controls.Add(this.lblMachType7);
            this.pnlMachine7.Controls.Add(this.lblMachine7);
            this.pnlMachine7.Controls.Add(this.txtMachine7);
            this.pnlMachine7.Location = new System.Drawing.Point(721, 398);
            this.pnlMachine7.Name = "pnlMachine7";
            this.pnlMachine7.Size = new System.Drawing.Size(119, 259);
            this.pnlMachine7.TabIndex = 37;
            // 
            // picMachine7
            // 
            this.picMachine7.Image = global::Mentor.Properties.Resources.Dryer;
            this.picMachine7.Location = new System.Drawing.Point(-1, -1);
            this.picMachine7.Name = "picMachine7";
            this.picMachine7.Size = new System.Drawing.Size(115, 153);
            this.picMachine7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMachine7.TabIndex = 33;
            this.picMachine7.TabStop = false;
            // 
            // txtMachType7
            // 
            this.txtMachType7.Location = new System.Drawing.Point(15, 226);
            this.txtMachType7.Name = "txtMachType7";
            this.txtMachType7.NumericValue = 0;
            this.txtMachType7.OriginalValue = 0;
            this.txtMachType7.Size = new System.Drawing.Size(90, 20);
            this.txtMachType7.TabIndex = 32;
            // 
            // lblMachType7
            // 
            this.lblMachType7.AutoSize = true;
            this.lblMachType7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachType7.Location = new System.Drawing.Point(12, 207);
            this.lblMachType7.Name = "lblMachType7";
            this.lblMachType7.Size = new System.Drawing.Size(86, 16);
            this.lblMachType7.TabIndex = 31;
            this.lblMachType7.Text = "Device Type";
            // 
            // lblMachine7
            // 
            this.lblMachine7.AutoSize = true;
            this.lblMachine7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachine7.Location = new System.Drawing.Point(12, 155);
            this.lblMachine7.Name = "lblMachine7";
            this.lblMachine7.Size = new System.Drawing.Size(102, 16);
            this.lblMachine7.TabIndex = 30;
            this.lblMachine7.Text = "Remote Device";
            // 
            // txtMachine7
            // 
            this.txtMachine7.Location = new System.Drawing.Point(15, 174);
            this.txtMachine7.Name = "txtMachine7";
            this.txtMachine7.NumericValue = 0;
            this.txtMachine7.OriginalValue = 0;
            this.txtMachine7.Size = new System.Drawing.Size(90, 20);
            this.txtMachine7.TabIndex = 29;
            // 
            // pnlMachine8
            // 
            this.pnlMachine8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlMachine8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMachine8.Controls.Add(this.picMachine8);
            this.pnlMachine8.Controls.Add(this.txtMachType8);
            this.pnlMachine8.Controls.Add(this.lblMachType8);
            this.pnlMachine8.Controls.Add(this.lblMachine8);
            this.pnlMachine8.Controls.Add(this.txtMachine8);
            this.pnlMachine8.Location = new System.Drawing.Point(842, 398);
            this.pnlMachine8.Name = "pnlMachine8";
            this.pnlMachine8.Size = new System.Drawing.Size(119, 259);
            this.pnlMachine8.TabIndex = 38;
            // 
            // picMachine8
            // 
            this.picMachine8.Image = global::Mentor.Properties.Resources.Dryer;
            this.picMachine8.Location = new System.Drawing.Point(-1, -1);
            this.picMachine8.Name = "picMachine8";
            this.picMachine8.Size = new System.Drawing.Size(115, 153);
            this.picMachine8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMachine8.TabIndex = 33;
            this.picMachine8.TabStop = false;
            // 
            // txtMachType8
            // 
            this.txtMachType8.Location = new System.Drawing.Point(15, 226);
            this.txtMachType8.Name = "txtMachType8";
            this.txtMachType8.NumericValue = 0;
            this.txtMachType8.OriginalValue = 0;
            this.txtMachType8.Size = new System.Drawing.Size(90, 20);
            this.txtMachType8.TabIndex = 32;
            // 
            // lblMachType8
            // 
            this.lblMachType8.AutoSize = true;
            this.lblMachType8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachType8.Location = new System.Drawing.Point(12, 207);
            this.lblMachType8.Name = "lblMachType8";
            this.lblMachType8.Size = new System.Drawing.Size(86, 16);
            this.lblMachType8.TabIndex = 31;
            this.lblMachType8.Text = "Device Type";
            // 
            // lblMachine8
            // 
            this.lblMachine8.AutoSize = true;
            this.lblMachine8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachine8.Location = new System.Drawing.Point(12, 155);
            this.lblMachine8.Name = "lblMachine8";
            this.lblMachine8.Size = new System.Drawing.Size(102, 16);
            this.lblMachine8.TabIndex = 30;
            this.lblMachine8.Text = "Remote Device";
            // 
            // txtMachine8
            // 
            this.txtMachine8.Location = new System.Drawing.Point(15, 174);
            this.txtMachine8.Name = "txtMachine8";
            this.txtMachine8.NumericValue = 0;
            this.txtMachine8.OriginalValue = 0;
            this.txtMachine8.Size = new System.Drawing.Size(90, 20);
            this.txtMachine8.TabIndex = 29;
            // 
            // pnlMachine9
            // 
            this.pnlMachine9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlMachine9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMachine9.Controls.Add(this.picMachine9);
            this.pnlMachine9.Controls.Add(this.txtMachType9);
            this.pnlMachine9.Controls.Add(this.lblMachType9);
            this.pnlMachine9.Controls.Add(this.lblMachine9);
            this.pnlMachine9.Controls.Add(this.txtMachine9);
            this.pnlMachine9.Enabled = false;
            this.pnlMachine9.Location = new System.Drawing.Point(1107, 398);
            this.pnlMachine9.Name = "pnlMachine9";
            this.pnlMachine9.Size = new System.Drawing.Size(119, 259);
            this.pnlMachine9.TabIndex = 39;
            this.pnlMachine9.Visible = false;
            // 
            // picMachine9
            // 
            this.picMachine9.Image = global::Mentor.Properties.Resources.Dryer;
            this.picMachine9.Location = new System.Drawing.Point(-1, -1);
            this.picMachine9.Name = "picMachine9";
            this.picMachine9.Size = new System.Drawing.Size(115, 153);
            this.picMachine9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMachine9.TabIndex = 33;
            this.picMachine9.TabStop = false;
            // 
            // txtMachType9
            // 
            this.txtMachType9.Location = new System.Drawing.Point(16, 226);
            this.txtMachType9.Name = "txtMachType9";
            this.txtMachType9.NumericValue = 0;
            this.txtMachType9.OriginalValue = 0;
            this.txtMachType9.Size = new System.Drawing.Size(90, 20);
            this.txtMachType9.TabIndex = 32;
            // 
            // lblMachType9
            // 
            this.lblMachType9.AutoSize = true;
            this.lblMachType9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachType9.Location = new System.Drawing.Point(13, 207);
            this.lblMachType9.Name = "lblMachType9";
            this.lblMachType9.Size = new System.Drawing.Size(86, 16);
            this.lblMachType9.TabIndex = 31;
            this.lblMachType9.Text = "Device Type";
            // 
            // lblMachine9
            // 
            this.lblMachine9.AutoSize = true;
            this.lblMachine9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMachine9.Location = new System.Drawing.Point(13, 155);
            this.lblMachine9.Name = "lblMachine9";
            this.lblMachine9.Size = new System.Drawing.Size(102, 16);
            this.lblMachine9.TabIndex = 30;
            this.lblMachine9.Text = "Remote Device";
            // 
            // txtMachine9
            // 
            this.txtMachine9.Location = new System.Drawing.Point(16, 174);
            this.txtMachine9.Name = "txtMachine9";
            this.txtMachine9.NumericValue = 0;
            this.txtMachine9.OriginalValue = 0;
            this.txtMachine9.Size = new System.Drawing.Size(90, 20);
            this.txtMachine9.TabIndex = 29;
            // 
            // pnlCamera
            // 
            this.pnlCamera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCamera.Controls.Add(this.txtIP);
            this.pnlCamera.Controls.Add(this.lblIP);
            this.pnlCamera.Controls.Add(this.chkCameraEnabled);
            this.pnlCamera.Location = new System.Drawing.Point(17, 81);
            this.pnlCamera.Name = "pnlCamera";
            this.pnlCamera.Size = new System.Drawing.Size(151, 110);
            this.pnlCamera.TabIndex = 40;
            // 
            // txtIP
            // 
            this.txtIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIP.Location = new System.Drawing.Point(10, 62);
            this.txtIP.MaxLength = 15;
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(122, 22);
            this.txtIP.TabIndex = 32;
            this.txtIP.TextChanged += new System.EventHandler(this.txtIP_TextChanged);
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIP.Location = new System.Drawing.Point(7, 43);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(125, 16);
            this.lblIP.TabIndex = 31;
            this.lblIP.Text = "Camera IP Address";
            // 
            // chkCameraEnabled
            // 
            this.chkCameraEnabled.AutoSize = true;
            this.chkCameraEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCameraEnabled.Location = new System.Drawing.Point(3, 10);
            this.chkCameraEnabled.Name = "chkCameraEnabled";
            this.chkCameraEnabled.Size = new System.Drawing.Size(129, 20);
            this.chkCameraEnabled.TabIndex = 0;
            this.chkCameraEnabled.Text = "Camera Enabled";
            this.chkCameraEnabled.UseVisualStyleBackColor = true;
            this.chkCameraEnabled.CheckedChanged += new System.EventHandler(this.chkCameraEnabled_CheckedChanged);
            // 
            // txtPort
            // 
            this.txtPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPort.Location = new System.Drawing.Point(372, 10);
            this.txtPort.MaximumValue = 65535;
            this.txtPort.MaxLength = 5;
            this.txtPort.Name = "txtPort";
            this.txtPort.OriginalDoubleValue = 0;
            this.txtPort.OriginalValue = 0;
            this.txtPort.Size = new System.Drawing.Size(47, 22);
            this.txtPort.TabIndex = 25;
            this.txtPort.TextChanged += new System.EventHandler(this.txtPort_TextChanged);
            // 
            // txtRemotePC
            // 
            this.txtRemotePC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemotePC.Location = new System.Drawing.Point(188, 10);
            this.txtRemotePC.Name = "txtRemotePC";
            this.txtRemotePC.Size = new System.Drawing.Size(131, 22);
            this.txtRemotePC.TabIndex = 23;
            this.txtRemotePC.TextChanged += new System.EventHandler(this.txtRemotePC_TextChanged);
            // 
            // lblLoadScoop
            // 
            this.lblLoadScoop.AutoSize = true;
            this.lblLoadScoop.Location = new System.Drawing.Point(17, 65);
            this.lblLoadScoop.Name = "lblLoadScoop";
            this.lblLoadScoop.Size = new System.Drawing.Size(65, 13);
            this.lblLoadScoop.TabIndex = 42;
            this.lblLoadScoop.Text = "Load Scoop";
            // 
            // pnlExtraCameras
            // 
            this.pnlExtraCameras.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlExtraCameras.Controls.Add(this.pnlCamera6);
            this.pnlExtraCameras.Controls.Add(this.pnlCamera5);
            this.pnlExtraCameras.Controls.Add(this.pnlCamera4);
            this.pnlExtraCameras.Controls.Add(this.pnlCamera3);
            this.pnlExtraCameras.Controls.Add(this.pnlCamera2);
            this.pnlExtraCameras.Controls.Add(this.pnlCamera1);
            this.pnlExtraCameras.Location = new System.Drawing.Point(190, 71);
            this.pnlExtraCameras.Name = "pnlExtraCameras";
            this.pnlExtraCameras.Size = new System.Drawing.Size(1032, 130);
            this.pnlExtraCameras.TabIndex = 43;
            // 
            // pnlCamera6
            // 
            this.pnlCamera6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCamera6.Controls.Add(this.txtIP6);
            this.pnlCamera6.Controls.Add(this.lblIP6);
            this.pnlCamera6.Controls.Add(this.chkCameraEnabled6);
            this.pnlCamera6.Location = new System.Drawing.Point(863, 8);
            this.pnlCamera6.Name = "pnlCamera6";
            this.pnlCamera6.Size = new System.Drawing.Size(151, 110);
            this.pnlCamera6.TabIndex = 46;
            // 
            // txtIP6
            // 
            this.txtIP6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIP6.Location = new System.Drawing.Point(10, 62);
            this.txtIP6.MaxLength = 15;
            this.txtIP6.Name = "txtIP6";
            this.txtIP6.Size = new System.Drawing.Size(122, 22);
            this.txtIP6.TabIndex = 32;
            // 
            // lblIP6
            // 
            this.lblIP6.AutoSize = true;
            this.lblIP6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIP6.Location = new System.Drawing.Point(7, 43);
            this.lblIP6.Name = "lblIP6";
            this.lblIP6.Size = new System.Drawing.Size(125, 16);
            this.lblIP6.TabIndex = 31;
            this.lblIP6.Text = "Camera IP Address";
            // 
            // chkCameraEnabled6
            // 
            this.chkCameraEnabled6.AutoSize = true;
            this.chkCameraEnabled6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCameraEnabled6.Location = new System.Drawing.Point(3, 10);
            this.chkCameraEnabled6.Name = "chkCameraEnabled6";
            this.chkCameraEnabled6.Size = new System.Drawing.Size(129, 20);
            this.chkCameraEnabled6.TabIndex = 0;
            this.chkCameraEnabled6.Text = "Camera Enabled";
            this.chkCameraEnabled6.UseVisualStyleBackColor = true;
            // 
            // pnlCamera5
            // 
            this.pnlCamera5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCamera5.Controls.Add(this.txtIP5);
            this.pnlCamera5.Controls.Add(this.lblIP5);
            this.pnlCamera5.Controls.Add(this.chkCameraEnabled5);
            this.pnlCamera5.Location = new System.Drawing.Point(691, 9);
            this.pnlCamera5.Name = "pnlCamera5";
            this.pnlCamera5.Size = new System.Drawing.Size(151, 110);
            this.pnlCamera5.TabIndex = 45;
            // 
            // txtIP5
            // 
            this.txtIP5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIP5.Location = new System.Drawing.Point(10, 62);
            this.txtIP5.MaxLength = 15;
            this.txtIP5.Name = "txtIP5";
            this.txtIP5.Size = new System.Drawing.Size(122, 22);
            this.txtIP5.TabIndex = 32;
            // 
            // lblIP5
            // 
            this.lblIP5.AutoSize = true;
            this.lblIP5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIP5.Location = new System.Drawing.Point(7, 43);
            this.lblIP5.Name = "lblIP5";
            this.lblIP5.Size = new System.Drawing.Size(125, 16);
            this.lblIP5.TabIndex = 31;
            this.lblIP5.Text = "Camera IP Address";
            // 
            // chkCameraEnabled5
            // 
            this.chkCameraEnabled5.AutoSize = true;
            this.chkCameraEnabled5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCameraEnabled5.Location = new System.Drawing.Point(3, 10);
            this.chkCameraEnabled5.Name = "chkCameraEnabled5";
            this.chkCameraEnabled5.Size = new System.Drawing.Size(129, 20);
            this.chkCameraEnabled5.TabIndex = 0;
            this.chkCameraEnabled5.Text = "Camera Enabled";
            this.chkCameraEnabled5.UseVisualStyleBackColor = true;
            // 
            // pnlCamera4
            // 
            this.pnlCamera4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCamera4.Controls.Add(this.txtIP4);
            this.pnlCamera4.Controls.Add(this.lblIP4);
            this.pnlCamera4.Controls.Add(this.chkCameraEnabled4);
            this.pnlCamera4.Location = new System.Drawing.Point(519, 9);
            this.pnlCamera4.Name = "pnlCamera4";
            this.pnlCamera4.Size = new System.Drawing.Size(151, 110);
            this.pnlCamera4.TabIndex = 44;
            // 
            // txtIP4
            // 
            this.txtIP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIP4.Location = new System.Drawing.Point(10, 62);
            this.txtIP4.MaxLength = 15;
            this.txtIP4.Name = "txtIP4";
            this.txtIP4.Size = new System.Drawing.Size(122, 22);
            this.txtIP4.TabIndex = 32;
            // 
            // lblIP4
            // 
            this.lblIP4.AutoSize = true;
            this.lblIP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIP4.Location = new System.Drawing.Point(7, 43);
            this.lblIP4.Name = "lblIP4";
            this.lblIP4.Size = new System.Drawing.Size(125, 16);
            this.lblIP4.TabIndex = 31;
            this.lblIP4.Text = "Camera IP Address";
            // 
            // chkCameraEnabled4
            // 
            this.chkCameraEnabled4.AutoSize = true;
            this.chkCameraEnabled4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCameraEnabled4.Location = new System.Drawing.Point(3, 10);
            this.chkCameraEnabled4.Name = "chkCameraEnabled4";
            this.chkCameraEnabled4.Size = new System.Drawing.Size(129, 20);
            this.chkCameraEnabled4.TabIndex = 0;
            this.chkCameraEnabled4.Text = "Camera Enabled";
            this.chkCameraEnabled4.UseVisualStyleBackColor = true;
            // 
            // pnlCamera3
            // 
            this.pnlCamera3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCamera3.Controls.Add(this.txtIP3);
            this.pnlCamera3.Controls.Add(this.lblIP3);
            this.pnlCamera3.Controls.Add(this.chkCameraEnabled3);
            this.pnlCamera3.Location = new System.Drawing.Point(352, 9);
            this.pnlCamera3.Name = "pnlCamera3";
            this.pnlCamera3.Size = new System.Drawing.Size(151, 110);
            this.pnlCamera3.TabIndex = 43;
            // 
            // txtIP3
            // 
            this.txtIP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIP3.Location = new System.Drawing.Point(10, 62);
            this.txtIP3.MaxLength = 15;
            this.txtIP3.Name = "txtIP3";
            this.txtIP3.Size = new System.Drawing.Size(122, 22);
            this.txtIP3.TabIndex = 32;
            // 
            // lblIP3
            // 
            this.lblIP3.AutoSize = true;
            this.lblIP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIP3.Location = new System.Drawing.Point(7, 43);
            this.lblIP3.Name = "lblIP3";
            this.lblIP3.Size = new System.Drawing.Size(125, 16);
            this.lblIP3.TabIndex = 31;
            this.lblIP3.Text = "Camera IP Address";
            // 
            // chkCameraEnabled3
            // 
            this.chkCameraEnabled3.AutoSize = true;
            this.chkCameraEnabled3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCameraEnabled3.Location = new System.Drawing.Point(3, 10);
            this.chkCameraEnabled3.Name = "chkCameraEnabled3";
            this.chkCameraEnabled3.Size = new System.Drawing.Size(129, 20);
            this.chkCameraEnabled3.TabIndex = 0;
            this.chkCameraEnabled3.Text = "Camera Enabled";
            this.chkCameraEnabled3.UseVisualStyleBackColor = true;
            // 
            // pnlCamera2
            // 
            this.pnlCamera2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCamera2.Controls.Add(this.txtIP2);
            this.pnlCamera2.Controls.Add(this.lblIP2);
            this.pnlCamera2.Controls.Add(this.chkCameraEnabled2);
            this.pnlCamera2.Location = new System.Drawing.Point(182, 9);
            this.pnlCamera2.Name = "pnlCamera2";
            this.pnlCamera2.Size = new System.Drawing.Size(151, 110);
            this.pnlCamera2.TabIndex = 42;
            // 
            // txtIP2
            // 
            this.txtIP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIP2.Location = new System.Drawing.Point(10, 62);
            this.txtIP2.MaxLength = 15;
            this.txtIP2.Name = "txtIP2";
            this.txtIP2.Size = new System.Drawing.Size(122, 22);
            this.txtIP2.TabIndex = 32;
            // 
            // lblIP2
            // 
            this.lblIP2.AutoSize = true;
            this.lblIP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIP2.Location = new System.Drawing.Point(7, 43);
            this.lblIP2.Name = "lblIP2";
            this.lblIP2.Size = new System.Drawing.Size(125, 16);
            this.lblIP2.TabIndex = 31;
            this.lblIP2.Text = "Camera IP Address";
            // 
            // chkCameraEnabled2
            // 
            this.chkCameraEnabled2.AutoSize = true;
            this.chkCameraEnabled2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCameraEnabled2.Location = new System.Drawing.Point(3, 10);
            this.chkCameraEnabled2.Name = "chkCameraEnabled2";
            this.chkCameraEnabled2.Size = new System.Drawing.Size(129, 20);
            this.chkCameraEnabled2.TabIndex = 0;
            this.chkCameraEnabled2.Text = "Camera Enabled";
            this.chkCameraEnabled2.UseVisualStyleBackColor = true;
            // 
            // pnlCamera1
            // 
            this.pnlCamera1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCamera1.Controls.Add(this.txtIP1);
            this.pnlCamera1.Controls.Add(this.lblIP1);
            this.pnlCamera1.Controls.Add(this.chkCameraEnabled1);
            this.pnlCamera1.Location = new System.Drawing.Point(9, 8);
            this.pnlCamera1.Name = "pnlCamera1";
            this.pnlCamera1.Size = new System.Drawing.Size(151, 110);
            this.pnlCamera1.TabIndex = 41;
            // 
            // txtIP1
            // 
            this.txtIP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIP1.Location = new System.Drawing.Point(10, 62);
            this.txtIP1.MaxLength = 15;
            this.txtIP1.Name = "txtIP1";
            this.txtIP1.Size = new System.Drawing.Size(122, 22);
            this.txtIP1.TabIndex = 32;
            // 
            // lblIP1
            // 
            this.lblIP1.AutoSize = true;
            this.lblIP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIP1.Location = new System.Drawing.Point(7, 43);
            this.lblIP1.Name = "lblIP1";
            this.lblIP1.Size = new System.Drawing.Size(125, 16);
            this.lblIP1.TabIndex = 31;
            this.lblIP1.Text = "Camera IP Address";
            // 
            // chkCameraEnabled1
            // 
            this.chkCameraEnabled1.AutoSize = true;
            this.chkCameraEnabled1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCameraEnabled1.Location = new System.Drawing.Point(3, 10);
            this.chkCameraEnabled1.Name = "chkCameraEnabled1";
            this.chkCameraEnabled1.Size = new System.Drawing.Size(129, 20);
            this.chkCameraEnabled1.TabIndex = 0;
            this.chkCameraEnabled1.Text = "Camera Enabled";
            this.chkCameraEnabled1.UseVisualStyleBackColor = true;
            // 
            // lblExtMonitor
            // 
            this.lblExtMonitor.AutoSize = true;
            this.lblExtMonitor.Location = new System.Drawing.Point(194, 58);
            this.lblExtMonitor.Name = "lblExtMonitor";
            this.lblExtMonitor.Size = new System.Drawing.Size(69, 13);
            this.lblExtMonitor.TabIndex = 44;
            this.lblExtMonitor.Text = "Extra Monitor";
            // 
            // txtNamesDB
            // 
            this.txtNamesDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNamesDB.Location = new System.Drawing.Point(129, 9);
            this.txtNamesDB.Name = "txtNamesDB";
            this.txtNamesDB.Size = new System.Drawing.Size(236, 22);
            this.txtNamesDB.TabIndex = 46;
            // 
            // lblNamesDB
            // 
            this.lblNamesDB.AutoSize = true;
            this.lblNamesDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNamesDB.Location = new System.Drawing.Point(9, 12);
            this.lblNamesDB.Name = "lblNamesDB";
            this.lblNamesDB.Size = new System.Drawing.Size(115, 16);
            this.lblNamesDB.TabIndex = 45;
            this.lblNamesDB.Text = "Names Database";
            // 
            // pnlRemMildata
            // 
            this.pnlRemMildata.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlRemMildata.Controls.Add(this.cmdRetry);
            this.pnlRemMildata.Controls.Add(this.lblConnectStatus);
            this.pnlRemMildata.Controls.Add(this.txtPort);
            this.pnlRemMildata.Controls.Add(this.lblRemotePort);
            this.pnlRemMildata.Controls.Add(this.txtRemotePC);
            this.pnlRemMildata.Controls.Add(this.lblRemotePC);
            this.pnlRemMildata.Location = new System.Drawing.Point(2, 5);
            this.pnlRemMildata.Name = "pnlRemMildata";
            this.pnlRemMildata.Size = new System.Drawing.Size(692, 50);
            this.pnlRemMildata.TabIndex = 47;
            // 
            // pnlNamesDB
            // 
            this.pnlNamesDB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlNamesDB.Controls.Add(this.cmdBrowse);
            this.pnlNamesDB.Controls.Add(this.txtNamesDB);
            this.pnlNamesDB.Controls.Add(this.lblNamesDB);
            this.pnlNamesDB.Location = new System.Drawing.Point(707, 5);
            this.pnlNamesDB.Name = "pnlNamesDB";
            this.pnlNamesDB.Size = new System.Drawing.Size(499, 50);
            this.pnlNamesDB.TabIndex = 48;
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBrowse.Location = new System.Drawing.Point(387, 5);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new System.Drawing.Size(78, 36);
            this.cmdBrowse.TabIndex = 47;
            this.cmdBrowse.Text = "Browse";
            this.cmdBrowse.UseVisualStyleBackColor = true;
            this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
            // 
            // pnlCameraPress
            // 
            this.pnlCameraPress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCameraPress.Controls.Add(this.txtIPPress);
            this.pnlCameraPress.Controls.Add(this.lblIPPress);
            this.pnlCameraPress.Controls.Add(this.chkCameraEnabledPress);
            this.pnlCameraPress.Location = new System.Drawing.Point(967, 441);
            this.pnlCameraPress.Name = "pnlCameraPress";
            this.pnlCameraPress.Size = new System.Drawing.Size(151, 110);
            this.pnlCameraPress.TabIndex = 49;
            // 
            // txtIPPress
            // 
            this.txtIPPress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIPPress.Location = new System.Drawing.Point(10, 62);
            this.txtIPPress.MaxLength = 15;
            this.txtIPPress.Name = "txtIPPress";
            this.txtIPPress.Size = new System.Drawing.Size(122, 22);
            this.txtIPPress.TabIndex = 32;
            // 
            // lblIPPress
            // 
            this.lblIPPress.AutoSize = true;
            this.lblIPPress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIPPress.Location = new System.Drawing.Point(7, 43);
            this.lblIPPress.Name = "lblIPPress";
            this.lblIPPress.Size = new System.Drawing.Size(125, 16);
            this.lblIPPress.TabIndex = 31;
            this.lblIPPress.Text = "Camera IP Address";
            // 
            // chkCameraEnabledPress
            // 
            this.chkCameraEnabledPress.AutoSize = true;
            this.chkCameraEnabledPress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCameraEnabledPress.Location = new System.Drawing.Point(3, 10);
            this.chkCameraEnabledPress.Name = "chkCameraEnabledPress";
            this.chkCameraEnabledPress.Size = new System.Drawing.Size(129, 20);
            this.chkCameraEnabledPress.TabIndex = 0;
            this.chkCameraEnabledPress.Text = "Camera Enabled";
            this.chkCameraEnabledPress.UseVisualStyleBackColor = true;
            // 
            // lblPress
            // 
            this.lblPress.AutoSize = true;
            this.lblPress.Location = new System.Drawing.Point(967, 425);
            this.lblPress.Name = "lblPress";
            this.lblPress.Size = new System.Drawing.Size(33, 13);
            this.lblPress.TabIndex = 50;
            this.lblPress.Text = "Press";
            // 
            // frmConfigDisplays
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1226, 671);
            this.ControlBox = false;
            this.Controls.Add(this.lblPress);
            this.Controls.Add(this.pnlCameraPress);
            this.Controls.Add(this.pnlNamesDB);
            this.Controls.Add(this.pnlRemMildata);
            this.Controls.Add(this.lblExtMonitor);
            this.Controls.Add(this.pnlExtraCameras);
            this.Controls.Add(this.lblLoadScoop);
            this.Controls.Add(this.pnlCamera);
            this.Controls.Add(this.pnlMachine9);
            this.Controls.Add(this.pnlMachine8);
            this.Controls.Add(this.pnlMachine7);
            this.Controls.Add(this.pnlMachine6);
            this.Controls.Add(this.pnlMachine5);
            this.Controls.Add(this.pnlMachine4);
            this.Controls.Add(this.pnlMachine3);
            this.Controls.Add(this.pnlMachine2);
            this.Controls.Add(pnlCBW);
            this.Controls.Add(this.pnlPressDisplay);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigDisplays";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remote Display Options";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmConfigDisplays_Load);
            ((System.ComponentModel.ISupportInitialize)(picRing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picLastMod)).EndInit();
            pnlCBW.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(picScoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picFirstMod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picMods)).EndInit();
            this.pnlPressDisplay.ResumeLayout(false);
            this.pnlPressDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine1)).EndInit();
            this.pnlMachine2.ResumeLayout(false);
            this.pnlMachine2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine2)).EndInit();
            this.pnlMachine3.ResumeLayout(false);
            this.pnlMachine3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine3)).EndInit();
            this.pnlMachine4.ResumeLayout(false);
            this.pnlMachine4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine4)).EndInit();
            this.pnlMachine5.ResumeLayout(false);
            this.pnlMachine5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine5)).EndInit();
            this.pnlMachine6.ResumeLayout(false);
            this.pnlMachine6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine6)).EndInit();
            this.pnlMachine7.ResumeLayout(false);
            this.pnlMachine7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine7)).EndInit();
            this.pnlMachine8.ResumeLayout(false);
            this.pnlMachine8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine8)).EndInit();
            this.pnlMachine9.ResumeLayout(false);
            this.pnlMachine9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMachine9)).EndInit();
            this.pnlCamera.ResumeLayout(false);
            this.pnlCamera.PerformLayout();
            this.pnlExtraCameras.ResumeLayout(false);
            this.pnlCamera6.ResumeLayout(false);
            this.pnlCamera6.PerformLayout();
            this.pnlCamera5.ResumeLayout(false);
            this.pnlCamera5.PerformLayout();
            this.pnlCamera4.ResumeLayout(false);
            this.pnlCamera4.PerformLayout();
            this.pnlCamera3.ResumeLayout(false);
            this.pnlCamera3.PerformLayout();
            this.pnlCamera2.ResumeLayout(false);
            this.pnlCamera2.PerformLayout();
            this.pnlCamera1.ResumeLayout(false);
            this.pnlCamera1.PerformLayout();
            this.pnlRemMildata.ResumeLayout(false);
            this.pnlRemMildata.PerformLayout();
            this.pnlNamesDB.ResumeLayout(false);
            this.pnlNamesDB.PerformLayout();
            this.pnlCameraPress.ResumeLayout(false);
            this.pnlCameraPress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

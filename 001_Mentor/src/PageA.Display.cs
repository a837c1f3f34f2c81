/*
 * Builds and refreshes the main machine page of a Windows Forms program that shows a controller's
 * live state. DrawPageA lays out module, storage, tank, camera and label controls from Config, and
 * ReDrawPageA removes the old module and storage panels and resets cached states before calling
 * it. InitComm opens the port and reads the first data; InitializeBoard then pushes configuration
 * and lookup data to the controller. FillInPageA reads the latest values in CBWData.data and
 * passes them to a chain of FillIn helpers. Many helpers compare each reading with a cached
 * Current* field and reassign an image only when it changes. ExitApp and RestartApp stop the
 * timers, save data, close the port and end the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
using System.Xml.Linq;
using AxAXISMEDIACONTROLLib;
using Ionic.Zip;
using System.ServiceModel;
using System.Data.SqlClient;

namespace Mentor
{
    public partial class PageA : Form
    {
        public void DrawPageA()                              // Draws PageA from scratch.
        {
            SuspendLayout();                                 // Suspend repainting
            // The form stays disabled until the end of the method, so clicks cannot reach controls
            // that are only partly rebuilt; the last line turns it back on.
            Enabled = false;

                BackColor = Config.BackColor;

            // Any extra camera window from an earlier draw is closed and a new one is created on
            // every call; the new one is shown further down only if some extra camera is enabled.
            if (ExtraCameraFormIsUp) ExtraCameraForm.Close();
            ExtraCameraForm = new frmExtraCameras();

            FillInText();
            FillInMenus();

            // Module and storage panels are rebuilt only when RedrawModules is set. The flag is
            // cleared near the end of this method, so later calls keep the existing panels.
            // ReDrawPageA removes the old panels before this point when the flag is set.
            if (Config.RedrawModules)
            {
                Module = new ModuleClass(this);              
                for (int i = 0; i < Config.hconfig.NumOfModules; i++)
                    Module.AddNewPanel();                // Add modules

                // The discharge ring sits 72 pixels further right for each module after the first.
                // Example: 4 modules gives 3 * 72 + 379 = 595.
                DischRingPicBox.Left = (Config.hconfig.NumOfModules - 1) * 72 + 379;

                Storage = new StorageClass(this);            

                for (int i = 0; i < Config.hconfig.NumOfStorage; i++)
                    Storage.AddNewPanel(false);          // Add storage channels

                // The belt channel is added after all regular storage channels, so it is the last
                // storage panel; FillInIntermediateBelt depends on this when it reads
                // Storage[Storage.Count - 1].
                if (Config.IntermediateBelt != 0) Storage.AddNewPanel(true);  // Add intermediate belt channel

                // LoadSys values 0, 1 and 6 take the conwa layout. Example: 5 storage channels
                // puts the panel at 5 * 68 + 270 = 610, and 746 with an intermediate belt; the
                // formula label then goes 75 pixels to the right of that.
                if ((Config.hconfig.LoadSys == 0) || (Config.hconfig.LoadSys == 1) || (Config.hconfig.LoadSys == 6))
                {
                    // If conwa loading machine, put conwa weight panel next to last storage channel.
                    pnlConwaEnd.Left = (Config.hconfig.NumOfStorage * 68) + 270;
                    // The extra 136 pixels are two 68-pixel channel widths, making room for the
                    // belt channel added above.
                    if (Config.IntermediateBelt != 0) pnlConwaEnd.Left += 136;
                    pnlConwaEnd.Visible = true;
                    lblConwaWt.Visible = true;
                    txtActualWeight.Visible = false;
                    lblStorFormula.Left = pnlConwaEnd.Left + 75;
                }
                else
                {
                    // Conwa is not attached to the machine, so hide conwa weight information and
                    // show manual data entry field for actual weight.
                    pnlConwaEnd.Visible = false;
                    lblConwaWt.Visible = false;
                    txtActualWeight.Visible = true;
                    // Without the conwa panel, the label follows the last channel directly.
                    // Example: 5 storage channels gives 5 * 68 + 274 = 614.
                    lblStorFormula.Left = (Config.hconfig.NumOfStorage * 68) + 274;                    
                    if (Config.IntermediateBelt != 0) lblStorFormula.Left += 136;
                }
                // The customer and weight labels share the formula label's left edge, so all three
                // line up in either layout.
                lblStorCustomer.Left = lblStorFormula.Left;
                lblStorWeight.Left = lblStorFormula.Left;
                // Valve and drain data is sent after the new module panels exist.
                Module.SendValveAndDrainInfo();
                // Pulse-flow data is filled in only when the NumPulseFlow constant is above zero.
                if (Config.Constants[(int)ConstList.NumPulseFlow] > 0)
                {
                    PulseFlowInfo.FillInPulseFlowInfo();
                    PulseFlowInfo.FillInModValveData();  
                }
            }

            // The add and delete bag buttons are shown and enabled only for LoadSys 4 or 5, and
            // never in Mildata mode.
            if (((Config.hconfig.LoadSys == 4) || (Config.hconfig.LoadSys == 5)) && !Config.MildataMode)
            {
                // Show "Add" and "Delete" bag buttons for EWD/VMB loading machines.
                cmdAddBag.Visible = true;
                cmdDeleteBag.Visible = true;
                cmdAddBag.Enabled = true;
                cmdDeleteBag.Enabled = true;
            }
            else
            {
                // Hide "Add" and "Delete" bag buttons for conwa loading machines.
                cmdAddBag.Visible = false;
                cmdDeleteBag.Visible = false;
                cmdAddBag.Enabled = false;
                cmdDeleteBag.Enabled = false;
            }

            // A value of -1 means the wash tank has no water source, so no fill valve image is
            // set; FillInReuseTank checks the same value before it updates this image.
            if (ReuseTankWaterSource != -1)
                pnlPFTankFillValve.BackgroundImage = Module.ValveGraphic(ReuseTankWaterSource, 0);      // Draw the fill valve for the wash tank (closed).

            if (Config.NoReuse != 0)
            {
                // The wash tank is not used on this machine, so remove all wash tank graphics.
                pnlPFTank.Visible = false;
                pnlPFTankFillValve.Visible = false;
            }
            else
            {
                // This machine uses the wash tank, so make sure the wash tank graphics are visible.
                pnlPFTank.Visible = true;
                pnlPFTankFillValve.Visible = true;
            }

            // Only a PulseFlow value of exactly 1 selects the scoop image; every other value,
            // including other non-zero ones, uses ScoopNoPF.
            if (Config.PulseFlow == 1) pnlScoop.BackgroundImage = Mentor.Properties.Resources.scoop;
            else pnlScoop.BackgroundImage = Mentor.Properties.Resources.ScoopNoPF;

            if (Config.CameraEnabled)
            {
                // Starts an MJPEG stream from the camera's CGI video path at Config.CameraIP. Any
                // exception from the camera control is swallowed so the rest of the page still
                // draws.
                try
                {
                    pnlCamera.Visible = true;
                    Camera.MediaType = "mjpeg";
                    Camera.MediaUsername = "root";
                    Camera.MediaPassword = "root";
                    Camera.MediaURL = "http://" + Config.CameraIP + "/axis-cgi/mjpg/video.cgi";
                    Camera.AutoStart = true;
                    Camera.Play();
                }
                catch
                {
                }
            }
            else
            {
                // The stream is stopped and its URL cleared, ignoring any errors. The panel is
                // hidden outside the try block, so it is hidden even when stopping fails.
                try
                {
                    Camera.AutoStart = false;
                    Camera.Stop();
                    Camera.MediaURL = "";
                }
                catch
                {
                }
                pnlCamera.Visible = false;
            }
            // The second camera follows the same start and stop pattern, using Config.Camera2IP
            // and its own panel.
            if (Config.CameraEnabled2)
            {
                try
                {
                    pnlCamera2.Visible = true;
                    Camera2.MediaType = "mjpeg";
                    Camera2.MediaUsername = "root";
                    Camera2.MediaPassword = "root";
                    Camera2.MediaURL = "http://" + Config.Camera2IP + "/axis-cgi/mjpg/video.cgi";
                    Camera2.AutoStart = true;
                    Camera2.Play();
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    Camera2.AutoStart = false;
                    Camera2.Stop();
                    Camera2.MediaURL = "";
                }
                catch
                {
                }
                pnlCamera2.Visible = false;
            }
            // The extra camera window opens if any of the NUMBER_OF_EXTRA_CAMERAS flags is set.
            // Setting ExtraCameraFormIsUp lets the next DrawPageA close it before creating a
            // replacement.
            bool StartExtraCameraForm = false;
            for (int count = 0; count < Config.NUMBER_OF_EXTRA_CAMERAS; count++)
                if (Config.ExtraCameraEnabled[count]) StartExtraCameraForm = true;
            if (StartExtraCameraForm)
            {
                ExtraCameraForm.Show();
                ExtraCameraFormIsUp = true;
            }

            // The pH label on the module panels is shown only when at least one pH meter is
            // configured.
            if (Config.Constants[(int)Config.Constant.cPhMeters] > 0) lblModPh.Visible = true;
            else lblModPh.Visible = false;

            // The post-wash panel sits 72 pixels further right per extra module, and the LDI
            // picture sits 168 pixels to the right of it. Example: 4 modules gives 591 and 759.
            if (Config.hconfig.NumOfPostWash > 0)
            {
                pnlPostWash.Visible = true;
                pnlPostWash.Left = (Config.hconfig.NumOfModules - 1) * 72 + 375;
                picPressLDI.Left = pnlPostWash.Left + 168;
            }
            else
            {
                pnlPostWash.Visible = false;
                picPressLDI.Visible = false;
            }
            // This line requires RemoteMachine to exist already with a panel at index 0, as set up
            // by DrawMildataDisplays. Example: 4 modules puts it at 3 * 72 + 625 = 841.
            RemoteMachine[0].Left = (Config.hconfig.NumOfModules - 1) * 72 + 625;
            // With no second tank, or when Constants[CNDCT] is 0, the labels switch on cumulatively.
            // A value of 1 or more shows the pulse-flow label, 2 or more adds the press label, and
            // 3 or more adds the fresh label.
            if ((Config.SecondPFTank == 0) || (Config.Constants[Config.CNDCT] == 0))
            {
                lblFreshConductivity2.Visible = false;
                lblFreshCondUnits2.Visible = false;

                if (Config.Constants[Config.CNDCT] < 3) 
                {
                    lblFreshConductivity.Visible = false;
                    lblFreshCondUnits.Visible = false;
                }
                else
                {
                    lblFreshConductivity.Visible = true;
                    lblFreshCondUnits.Visible = true;
                }
                if (Config.Constants[Config.CNDCT] < 2)
                {
                    lblPressConductivity.Visible = false;
                    lblPressCondUnits.Visible = false;
                }
                else
                {
                    lblPressConductivity.Visible = true;
                    lblPressCondUnits.Visible = true;
                }

                if (Config.Constants[Config.CNDCT] < 1)
                {
                    lblPFConductivity.Visible = false;
                    lblPFCondUnits.Visible = false;
                }
                else
                {
                    lblPFConductivity.Visible = true;
                    lblPFCondUnits.Visible = true;
                }

            }
            else
            {
                // This branch runs only when both a second tank is present and CNDCT is non-zero.
                // The pulse-flow label is hidden and the press label is always shown. Example:
                // SecondPFTank 1 and CNDCT 2 shows the press label and the second fresh label
                // pair; CNDCT 1 shows only the press label.
                lblPFConductivity.Visible = false;
                lblPFCondUnits.Visible = false;
                lblPressConductivity.Visible = true;
                lblPressCondUnits.Visible = true;
                if (Config.Constants[Config.CNDCT] > 1)
                {
                    if (Config.SecondPFTank == 0)
                    {
                        lblFreshConductivity.Visible = true;
                        lblFreshCondUnits.Visible = true;
                        lblFreshConductivity2.Visible = false;
                        lblFreshCondUnits2.Visible = false;
                    }
                    else
                    {
                        lblFreshConductivity2.Visible = true;
                        lblFreshCondUnits2.Visible = true;
                        lblFreshConductivity.Visible = false;
                        lblFreshCondUnits.Visible = false;
                    }
                }
                else
                {
                    lblFreshConductivity.Visible = false;
                    lblFreshCondUnits.Visible = false;
                    lblFreshConductivity2.Visible = false;
                    lblFreshCondUnits2.Visible = false;
                }
            }

            // Both reuse temperature labels, actual and desired, are shown only when ReuseTemp is
            // non-zero; FillInReuseTank writes their text.
            if (Config.hconfig.ReuseTemp == 0)
            {
                lblReuseATemp.Visible = false;
                lblReuseDTemp.Visible = false;
            }
            else
            {
                lblReuseATemp.Visible = true;
                lblReuseDTemp.Visible = true;
            }

            // With EnableGoods on, slot 0 holds a goods number instead of a formula number. Either
            // way the text box gets the number and the label gets the name looked up through a
            // ushort cast.
            if (Config.EnableGoods != 0)
            {
                int Goods = CakeData.GetGoods(0);
                lblFormulaInName.Text = CakeData.GetGoodsName((ushort)Goods);
                txtFormulaIn.Text = Goods.ToString();
            }
            else
            {
                int Formula = CakeData.GetFormula(0);
                lblFormulaInName.Text = CakeData.GetFormulaName((ushort)Formula);
                txtFormulaIn.Text = Formula.ToString();
            }
            // The formula entry can be edited only when RemSoilSel is 0 and Miltrac is not 2;
            // otherwise the value can only be viewed.
            if ((Config.hconfig.RemSoilSel == 0) && (Config.hconfig.Miltrac != 2))
                txtFormulaIn.Enabled = true;
            else
                txtFormulaIn.Enabled = false;

            // The customer entry follows the same rule, using RemCustSel in place of RemSoilSel.
            int Customer = CakeData.GetCustomer(0);
            txtCustomerIn.Text = Customer.ToString();
            lblCustomerInName.Text = CakeData.GetCustomerName((ushort)Customer);
            if ((Config.hconfig.RemCustSel == 0) && (Config.hconfig.Miltrac != 2))
                txtCustomerIn.Enabled = true;
            else
                txtCustomerIn.Enabled = false;

            // When employee entry is on, the operator fields and employee list picture are shown
            // and filled from slot 0; when it is off, they are all hidden and disabled.
            if (Config.EmployeeEntry != 0)
            {
                lblOperator.Visible = true;
                txtOperator.Visible = true;
                txtOperator.Enabled = true;
                lblOperatorName.Visible = true;
                picEmployeeList.Visible = true;
                picEmployeeList.Enabled = true;
                int Employee = CakeData.GetEmployee(0);
                txtOperator.Text = Employee.ToString();
                lblOperatorName.Text = CakeData.GetEmployeeName((ushort)Employee);
            }
            else
            {
                lblOperator.Visible = false;
                txtOperator.Visible = false;
                txtOperator.Enabled = false;
                lblOperatorName.Visible = false;
                picEmployeeList.Enabled = false;
                picEmployeeList.Visible = false;
            }

            // A positive ManualWeight makes the weight box editable. Otherwise it is only made
            // read-only, and its Enabled state is left as it was.
            if (Config.hconfig.ManualWeight > 0)
            {
                txtActualWeight.ReadOnly = false;
                txtActualWeight.Enabled = true;
            }
            else
                txtActualWeight.ReadOnly = true;

            // The calibrate picture is available only for LoadSys 1, 3, 5 and 6.
            if ((Config.hconfig.LoadSys == 1)
                || (Config.hconfig.LoadSys == 3)
                || (Config.hconfig.LoadSys == 5)
                || (Config.hconfig.LoadSys == 6))
            {
                picCalibrate.Visible = true;
                picCalibrate.Enabled = true;
            }
            else
            {
                picCalibrate.Visible = false;
                picCalibrate.Enabled = false;
            }

            // The water key is filled only when modules were rebuilt on this call. Pump names are
            // filled for any non-zero PulseFlow value.
            if (Config.RedrawModules)
                FillInWaterKey();
            ShowRemoteDisplays();
            if (Config.PulseFlow != 0)
                FillInPumpNames();


            // When the fresh tank panel is shown, the wash tank fill valve moves to (132, 480);
            // otherwise it sits at (160, 450).
            if (Config.SecondPFTank != 0)
            {
                pnlPFFreshTank.Visible = true;
                pnlPFTankFillValve.Location = new Point(132, 480);
            }
            else
            {
                pnlPFFreshTank.Visible = false;
                pnlPFTankFillValve.Location = new Point(160, 450);
            }

            // Clearing the flag makes later DrawPageA and ReDrawPageA calls keep the current
            // module and storage panels until something sets it again.
            Config.RedrawModules = false;

            // Layout resumes only after every control has been positioned. The form is activated
            // and only then re-enabled.
            ResumeLayout();                                  // Resume display updating
            this.Activate();
            Enabled = true;
        }

        public void DrawMildataDisplays()
        {
            // A new RemoteMachineClass is created inside pnlRemoteDisplays, and AddNewPanel is
            // called NUMBER_OF_DISPLAYS - 1 times. Example: 8 displays gives 7 calls.
            RemoteMachine = new RemoteMachineClass(this, pnlRemoteDisplays);
            for (int i = 1; i < RemoteMildata.NUMBER_OF_DISPLAYS; i++)  // Add possibility for 8 remote displays
                RemoteMachine.AddNewPanel();                 // Add remote displays
        }
        public void ReDrawPageA()        // Redraws PageA.  Generally called when the user returns to PageA from Configuration or when the config is changed.
        {
            if (Config.RedrawModules)
            {
                // The counts are saved before the loops because each Remove lowers Count; each
                // loop calls Remove once for every panel that existed.
                int ModuleCount = Module.Count;
                int StorageCount = Storage.Count;
                for (int count = ModuleCount - 1; count >= 0; count--)
                    Module.Remove();                          // Remove all the modules

                for (int count = StorageCount - 1; count >= 0; count--)
                    Storage.Remove();                         // Remove all the storage channels

                // Clear other variables that are used to draw graphics
                for (int count = 0; count < 16; count++)
                {
                    // Levels and drains are always stored as 0 or 1, so 255 cannot match a
                    // reading. The first FillInPageA after the redraw therefore redraws every
                    // module. Only the first 16 entries are reset.
                    CurrentWaterLevel[count] = 255;
                    CurrentSteaming[count] = 255;
                    CurrentDrain[count] = 255;
                }
                // These values are ordinary states, not sentinels. Example: if the tank level
                // reads 1 on the next tick, FillInReuseTank sees no change and does not set the
                // tank image.
                CurrentTankLevel = 1;
                CurrentTankFillStatus = 0;
                CurrentEyeState = 0;
            }
            // All seven WaterUsed flags are cleared before the page is drawn again.
            for (int count = 0; count < 7; count++) Config.WaterUsed[count] = false;

            // The language is read from Constants before the main-page text is filled in, so a
            // language change in the configuration appears on this redraw.
            Config.CurrentLanguage = (Language.Languages)Config.Constants[(int)Config.ConstantValues.Language];
            Language.FillInMainPageText();

            DrawPageA();                                     // Redraw everything on PageA
        }

        private void InitComm()          // Initialize communications
        {
            // Nothing is opened once shutdown has begun. An open port is closed first, so OpenPort
            // always starts from a closed port.
            if (ShuttingDown) return;
            if (ProcComm.PortOpen) ProcComm.Close();
            ProcComm.OpenPort(Config.SimulatorMode);         // Open port to machine
            // If the first open fails, the code waits 500 ms before the second OpenPort call.
            if (!ProcComm.PortOpen) Thread.Sleep(500);

            ProcComm.OpenPort(Config.SimulatorMode);         // Try again
            // If the port is still closed, the splash window is closed and errors from closing it
            // are ignored. The error message and ExitApp are skipped when ProcComm is already
            // shutting down.
            if (!ProcComm.PortOpen)
            {
                SplashFormIsUp = false;
                try
                {
                    SplashForm.Close();
                }
                catch
                {
                }
                Thread.Sleep(100);
                if (!ProcComm.ShuttingDown)
                {
                    MessageBox.Show(Language.MessageText(Language.MessageNum.OpenPortFail));
                    ExitApp(false);
                }
            }

            DialogResult Choice = DialogResult.Retry;
	        // Initial data is read once and the result is not checked. The port is then reopened
	        // and the read is repeated in the loop below.
	        CBWData.Read();                                  // Read in initial data and set up buffers for ProcComm

            // Now, if the port gets "messed up" (due to data from the extra serial ports when debugging)
            // close and reopen the port.
            ProcComm.Close();
            Thread.Sleep(100);
            ProcComm.OpenPort(Config.SimulatorMode);
            Thread.Sleep(100);

            // Read is called again in the loop condition each time round. Abort exits the program,
            // Retry reopens the port with 100 ms pauses and tries again, and Ignore ends the loop
            // with the data read still failed.
            while (!CBWData.Read() && (Choice == DialogResult.Retry) && !ShuttingDown)
            {
                // Error reading in initial data.  Tell the user and let them exit program, or continue.
                SplashFormIsUp = false;
                try
                {
                    SplashForm.Close();
                }
                catch
                {
                }
                if (!ShuttingDown)
                {
                    Choice = MessageBox.Show(Language.MessageText(Language.MessageNum.CommFail), "Mentor", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand);
                    if (Choice == DialogResult.Abort) ExitApp(false);

                    ProcComm.Close();
                    Thread.Sleep(100);
                    ProcComm.OpenPort(Config.SimulatorMode);
                    Thread.Sleep(100);
                }
            }
        }

        private void InitializeBoard()                       // Initialize board when status = NeedConfig
        {
            if (ShuttingDown) return;
            InitComm();
            // After communications are up, the machine software version is read and memory is
            // cleared. Configuration, module, bit, cake, formula, valve and goods data are then
            // sent in this fixed order, with SendConfig(1) sent both before and after the formula
            // data.
            System.Threading.Thread.Sleep(10);
            CBWData.GetMachineSWVersion();
            Config.ClearMem();
            Config.SendConfig(1);
            Config.SendModuleConfig();
            Cbits.SendStaticCbitData();
            CakeData.SendCakeData();
            Cbits.SendDynamicCbitData();
            // Relay interpretation data is sent only when Config.G1CBW is set.
            if (Config.G1CBW) Cbits.SendInterpretRelayInfo();
            Cbits.SendFormulaData();
            Config.SendConfig(1);
            Cbits.SendModValveConfig();
            Module.SendValveAndDrainInfo();
            // This reads the module valve data back after the valve and drain info has been sent.
            PulseFlowInfo.ReadModValveData();
            Cbits.SendSteamDisinfectData();
            CakeData.SendGoodsLookup();   // Just in case anything changed...
            // The remote Mildata and 30-second timers start only when the program is not in
            // Mildata mode.
            if (!Config.MildataMode)
            {
                RemoteMildataTimer.Enabled = true;
                timer30Seconds.Enabled = true;
            }

        }

        //------------------------------------------------------
        public void RestartApp()               // Restarts the program
        {
            // cmd.exe runs ping to localhost with ten echo requests, which takes roughly nine
            // seconds, and then starts Mentor.exe from InstallDir. Meanwhile this instance exits,
            // so the new one starts after the old one has closed. The quotes allow spaces in the
            // install path.
            ProcessStartInfo info = new ProcessStartInfo();
            info.Arguments = "/C ping 127.0.0.1 -n 10 && \"" + Config.InstallDir + "\\Mentor.exe\"";
            info.WindowStyle = ProcessWindowStyle.Hidden;
            info.CreateNoWindow = true;
            info.FileName = "cmd.exe";
            Process.Start(info);
            Application.Exit();
        }
        //------------------------------------------------------
        public void ExitApp(bool Restart)    // Exits the program
        {
            // The shutdown flags and stopped timers come first so no more commands are sent. Cake
            // data is saved before the port closes, and the log entry is written last.
            ShuttingDown = true;
            ProcComm.ShuttingDown = true;       // Make add'l sure no more commands are sent to CBW
            KeepTalking = false;
            MainTimer.Enabled = false;
            timer30Seconds.Enabled = false;
            CakeData.SaveCakeData();
            ProcComm.Close();
            Log.Write("Ending Mentor");
            Application.Exit();
        }

        /// <summary>
        /// Statuses 1 and 2 give green, 3 to 6 blue, and 7 to 10 cyan; 0 and every other value give
        /// black. FillInStatusLine uses the same color for both the receive and transfer status
        /// labels.
        /// </summary>
        public static Color GetMiltracXferStatusColor(int status)   // Color code the Miltrac Xfer Status field.
        {
            switch (status)
            {
                case 1:		// Wait for empty pocket
                case 2:
                    return Color.Green;

                case 3:		// Door open on weigh side
                case 4:		// Waiting to rotate after cake dropped (moving - close door)
                case 5:		// Waiting to rotate after cake dropped (in place - close door)
                case 6:		// Cake dropped - waiting for Miltrac to signal that rotation can start
                    return Color.Blue;

                case 7:		// Wait for load request
                case 8:		// Wait for machine to finish rotating (moving)
                case 9:		// Open door to move cake (in place - open door)
                case 10:	// Move cake, wait door closed
                    return Color.Cyan;

                default:
                    return Color.Black;
            }

        }

        /// <summary>
        /// Green only when every module's bit is set. Example: 4 modules gives a mask of 15, so a
        /// status of 15 is green and 13 is red.
        /// </summary>
        public static Color GetLevelTempStatusColor(int status)
        {
            if (status == ((1 << Config.hconfig.NumOfModules) - 1)) return Color.Green;
            else return Color.Red;
        }

        private string RunStatusText(out Color TextColor)    // Determine if the macine is Running and return the proper text
        {
            RunStatus RStatus;
            // Rotation 18 is checked first, so it reports Stopped even when bit 0 of StatusByte is
            // clear. Otherwise a clear bit 0 means Hold, and a set bit 0 means Running.
            if (CBWData.data.Rotation == 18)                 // CCW, alarmed to stop 
            {
                RStatus = RunStatus.Stopped;                 // Return "Stopped"
                TextColor = Color.Black;
            }
            else if ((CBWData.data.StatusByte & 1) == 0)     // Hold!
            {
                RStatus = RunStatus.Hold;                    // Return "Hold"
                TextColor = Color.Red;
            }
            else
            {
                RStatus = RunStatus.Running;                 // Return "Running"
                TextColor = Color.Green;
            }
            return Language.GetRunStatusText((int)RStatus);
        }

        private void FillInStatusLine()                      // Sets the data near top of screen with current values.
        {
            // The mask keeps one bit per module before the level and temperature registers are
            // shown and colored. Example: 6 modules gives 63.
            uint LevelSatMask = ((1U << Config.hconfig.NumOfModules) - 1U);
            lblDate.Text = DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
            lblTime.Text = DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);
            Color TextColor;
            lblCBWStatus.Text = RunStatusText(out TextColor);
            lblCBWStatus.ForeColor = TextColor;

            lblRcvStatus.Text = Language.GetMiltracRcvStatusText(CBWData.data.XferStatus);
            lblRcvStatus.ForeColor = GetMiltracXferStatusColor(CBWData.data.XferStatus);            
            lblXferStatus.Text = Language.GetMiltracXferStatusText(CBWData.data.XferStatus);
            lblXferStatus.ForeColor = GetMiltracXferStatusColor(CBWData.data.XferStatus);

            lblLevelStatus.Text = Language.GetLevelStatusText((int)(CBWData.data.LevelSatRegister & LevelSatMask));
            lblLevelStatus.ForeColor = GetLevelTempStatusColor((int)(CBWData.data.LevelSatRegister & LevelSatMask));
            lblTempStatus.Text = Language.GetTempStatusText((int)(CBWData.data.TempSatRegister & LevelSatMask));
            lblTempStatus.ForeColor = GetLevelTempStatusColor((int)(CBWData.data.TempSatRegister & LevelSatMask));

            // D2 pads to two digits. Example: a count of 7 and a saved count of 12 show "07 / 12".
            lblCount.Text = CBWData.data.Count.ToString("D2") + " / " + CBWData.data.SaveCount.ToString("D2");
            // The rotation state is shown in hexadecimal. Example: 18 shows as "12".
            lblRotState.Text = CBWData.data.Rotation.ToString("X2");
            // RotationTimer counts tenths. Example: 125 shows as "12.5".
            lblRotTimeNum.Text = ((double)CBWData.data.RotationTimer / 10).ToString("F1");
        }

        private void FillInToolBar()                         // Sets the data for the toolbar at the top of the screen
        {
                // Update Start/Hold/Reset button concerning machine status
                if (CBWData.data.Rotation == 18)             // CCW, alarmed to stop
                {
                    // Rotation 18 is the same stopped state that RunStatusText tests for; every
                    // other state leaves StartButtonIn true.
                    StartButtonIn = false;
                }
                else
                {
                    if (!StartButtonIn)
                    {
                        StartButtonIn = true;
                    }
                }
        }

        private void FillInProdData()        // Updates production data box at top of screen
        {
            prodDataPanel1.UpdateData();
        }

        private void FillInTemp()            // Sets temperature data on module panels
        {
            // Children 5 and 6 of each module panel's first control hold the desired and actual
            // temperatures; these indexes must match the order in which AddNewPanel creates the
            // controls. A desired value of 255 is shown as "####".
            for (int i = 0; i < Config.hconfig.NumOfModules; i++)
            {
                int temp = CBWData.GetDesiredTemp(i);
                if (temp == 255)
                    Module[i].Controls[0].Controls[5].Text = "####";
                else
                    Module[i].Controls[0].Controls[5].Text = temp.ToString() + "°";
                Module[i].Controls[0].Controls[6].Text = CBWData.GetActualTemp(i).ToString() + "°";
                Module.ShowTempSatisfied(i,CBWData.TempSatisfied(i));
            }
        }

        private void FillInConductivity()    // Sets conductivity data on panels
        {
            // Update new conductor labels
            lblPFConductivity.Text = CBWData.GetConductivity(0).ToString();
            lblPressConductivity.Text = CBWData.GetConductivity(1).ToString();
            lblFreshConductivity.Text = CBWData.GetConductivity(2).ToString();
            lblFreshConductivity2.Text = lblFreshConductivity.Text;

            // Bit 1 of ConductivityOutputStatus selects the sewer LDI image and bit 0 shows the
            // tank drain picture. FillInValves sets picPressLDI again later in the same tick from
            // LDIOn, so its image is the one that stays.
            if ((CBWData.data.ConductivityOutputStatus & 0x02) != 0)       // If the LDI to reuse tank relay is on...
            {
                if (picPressLDI.Image != Mentor.Properties.Resources.LDItoSewer) picPressLDI.Image = Mentor.Properties.Resources.LDItoSewer;
            }
            else
            {
                if (picPressLDI.Image != Mentor.Properties.Resources.LDItoTank) picPressLDI.Image = Mentor.Properties.Resources.LDItoTank;
            }

            if ((CBWData.data.ConductivityOutputStatus & 0x01) != 0)       // If the reuse tank drain relay is on...
                picReuseTankDrain.Visible = true;
            else
                picReuseTankDrain.Visible = false;
        }

        private void FillInPh()              // Sets ph data on panels
        {
            int i, index;
            int NumPhMtrs = Config.Constants[(int)Config.Constant.cPhMeters];
            // At most five pH meters are read, whatever Constants[cPhMeters] holds.
            if (NumPhMtrs > PhMeter.MAX_NUMBER_OF_PH_METERS) NumPhMtrs = PhMeter.MAX_NUMBER_OF_PH_METERS;
            int PhValue;
            bool FoundOutOfRange = false;
            for (i = 0; i < NumPhMtrs; i++)
            {
                // PhMeter.Module is 1-based. A meter assigned to 0 or to a module beyond
                // NumOfModules is read but not shown, and it cannot affect FoundOutOfRange.
                index = PhMeter.Module[i] - 1;
                PhValue = CBWData.GetPh(i);
                if ((index >= 0) && (index < Config.hconfig.NumOfModules))
                {
                    // Child 7 of the panel's first control holds pH in tenths. Example: 72 shows
                    // as "7.2". Values above Max turn purple, values below Min turn dark red, and
                    // in-range values go back to transparent; each color is set only when it
                    // changes.
                    Module[index].Controls[0].Controls[7].Text = ((double)PhValue / 10).ToString("F1");
                    if (PhValue > PhMeter.Max[i])
                    {
                        if (Module[index].Controls[0].Controls[7].BackColor != Color.Purple)
                        {
                            Module[index].Controls[0].Controls[7].BackColor = Color.Purple;
                            Module[index].Controls[0].Controls[7].ForeColor = Color.White;
                        }
                        FoundOutOfRange = true;
                    }
                    else if (PhValue < PhMeter.Min[i])
                    {
                        if (Module[index].Controls[0].Controls[7].BackColor != Color.DarkRed)
                        {
                            Module[index].Controls[0].Controls[7].BackColor = Color.DarkRed;
                            Module[index].Controls[0].Controls[7].ForeColor = Color.White;
                        }
                        FoundOutOfRange = true;
                    }
                    else if (Module[index].Controls[0].Controls[7].BackColor != Color.Transparent)
                    {
                        Module[index].Controls[0].Controls[7].BackColor = Color.Transparent;
                        Module[index].Controls[0].Controls[7].ForeColor = Color.Black;
                    }

                }
            }

            // The error is sent on edges only. Code 139 is sent once when the first reading goes
            // out of range, code 100 once when all readings are back in range, and PhOutOfRange
            // remembers which was sent last.
            if (FoundOutOfRange && !PhOutOfRange)
            {
                ProcComm.SendEError(139, 0);
                PhOutOfRange = true;
            }
            else if (!FoundOutOfRange && PhOutOfRange)
            {
                ProcComm.SendEError(100, 0);	// Send a normal error message to de-activate ph warning
                PhOutOfRange = false;
            }
        }

        private void FillInValves()          // Updates valve graphics
        {
            for (int i = 0; i < Config.hconfig.NumOfModules; i++)
            {
                int status = CBWData.GetValveBitStatus(i);
                // Bits 2, 3 and 4 of the valve status are passed to SetValveState as separate 0 or
                // 1 values, together with flow and the two valve positions. Example: a status of
                // 0x0C passes 1, 1 and 0.
                Module.SetValveState(i, (status >> 2) & 1, CBWData.GetFlow(i), CBWData.GetModValve1Position(i), (status >> 3) & 1, 0, CBWData.GetModValve2Position(i), (status >> 4) & 1);
                Module.SetHeatExchGraphics(i, CBWData.HeatExchangerOn(Module, i));

            }
            // This runs after FillInConductivity in FillInPageA, so the LDI image that stays each
            // tick follows LDIOn.
            if (CBWData.LDIOn())
            {
                if (picPressLDI.Image != Mentor.Properties.Resources.LDItoSewer) picPressLDI.Image = Mentor.Properties.Resources.LDItoSewer;
            }
            else
            {
                if (picPressLDI.Image != Mentor.Properties.Resources.LDItoTank) picPressLDI.Image = Mentor.Properties.Resources.LDItoTank;
            }
        }

        private void FillInChemOutputs()     // Updates graphics indicating that chem outputs are on
        {
            for (int i = 0; i < Config.hconfig.NumOfModules; i++)
            {
                // Each module has three chemical outputs, numbered 0 to 2.
                for (int j = 0; j < 3; j++)
                    Module.SetChemGraphic(i, j, CBWData.ChemOutputOn(i, j));
            }
        }
           
        private void FillInReuseTank()       // Updates graphics concerning the reuse tank
        {
            byte newstatus;

            if (Config.NoReuse == 0)         // If the reuse tank exists...
            {
                // Bit 1 of StatusByte is the tank level, and 0 selects the low-tank image. Bit 3
                // is inverted for the fill valve. Example: StatusByte 0x02 gives level 1 and fill
                // status 1.
                newstatus = (byte)((CBWData.data.StatusByte >> 1) & 1);
                if (newstatus != CurrentTankLevel)
                {
                    CurrentTankLevel = newstatus;
                    if (newstatus == 0) pnlPFTank.BackgroundImage = Mentor.Properties.Resources.TankLow;
                    else pnlPFTank.BackgroundImage = Mentor.Properties.Resources.Tank;
                }
                newstatus = (byte)((~CBWData.data.StatusByte >> 3) & 1);
                if ((newstatus != CurrentTankFillStatus) && (ReuseTankWaterSource != -1))
                {
                    CurrentTankFillStatus = newstatus;
                    pnlPFTankFillValve.BackgroundImage = Module.ValveGraphic(ReuseTankWaterSource, newstatus);
                }
                // D3 pads temperatures to three digits. Example: 45 shows as "045°". A desired
                // temperature of 0 is shown as "###".
                lblReuseATemp.Text = CBWData.data.CooldownData.ToString("D3") + "°";
                if (CBWData.data.DesiredReuseTemp == 0)
                    lblReuseDTemp.Text = "###";
                else
                    lblReuseDTemp.Text = CBWData.data.DesiredReuseTemp.ToString("D3") + "°";
            }
            if (Config.SecondPFTank != 0)
            {
                newstatus = (byte)((CBWData.data.StatusByte >> 1) & 1);
                // A true Tank2LoLevel result selects the FreshTank image and false selects
                // FreshTankLow; the image changes only when the result differs from the cached
                // value.
                if (CBWData.Tank2LoLevel() != CurrentTank2Level)
                {
                    CurrentTank2Level = CBWData.Tank2LoLevel();
                    if (CurrentTank2Level)
                        pnlPFFreshTank.BackgroundImage = Mentor.Properties.Resources.FreshTank;
                    else
                        pnlPFFreshTank.BackgroundImage = Mentor.Properties.Resources.FreshTankLow;
                }
                lblFreshATemp.Text = CBWData.data.FreshTemp.ToString("D3") + "°";
                if (CBWData.data.DesiredFreshTemp == 0)
                    lblFreshDTemp.Text = "###";
                else
                    lblFreshDTemp.Text = CBWData.data.DesiredFreshTemp.ToString("D3") + "°";
            }

        }

        private void FillInFlow()            // Updates flow and pulse flow indicators on graphics
        {
            byte flow;
            int desiredflow;
            int actualflow;
            for (int i = 0; i < Config.hconfig.NumOfModules; i++)
            {
                // Bit 6 of the valve status sets each module's flow-not indicator. Example: 0x40
                // gives true.
                flow = (byte)((byte)(CBWData.GetValveBitStatus(i) & 0x40) >> 6);
                Module.SetFlowNotState(i, (flow != 0));
            }

            for (int i = 0; i < 4; i++)
            {
                // Update Pulse Flow info
                desiredflow = CBWData.DesiredPF[i];
                actualflow = CBWData.ActualPF[i];

                // Four pulse-flow pumpers are checked. A desired flow of 0 hides that pumper and
                // resets its bar.
                if (desiredflow != 0) // If the machine is set to use this pumper...
                {
                    pnlPulseFlow[i].Visible = true;
                    lblDesiredPF[i].Text = desiredflow.ToString();
                    lblActualPF[i].Text = actualflow.ToString();
                    // The assignment order keeps Value inside 0 to Maximum at every step. If
                    // desired is above the bar's value, Maximum is raised first; otherwise Value
                    // is lowered first. Example: bar 50, desired 80, actual 90 gives Maximum 80
                    // and Value 80. Desired 40, actual 30 gives Value 30, then Maximum 40.
                    if (desiredflow > this.PFBar[i].Value)
                    {
                        PFBar[i].Maximum = desiredflow;
                        if (actualflow > desiredflow)
                            PFBar[i].Value = desiredflow;
                        else
                            PFBar[i].Value = actualflow;
                    }
                    else
                    {
                        PFBar[i].Value = Math.Min(actualflow, desiredflow);
                        PFBar[i].Maximum = desiredflow;
                    }
                }
                else
                {
                    PFBar[i].Value = 0;
                    pnlPulseFlow[i].Visible = false;
                }
            }
        }

        private void FillInRotationImage()
        {
            Rotation CurRotation;
            // Rotation 18 is Stopped, 0 to 4 and 11 are CW, and 12 to 17 are Xfer; every other
            // value, such as 5 to 10 or above 18, is CCW. The image is reassigned only when the
            // category changes.
            if (CBWData.data.Rotation == 18) CurRotation = Rotation.Stopped;
            else if ((CBWData.data.Rotation >= 0 && CBWData.data.Rotation <= 4) || CBWData.data.Rotation == 11)
                CurRotation = Rotation.CW;
            else if (CBWData.data.Rotation >= 12 && CBWData.data.Rotation <= 17)
                CurRotation = Rotation.Xfer;
            else CurRotation = Rotation.CCW;
            if (CurRotation != CurrentRotationImage)
            {
                CurrentRotationImage = CurRotation;
                switch (CurRotation)
                {
                    case Rotation.CCW:
                        pnlRotState.BackgroundImage = Mentor.Properties.Resources.CCW;
                        break;
                    case Rotation.CW:
                        pnlRotState.BackgroundImage = Mentor.Properties.Resources.CW;
                        break;
                    case Rotation.Xfer:
                        pnlRotState.BackgroundImage = Mentor.Properties.Resources.Xfer;
                        break;
                    default:
                        pnlRotState.BackgroundImage = Mentor.Properties.Resources.Stopped;
                        break;
                }
            }
        }

        private void FillInIntermediateBelt()
        {
            // The last storage panel is the belt channel, because DrawPageA adds it after every
            // regular channel.
            Storage.ShowIntermediateBeltStatus(Storage[Storage.Count - 1], CBWData.IntermediateBeltRunning(), CBWData.IntermediateBeltIsLoaded());
        }

        private void FillInPageA()           // Sets graphics and data on PageA.  Is called periodically by MainTimer
        {
            FillInStatusLine();
            FillInToolBar();
            // Only error codes 1 to 42 are shown; 0 and larger codes hide the label.
            if (CBWData.data.ErrorCode > 0 && CBWData.data.ErrorCode <= 42)
            {
                lblError.Text = "   " + Language.GetErrorText(CBWData.data.ErrorCode, CBWData.data.ErrorData);
                lblError.Visible = true;
            }
            else
                lblError.Visible = false;

            // A warning of 255 means none. In that case, if OkToStart is true and no steam
            // disinfect is running, warning text 42 is shown instead.
            if (CBWData.data.Warning != 255)
            {
                lblWarning.Text = "   " + Language.GetWarningText(CBWData.data.Warning, CBWData.data.WarningData);
                lblWarning.Visible = true;
            }
            else if (CBWData.OkToStart() && !CBWData.SteamDisinfectInProgress())
            {
                lblWarning.Text = "   " + Language.GetWarningText(42, 0);
                lblWarning.Visible = true;
            }
            else
                lblWarning.Visible = false;

            byte status;
            int i;                      // Update module graphic items

            for (i = 0; i < Config.hconfig.NumOfModules; i++)
            {
                // Bit i of H2OLevel is module i's level, and any set bit in 0-1 of its valve
                // status counts as draining. Example: valve status 0x02 gives Drain 1. The panel
                // is redrawn only when level, steaming or drain differs from the cached value.
                status = (byte)((CBWData.data.H2OLevel >> i) & 1);
                byte Drain = (byte)((CBWData.GetValveBitStatus(i) & 0x03));
                if (Drain != 0) Drain = 1;
                // Drain, Steaming, Level
                if ((status != CurrentWaterLevel[i]) || (CBWData.Steaming[i] != CurrentSteaming[i]) || (Drain != CurrentDrain[i]))
                {
                    Module.ShowLevel(Module[i].Controls[0], status, CBWData.Steaming[i], Drain);
                    CurrentWaterLevel[i] = status;
                    CurrentSteaming[i] = CBWData.Steaming[i];
                    CurrentDrain[i] = Drain;
                }
            }

            // Update the photoeye indicator
            status = (byte)((CBWData.data.PumpStatus >> 14) & 1);
            // Bit 14 of PumpStatus drives the photoeye image, which is reassigned only when the
            // bit changes.
            if (CurrentEyeState != status)
            {
                CurrentEyeState = status;
                if (status == 1) pnlPhotoEye.BackgroundImage = Mentor.Properties.Resources.InputOn;
                else pnlPhotoEye.BackgroundImage = Mentor.Properties.Resources.InputOff;
            }

            // FillInConductivity runs before FillInValves, so the LDI image from FillInValves is
            // the one left on screen.
            FillInFlow();
            FillInPh();
            FillInConductivity();
            FillInTemp();
            FillInValves();
            FillInChemOutputs();
            FillInReuseTank();
            FillInProdData();
            FillInRotationImage();
            if (Config.IntermediateBelt != 0) FillInIntermediateBelt();
            lblTestMode.Visible = Config.TestMode;
        }
    }
}

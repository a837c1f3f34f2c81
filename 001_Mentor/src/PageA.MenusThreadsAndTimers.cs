/*
 * Builds the main form's six menus from language text, user rights and machine configuration, and
 * runs the chosen menu item, mostly by opening a modal dialog. MainTimer_Tick does one-time
 * start-up on its first tick: it sets KeepTalking and launches the background loops (machine
 * polling, remote display requests and, in controller or simulator mode, the web service push).
 * Later ticks refresh the page and track power, logon time and rotation time. These loops, the
 * timers and the menu handlers share state through static classes such as CBWData, CakeData and
 * Config, and through flags on this form. The loops end only when KeepTalking becomes false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Mentor
{
    public partial class PageA : Form
    {
        /// <summary>
        /// Sets text, visibility and enabled state for every item in each menu, then calls
        /// RefreshMenu so the menu control shows the changes. Item indices are positions in the
        /// matching Language array and in the switch of each MenuSelect handler, so all three must
        /// stay in step. It is called again after logon and after a language change, so it must set
        /// every flag from scratch, not only turn items off.
        /// </summary>
        private void FillInMenus()
        {
            // MaxSubMenus has to be set before the per-item arrays are filled for that count.
            mnuFile.MaxSubMenus = 10;
            for (int i = 0; i < 10; i++)
            {
                mnuFile.SubMenuText[i] = Language.FileMenu[i];
                mnuFile.SubMenuEnabled[i] = true;
                mnuFile.SubMenuVisible[i] = true;
            }
            if (Config.EnableGoods == 0) mnuFile.SubMenuVisible[1] = false;
            if (Config.EmployeeEntry == 0) mnuFile.SubMenuVisible[2] = false;
            // While the machine has power, or for users without full rights, items 6, 7 and 9 are
            // disabled; simulator mode skips this check. MainTimer_Tick enables or disables the
            // same three items again when power changes.
            if ((CBWData.PowerIsOn() || !Security.Rights.All) && !Config.SimulatorMode)
            {
                mnuFile.SubMenuEnabled[6] = false;
                mnuFile.SubMenuEnabled[9] = false;
                mnuFile.SubMenuEnabled[7] = false;
            }
            // Item 6 is disabled here even in simulator mode, because this check does not look at
            // SimulatorMode.
            if (!Security.Rights.All)
            {
                mnuFile.SubMenuEnabled[6] = false;
                mnuFile.SubMenuEnabled[4] = false;
            }
            // Items 0 to 3 need ConfigEdit or ReadOnly rights; item 8 needs FormulaEdit.
            if (!Security.Rights.ConfigEdit && !Security.Rights.ReadOnly)
            {
                mnuFile.SubMenuEnabled[0] = false;
                mnuFile.SubMenuEnabled[2] = false;
                mnuFile.SubMenuEnabled[1] = false;
                mnuFile.SubMenuEnabled[3] = false;
            }
            if (!Security.Rights.FormulaEdit) mnuFile.SubMenuEnabled[8] = false;
            mnuFile.RefreshMenu();

            mnuConfig.MaxSubMenus = 11;
            for (int i = 0; i < 11; i++)
            {
                mnuConfig.SubMenuText[i] = Language.ConfigMenu[i];
                mnuConfig.SubMenuVisible[i] = true;
                // The whole menu is enabled only for ConfigEdit or ReadOnly users; the checks
                // below then adjust single items.
                if (Security.Rights.ConfigEdit || Security.Rights.ReadOnly) mnuConfig.SubMenuEnabled[i] = true;
                else mnuConfig.SubMenuEnabled[i] = false;
            }
            // Item 5 opens pump or valve setup, so it is disabled only when both PulseFlow and the
            // NumPulseFlow constant are zero.
            if (Config.PulseFlow == 0 && Config.Constants[(int)ConstList.NumPulseFlow] == 0) mnuConfig.SubMenuEnabled[5] = false;
            // FunctionEdit enables items 2 and 3 even for users the loop above left with the menu
            // disabled.
            if (Security.Rights.FunctionEdit)
            {
                mnuConfig.SubMenuEnabled[2] = true;
                mnuConfig.SubMenuEnabled[3] = true;
            }
            if (Config.Constants[(int)Config.Constant.cPhMeters] == 0) mnuConfig.SubMenuVisible[4] = false;
            if (!Config.G1CBW) mnuConfig.SubMenuVisible[8] = false;
            if (Config.DFChemPass == 0) mnuConfig.SubMenuVisible[9] = false;
            mnuConfig.RefreshMenu();

            mnuProgram.MaxSubMenus = 9;
            for (int i = 0; i < 9; i++)
            {
                mnuProgram.SubMenuText[i] = Language.ProgramMenu[i];
                mnuProgram.SubMenuVisible[i] = true;
                if (Security.Rights.FormulaEdit || Security.Rights.ReadOnly) mnuProgram.SubMenuEnabled[i] = true;
                else mnuProgram.SubMenuEnabled[i] = false;
            }
            mnuProgram.RefreshMenu();

            mnuIO.MaxSubMenus = 9;
            for (int i = 0; i < 9; i++)
            {
                mnuIO.SubMenuText[i] = Language.IOMenu[i];
                mnuIO.SubMenuEnabled[i] = true;
                mnuIO.SubMenuVisible[i] = true;
            }
            // Items whose hardware or interface is not configured are hidden, not disabled; hidden
            // items keep their indices.
            if (!Config.AlliedWeight()) mnuIO.SubMenuVisible[2] = false;
            if (Config.hconfig.DataPass == 0 && Config.HELMSinterface == 0) mnuIO.SubMenuVisible[3] = false;
            if (Config.ELoading == 0) mnuIO.SubMenuVisible[4] = false;
            // Item 8 is hidden when fewer than two storage positions exist.
            if (Config.hconfig.NumOfStorage < 2) mnuIO.SubMenuVisible[8] = false;
            mnuIO.RefreshMenu();

            mnuStats.MaxSubMenus = 9;
            for (int i = 0; i < 9; i++)
            {
                mnuStats.SubMenuText[i] = Language.StatsMenu[i];
                mnuStats.SubMenuEnabled[i] = true;
                mnuStats.SubMenuVisible[i] = true;
            }
            if (Config.DFChemPass == 0) mnuStats.SubMenuVisible[8] = false;
            if (!Config.BatchDataEnabled) mnuStats.SubMenuVisible[4] = false;
            mnuStats.RefreshMenu();

            mnuHelp.MaxSubMenus = 8;
            for (int i = 0; i < 8; i++)
            {
                mnuHelp.SubMenuText[i] = Language.HelpMenu[i];
                mnuHelp.SubMenuEnabled[i] = true;
                mnuHelp.SubMenuVisible[i] = true;
            }
            if (Config.Constants[(int)Config.Constant.cPhMeters] == 0) mnuHelp.SubMenuVisible[2] = false;
            if (Config.Constants[Config.CNDCT] == 0) mnuHelp.SubMenuVisible[3] = false;
            // The drawing items appear only when their PDF file exists in the install folder; case
            // 4 and case 5 of mnuHelp_MenuSelect open those same file names.
            if (!File.Exists(Config.InstallDir + "\\flow.pdf")) mnuHelp.SubMenuVisible[4] = false;
            if (!File.Exists(Config.InstallDir + "\\layout.pdf")) mnuHelp.SubMenuVisible[5] = false;
            mnuHelp.RefreshMenu();
        }

        /// <summary>
        /// Runs the chosen File item; most cases open a modal dialog and return when it closes.
        /// </summary>
        private void mnuFile_MenuSelect(object sender, EventArgs e)
        {
            switch (mnuFile.SelectedItem)
            {
                case 0:
                    frmCustNames t0 = new frmCustNames();
                    t0.ShowDialog();
                    break;
                case 1:
                    frmGoodsData t1 = new frmGoodsData();
                    t1.ShowDialog();
                    break;
                case 2:
                    frmEmployeeNames t2 = new frmEmployeeNames();
                    t2.ShowDialog();
                    break;
                case 3:
                    frmPostwashLookup t3 = new frmPostwashLookup();
                    t3.ShowDialog();
                    break;
                case 4:
                    frmUsers t4 = new frmUsers();
                    t4.ShowDialog();
                    break;
                case 5:     // Back up db
                    // Rotation 18 is treated as machine stopped throughout this file; the backup
                    // dialog opens only then, otherwise a message is shown.
                    if (CBWData.data.Rotation != 18) MessageBox.Show("The CBW must be stopped");
                    else
                    {
                        frmBackup t6 = new frmBackup();
                        t6.ShowDialog();
                    }
                    break;
                case 6:     // Restore db
                    frmRestore t7 = new frmRestore();
                    t7.ShowDialog();
                    break;
                case 7:     // Update
                    frmUpdate t8 = new frmUpdate();
                    t8.ShowDialog();
                    // WebCtrl.exe is run to completion first; Updater.exe is then started without
                    // waiting, and the application exits right away.
                    if (t8.DoTheUpdate)
                    {
                        Process t9 = new Process();
                        t9.StartInfo.FileName = Config.InstallDir + "\\WebCtrl.exe";
                        t9.Start();
                        t9.WaitForExit();
                        Process t10 = new Process();
                        t10.StartInfo.FileName = Config.InstallDir + "\\Updater.exe";
                        t10.Start();
                        ExitApp(false);
                    }
                    break;
                case 8:
                    if (CBWData.data.Rotation != 18) MessageBox.Show("The CBW must be stopped");
                    else
                    {
                        frmCopyDb t12 = new frmCopyDb();
                        t12.ShowDialog();
                    }
                    break;
                case 9:
                    // Exits only after the user answers Yes to the confirmation message.
                    if (MessageBox.Show(Language.MessageText(Language.MessageNum.End) + "\n" + Language.MessageText(Language.MessageNum.AreYouSure), "Mentor",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                        ExitApp(false);
                    break;
            }
        }

        /// <summary>
        /// Runs the chosen Configuration item; case 0 also rebuilds all language-dependent text.
        /// </summary>
        private void mnuConfig_MenuSelect(object sender, EventArgs e)
        {
            switch (mnuConfig.SelectedItem)
            {
                case 0:
                    frmLanguage t0 = new frmLanguage();
                    t0.ShowDialog();
                    // The language dialog stores its choice in the Constants table, so
                    // CurrentLanguage is read back from there before the page text and the menus
                    // are filled again.
                    Config.CurrentLanguage = (Language.Languages)Config.Constants[(int)Config.ConstantValues.Language];
                    Language.FillInMainPageText();
                    FillInMenus();
                    FillInText();
                    break;
                case 1:
                    frmHardwareConfig t1 = new frmHardwareConfig();
                    t1.ShowDialog();
                    break;
                case 2:
                    frmFunctions t2 = new frmFunctions();
                    t2.ShowDialog();
                    break;
                case 3:
                    // G1CBW chooses which input setup dialog opens for the same menu item.
                    if (Config.G1CBW)
                    {
                        frmG1UserInputs ti3 = new frmG1UserInputs();
                        ti3.ShowDialog();
                    }
                    else
                    {
                        frmConfigInputs ti3 = new frmConfigInputs();
                        ti3.ShowDialog();
                    }
                    break;
                case 5:
                    // Any nonzero PulseFlow opens the pulse-flow pump setup; zero opens the
                    // modulating valve setup.
                    if (Config.PulseFlow != 0)
                    {
                        frmPFPumpConfig t5 = new frmPFPumpConfig();
                        t5.ShowDialog();
                    }
                    else
                    {
                        frmModVlvConfig t5 = new frmModVlvConfig();
                        t5.ShowDialog();
                    }
                    break;
                case 6:
                    frmConfigDisplays t6 = new frmConfigDisplays();
                    t6.ShowDialog();
                    break;
                case 7:
                    frmConfigFlow t7 = new frmConfigFlow();
                    t7.ShowDialog();
                    break;
                case 4:
                    frmPhMeters t4 = new frmPhMeters();
                    t4.ShowDialog();
                    break;
                case 8:
                    frmInterpret t8 = new frmInterpret();
                    t8.ShowDialog();
                    break;
                case 9:
                    frmDataFusionChem t9 = new frmDataFusionChem();
                    t9.ShowDialog();
                    break;
                case 10:
                    frmSteamDisinfect t10 = new frmSteamDisinfect();
                    t10.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Runs the chosen Program item; the boolean passed to frmFormulas is the only difference
        /// between cases 0 and 2.
        /// </summary>
        private void mnuProgram_MenuSelect(object sender, EventArgs e)
        {
            switch (mnuProgram.SelectedItem)
            {
                case 0:
                    frmFormulas t0 = new frmFormulas(false);
                    t0.ShowDialog();
                    break;
                case 1:
                    frmAllFormulas t1 = new frmAllFormulas();
                    t1.ShowDialog();
                    break;
                case 2:
                    frmFormulas t2 = new frmFormulas(true);
                    t2.ShowDialog();
                    break;
                case 3:
                    frmAllCbits t3 = new frmAllCbits();
                    t3.ShowDialog();
                    break;
                case 4:
                    frmFormulaClass t4 = new frmFormulaClass();
                    t4.ShowDialog();
                    break;
                case 8:
                    frmCompat t8 = new frmCompat();
                    t8.ShowDialog();
                    break;
                case 5:
                    frmChemFlowRate t5 = new frmChemFlowRate();
                    t5.ShowDialog();
                    break;
                case 7:
                    frmAutoEmpty t7 = new frmAutoEmpty();
                    t7.ShowDialog();
                    break;
                case 6:
                    frmFirstDosing t6 = new frmFirstDosing();
                    t6.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Runs the chosen I/O item; case 4 does nothing.
        /// </summary>
        private void mnuIO_MenuSelect(object sender, EventArgs e)
        {
            switch (mnuIO.SelectedItem)
            {
                case 0:
                    frmStdIO t0 = new frmStdIO();
                    t0.ShowDialog();
                    break;
                case 1:
                    frmModuleIO t1 = new frmModuleIO(0);
                    t1.ShowDialog();
                    break;
                case 2:
                    frmAlliedWt t2 = new frmAlliedWt();
                    t2.ShowDialog();
                    break;
                case 3:
                    frmDataPass t3 = new frmDataPass();
                    t3.ShowDialog();
                    break;
                case 4:
                    break;
                case 5:
                    frmFlowMeters t5 = new frmFlowMeters();
                    t5.ShowDialog();
                    break;
                case 6:
                    // Only PulseFlow equal to 1 opens the pulse-flow debug form; any other value,
                    // including other nonzero values, opens the valve debug form.
                    if (Config.PulseFlow == 1)
                    {
                        frmPFDebug t6 = new frmPFDebug();
                        t6.ShowDialog();
                    }
                    else
                    {
                        frmModVlvDebug t6 = new frmModVlvDebug();
                        t6.ShowDialog();
                    }
                    break;
                case 7:
                    frmManualChem t7 = new frmManualChem();
                    t7.ShowDialog();
                    break;
                case 8:
                    frmMoveData t8 = new frmMoveData();
                    t8.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Runs the chosen Statistics item; cases 6 and 7 call ShowIt on print classes instead of
        /// opening a dialog.
        /// </summary>
        private void mnuStats_MenuSelect(object sender, EventArgs e)
        {
            switch (mnuStats.SelectedItem)
            {
                case 0:
                    frmProductivity t0 = new frmProductivity();
                    t0.ShowDialog();
                    break;
                case 1:
                    frmAccountingData t1 = new frmAccountingData();
                    t1.ShowDialog();
                    break;
                case 2:
                    frmChemicalUsage t2 = new frmChemicalUsage();
                    t2.ShowDialog();
                    break;
                case 3:
                    frmUtilityUsage t3 = new frmUtilityUsage();
                    t3.ShowDialog();
                    break;
                case 4:
                    frmSelectBatch t4 = new frmSelectBatch();
                    t4.ShowDialog();
                    break;
                case 5:
                    frmGraphRange t5 = new frmGraphRange();
                    t5.ShowDialog();
                    break;
                case 6:     // Print formula list
                    PrintFormulaList t6 = new PrintFormulaList();
                    t6.ShowIt();
                    break;
                case 7:     // Print I/O list
                    PrintIOList t7 = new PrintIOList();
                    t7.ShowIt();
                    break;
                case 8:     // DataFusion info
                    frmDFChemInfo t8 = new frmDFChemInfo();
                    t8.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Runs the chosen Help item, either through the Help class, a drawing viewer or a message
        /// box.
        /// </summary>
        private void mnuHelp_MenuSelect(object sender, EventArgs e)
        {
            switch (mnuHelp.SelectedItem)
            {
                case 0:
                    Help.ShowRefManual();
                    break;
                case 1:
                    Help.ShowSchematics();
                    break;
                case 2:
                    Help.ShowPhCal();
                    break;
                case 3:
                    Help.ShowCondCal();
                    break;
                case 4:
                    frmViewDrawing t0 = new frmViewDrawing("flow.pdf");
                    t0.ShowDialog();
                    break;
                case 5:
                    frmViewDrawing t1 = new frmViewDrawing("layout.pdf");
                    t1.ShowDialog();
                    break;
                case 6:     // Encrypted master password
                    // An empty result means the user record was not found, and a different message
                    // is shown.
                    string t2 = Security.GetEncryptedMasterPassword();
                    if (t2 == "")
                        MessageBox.Show("User 'Callelin' doesn't exist. Your database may be corrupt. Contact Callelin technical support");
                    else
                        MessageBox.Show("The encrypted password for the user 'Callelin' is " + t2 + "\nContact Callelin technical support and give them this number.");
                    break;
                case 7:
                    Splash t3 = new Splash();
                    // The Tag value is passed to Splash so it can tell it was opened from this
                    // menu item.
                    t3.Tag = "About";
                    t3.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// Toggles logon: a logged-on user is logged off, otherwise the login dialog opens. If the
        /// user is still logged off after the dialog, nothing on the form changes.
        /// </summary>
        private void picLogged_Click(object sender, EventArgs e)
        {
            if (Security.LoggedOn)
            {
                LogOff();
            }
            else
            {
                frmLogin t0 = new frmLogin();
                t0.ShowDialog();
                if (Security.LoggedOn)
                {
                    picLogged.Image = Properties.Resources.unlock;
                    // Only users with the ClearProd right get the water reset control enabled on
                    // the production panel.
                    if (Security.Rights.ClearProd) prodDataPanel1.WaterResetState(true);
                    lblUserName.Text = Security.CurrentUser;
                    lblLoggedTime.Visible = true;
                    // Menus are rebuilt because the enabled items depend on the rights of the user
                    // who just logged on.
                    FillInMenus();
                    Log.Write(Security.CurrentUser + " Logged on");
                }
            }
        }

        /// <summary>
        /// Background polling loop, started once by MainTimer_Tick, that reads the machine about
        /// every 350 ms until KeepTalking is false. While UpdatingSoftware is set it skips the read
        /// and only sleeps. Each block below depends on a successful Read.
        /// </summary>
        private void CommThread()
        {
            while (KeepTalking)
            {
                if (!UpdatingSoftware)
                {
                    if (CBWData.Read())
                    {
                        // The update near the end of a cycle runs while Count equals SaveCount or
                        // SaveCount - 1, no transfer is active and the machine is not stopped.
                        // Clearing Transferred here allows the next transfer to be processed.
                        if ((CBWData.data.Count == CBWData.data.SaveCount - 1 || CBWData.data.Count == CBWData.data.SaveCount)
                            && !CBWData.Transferring() && CBWData.data.Rotation != 18)
                        {
                            Transferred = false;
                            DataEntry.Update();
                            ProcComm.FixMildataInfo(CakeData.Cake);
                            CheckAutoPurgeAndEmpty();
                        }
                        // Transfer runs only while the machine reports a transfer, Transferred is
                        // still false and MildataMode is off.
                        if (CBWData.Transferring() && !Transferred && !Config.MildataMode)
                        {
                            Transfer();
                            // Clearing InitDCompleted lets MainTimer_Tick write the chemical flag
                            // once more at the start of the next cycle.
                            InitDCompleted = false;     // Capture init data at the end of the cycle
                            if (Config.SimulatorMode) clsLoadSimulator.NextLoad();
                        }
                        // Pad bit 0x04 signals a bag event, handled only for loading systems 4 and
                        // 5.
                        if ((CBWData.data.Pad & 0x04) != 0 && (Config.hconfig.LoadSys == 4 || Config.hconfig.LoadSys == 5))
                        {
                            // A bag is added only with Rotation below 12 or at 18 and with a
                            // LastBagPosition above zero.
                            if ((CBWData.data.Rotation < 12 || CBWData.data.Rotation == 18) && Config.LastBagPosition > 0)
                            {
                                AddBag();
                                // Send bag # to Mildata
                                ProcComm.SendKeystroke(17);
                                // The next position, LastBagPosition + 1, is sent as two ASCII
                                // digit bytes. For example, 4 sends 0 then 0x35 ('5'); 12 gives
                                // 13, so it sends 0x31 ('1') then 13 - 10 + 0x30 = 0x33 ('3').
                                if (Config.LastBagPosition + 1 < 10)
                                {
                                    ProcComm.SendKeystroke(0);
                                    ProcComm.SendKeystroke((byte)(Config.LastBagPosition + 1 + 0x30));
                                }
                                else
                                {
                                    ProcComm.SendKeystroke(0x31);
                                    ProcComm.SendKeystroke((byte)(Config.LastBagPosition + 1 - 10 + 0x30));
                                }
                            }
                        }
                        if (Config.DFChemPass != 0)
                        {
                            // Each init code that is satisfied but not yet acknowledged has its
                            // inject data sent once and is then acknowledged, so later passes skip
                            // it.
                            for (int i = 0; i < InitCode.NUM_OF_INIT_CODES; i++)
                            {
                                if (InitCode.InitCodeSatisfied(i) && !InitCode.InitCodeAcknowledged(i))
                                {
                                    DataFusionForChem.SendInjectData(i);
                                    InitCode.AcknowledgeInitCode(i);
                                }
                            }
                        }
                    }
                }
                Thread.Sleep(350);
            }
        }

        /// <summary>
        /// Background loop that pushes the machine state to the web service about every 10 seconds.
        /// It keeps one reusable list per value and overwrites them in place on each pass. A failed
        /// call is swallowed, so the loop goes on and tries again on the next pass.
        /// </summary>
        private void WebServiceUpateThread()
        {
            List<int> fnums = new List<int>();
            List<int> cnums = new List<int>();
            List<int> weights = new List<int>();
            List<int> atemps = new List<int>();
            List<int> dtemps = new List<int>();
            List<int> count = new List<int>();
            List<int> data = new List<int>();
            FormulaNames = new List<string>();
            CustomerNames = new List<string>();
            // One entry for every storage position, every module and one more position. All the
            // per-position lists are first sized here.
            int mods = Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + 1;
            for (int i = 0; i < mods; i++)
            {
                fnums.Add((int)CakeData.GetFormula(i));
                cnums.Add((int)CakeData.GetCustomer(i));
                // Weights are sent divided by 10, with integer division: 1234 becomes 123.
                weights.Add(CakeData.GetWeight(i) / 10);
            }
            for (int i = 0; i < Config.hconfig.NumOfModules; i++)
            {
                atemps.Add(CBWData.GetActualTemp(i));
                dtemps.Add(CBWData.GetDesiredTemp(i));
            }
            // data holds five production values and count holds Count, SaveCount and Rotation, in
            // the order the service calls below use.
            for (int i = 0; i < 5; i++) data.Add(0);
            count.Add((int)CBWData.data.Count);
            count.Add((int)CBWData.data.SaveCount);
            count.Add((int)CBWData.data.Rotation);
            ServiceReference1.ServiceSoapClient sc = new ServiceReference1.ServiceSoapClient("ServiceSoap",
                "http://localhost:3000//MentorServer/Service.asmx");

            while (KeepTalking)
            {
                // The configuration block runs on the first pass and after ReDrawPageA asks for
                // it. WebServiceNeedsConfig is cleared only when all five calls succeed, so a
                // failure repeats the whole block on the next pass.
                if (WebServiceNeedsConfig)
                {
                    try
                    {
                        sc.SetNumberOfModules("SERVICE_KEY", Config.hconfig.NumOfModules);
                        sc.SetNumberOfStorage("SERVICE_KEY", Config.hconfig.NumOfStorage);
                        sc.SetPostWash("SERVICE_KEY", Config.hconfig.NumOfPostWash > 0);
                        sc.SetHasRail("SERVICE_KEY", Config.hconfig.LoadSys != 0 && Config.hconfig.LoadSys != 1 && Config.hconfig.LoadSys != 6);
                        sc.SetGoodsEnabled("SERVICE_KEY", Config.EnableGoods != 0);
                        WebServiceNeedsConfig = false;
                    }
                    catch { }
                }
                // The position count is worked out again on each pass because the configuration
                // can change while the loop runs. The lists only grow, so after a drop in counts
                // the extra trailing entries keep their last values and are still sent.
                mods = Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + 1;
                while (fnums.Count < mods) { fnums.Add(0); cnums.Add(0); weights.Add(0); }
                while (atemps.Count < Config.hconfig.NumOfModules) { atemps.Add(0); dtemps.Add(0); }
                for (int i = 0; i < mods; i++)
                {
                    // With goods enabled, fnums holds goods numbers, not formula numbers, and the
                    // name lookups below follow the same choice.
                    if (Config.EnableGoods == 0) fnums[i] = (int)CakeData.GetFormula(i);
                    else fnums[i] = (int)CakeData.GetGoods(i);
                    cnums[i] = (int)CakeData.GetCustomer(i);
                    weights[i] = CakeData.GetWeight(i) / 10;
                }
                for (int i = 0; i < Config.hconfig.NumOfModules; i++)
                {
                    atemps[i] = CBWData.GetActualTemp(i);
                    dtemps[i] = CBWData.GetDesiredTemp(i);
                }
                try
                {
                    sc.SetFormulas("SERVICE_KEY", fnums.ToArray());
                    sc.SetCustomers("SERVICE_KEY", cnums.ToArray());
                    sc.SetWeights("SERVICE_KEY", weights.ToArray());
                    sc.SetAtemp("SERVICE_KEY", atemps.ToArray());
                    sc.SetDtemp("SERVICE_KEY", dtemps.ToArray());
                    // An error code of 0 or a warning of 255 sends an empty string; otherwise the
                    // text currently shown on the matching label is sent.
                    if (CBWData.data.ErrorCode == 0) sc.SetError("SERVICE_KEY", "");
                    else sc.SetError("SERVICE_KEY", lblError.Text);
                    if (CBWData.data.Warning == 255) sc.SetWarning("SERVICE_KEY", "");
                    else sc.SetWarning("SERVICE_KEY", lblWarning.Text);
                    count[0] = (int)CBWData.data.Count;
                    count[1] = (int)CBWData.data.SaveCount;
                    count[2] = (int)CBWData.data.Rotation;
                    sc.SetCount("SERVICE_KEY", count.ToArray());
                    data[0] = (int)ProdData.Transfers;
                    // data[1] is Transfers per 3600 units of RunTime, times ten: 30 transfers over
                    // a RunTime of 3600 give 300. A RunTime of zero sends 0 so the division never
                    // runs.
                    if (ProdData.RunTime == 0) data[1] = 0;
                    else data[1] = (int)((double)ProdData.Transfers * 3600 / (double)ProdData.RunTime * 10);
                    data[2] = (int)(ProdData.Efficiency() * 10);
                    data[3] = (int)(ProdData.TotalWeight / 10);
                    data[4] = (int)(ProdData.WaterUsage * 100);
                    sc.SetProdData("SERVICE_KEY", data.ToArray());
                }
                catch { }
                // UpdatingNames stays true while this thread clears and rebuilds FormulaNames and
                // CustomerNames.
                UpdatingNames = true;
                FormulaNames.Clear();
                List<int> alreadytried = new List<int>();
                for (int i = 0; i < mods; i++)
                {
                    // Only positions with a number below 1000 that are not empty are named. At
                    // most six distinct numbers are collected; later positions are skipped once
                    // six are in alreadytried.
                    if (fnums[i] < 1000 && !CakeData.IsEmpty(i))
                    {
                        if (alreadytried.Count == 0)
                        {
                            string t;

                            if (Config.EnableGoods == 0) t = CakeData.GetFormulaName((ushort)fnums[i]);
                            else t = CakeData.GetGoodsName((ushort)fnums[i]);
                            // The number is padded to three characters, for example 7 becomes "  7
                            // Name", so the string sort below also orders the list by number.
                            FormulaNames.Add(fnums[i].ToString().PadLeft(3) + " " + t);
                            alreadytried.Add(fnums[i]);
                        }
                        else if (alreadytried.Count < 6)
                        {
                            int j = 0;
                            bool found = fnums[i] == alreadytried[j];
                            while (j < alreadytried.Count && !found)
                            {
                                found = fnums[i] == alreadytried[j];
                                j++;
                            }
                            if (!found)
                            {
                                string t;

                                if (Config.EnableGoods == 0) t = CakeData.GetFormulaName((ushort)fnums[i]);
                                else t = CakeData.GetGoodsName((ushort)fnums[i]);
                                FormulaNames.Add(fnums[i].ToString().PadLeft(3) + " " + t);
                                alreadytried.Add(fnums[i]);
                            }
                        }
                    }
                }
                FormulaNames.Sort();
                try
                {
                    sc.SetFormulaNames("SERVICE_KEY", FormulaNames.ToArray());
                }
                catch { }
                CustomerNames.Clear();
                alreadytried.Clear();
                for (int i = 0; i < mods; i++)
                {
                    // Customer names are picked from the same positions, using the formula test
                    // only, so the IsEmpty check above does not apply here.
                    if (fnums[i] < 1000)
                    {
                        if (alreadytried.Count == 0)
                        {
                            CustomerNames.Add(cnums[i].ToString().PadLeft(3) + " " + CakeData.GetCustomerName((ushort)cnums[i]));
                            alreadytried.Add(cnums[i]);
                        }
                        else if (alreadytried.Count < 6)
                        {
                            int j = 0;
                            bool found = cnums[i] == alreadytried[j];
                            while (j < alreadytried.Count && !found)
                            {
                                found = cnums[i] == alreadytried[j];
                                j++;
                            }
                            if (!found)
                            {
                                CustomerNames.Add(cnums[i].ToString().PadLeft(3) + " " + CakeData.GetCustomerName((ushort)cnums[i]));
                                alreadytried.Add(cnums[i]);
                            }
                        }
                    }
                }
                CustomerNames.Sort();
                UpdatingNames = false;
                try
                {
                    sc.SetCustomerNames("SERVICE_KEY", CustomerNames.ToArray());
                }
                catch { }
                Thread.Sleep(10000);
            }
        }

        /// <summary>
        /// Runs on its own thread, started by timer30Seconds_Tick: it makes a restore point, then
        /// writes LastAutoBackupDate to the XML config file in "g" format. The file is written only
        /// if it opens.
        /// </summary>
        private void AutoBackupThread()
        {
            clsRestorePoint t1 = new clsRestorePoint();
            t1.Backup();
            XMLclass t2 = new XMLclass();
            if (t2.OpenFile(Config.InstallDir + "\\" + Config.XMLCfgFileName))
            {
                t2.SetString("CBW\\Extended\\LastAutoBackup", LastAutoBackupDate.ToString("g"));
                t2.CloseFile();
            }
        }

        /// <summary>
        /// The first tick does start-up, and later ticks refresh the page. The checks after the
        /// if/else run on every tick.
        /// </summary>
        private void MainTimer_Tick(object sender, EventArgs e)
        {
            int ti;

            if (StartUp)
            {
                // The timer is stopped during start-up so that no tick enters this method again
                // while the modal dialogs and board setup run.
                MainTimer.Enabled = false;
                InitComm();
                CBWData.GetMachineSWVersion();
                ProcSWUpdate t4 = new ProcSWUpdate();
                // An update is offered only in controller mode and when one is available. In that
                // path the splash is closed before the dialog and the board is set up afterwards;
                // in the other path the board is set up first and the splash is closed after.
                if (t4.UpdateAvailable() && Config.ControllerMode)
                {
                    if (SplashFormIsUp) SplashForm.Close();
                    SplashFormIsUp = false;
                    frmProcUpdate t6 = new frmProcUpdate();
                    t6.ShowDialog();
                    if (t6.DoTheUpdate)
                    {
                        t4.Update(Config.InstallDir + "\\cbw.bin");
                    }
                    InitializeBoard();
                }
                else
                {
                    InitializeBoard();
                    if (SplashFormIsUp) SplashForm.Close();
                    SplashFormIsUp = false;
                }
                StartUp = false;
                // KeepTalking must be true before the threads start, because each of their loops
                // stops as soon as it reads false.
                KeepTalking = true;
                Thread CommThreadObj1 = new Thread(CommThread);
                CommThreadObj1.Start();
                Thread MilDataDisplayThreadObj1 = new Thread(MildataDisplaySocketThread);
                MilDataDisplayThreadObj1.Start();
                if (Config.ControllerMode || Config.SimulatorMode)
                {
                    Thread WebServiceUpdateObj1 = new Thread(WebServiceUpateThread);
                    WebServiceUpdateObj1.Start();
                }
                MainTimer.Enabled = true;
                ProdData.ResetWaterUsage();
                ProdData.Update();
                // PowerWasOn is seeded here so that the first normal tick does not see a false
                // power change.
                PowerWasOn = CBWData.PowerIsOn();
            }
            else
            {
                if (Config.RedrawNeeded)
                {
                    ReDrawPageA();
                    Config.RedrawNeeded = false;
                    // After a redraw, the web service thread is told to send the module, storage
                    // and rail configuration again.
                    WebServiceNeedsConfig = true;
                }
                else
                {
                    FillInPageA();
                    // Pad bit 0x10 sets manual pulse flow: (Pad & 0x10) >> 4 is 1 only when that
                    // bit is set.
                    if ((CBWData.data.Pad & 0x10) >> 4 == 1) Cbits.ManualPulseFlow = true;
                    else Cbits.ManualPulseFlow = false;
                    FillInCakeData();
                    // On a change from power on to off, users with full rights get items 6, 7 and
                    // 9 of the File menu back. On a change from off to on, those items are
                    // disabled again unless in simulator mode, matching the rules in FillInMenus.
                    if (PowerWasOn && !CBWData.PowerIsOn())
                    {       // Power went off
                        if (Security.Rights.All)
                        {
                            mnuFile.SubMenuEnabled[6] = true;
                            mnuFile.SubMenuEnabled[9] = true;
                            mnuFile.SubMenuEnabled[7] = true;
                            mnuFile.RefreshMenu();
                        }
                    }
                    if (!PowerWasOn && CBWData.PowerIsOn())
                    {       // Power came back on
                        if (!Config.SimulatorMode)
                        {
                            mnuFile.SubMenuEnabled[6] = false;
                            mnuFile.SubMenuEnabled[9] = false;
                            mnuFile.SubMenuEnabled[7] = false;
                            mnuFile.RefreshMenu();
                        }
                    }
                    PowerWasOn = CBWData.PowerIsOn();
                }
            }
            // For loading systems 0 and 1 with an intermediate belt, the data shift happens once
            // per contact closure; ConwaDataAlreadyShifted is cleared when the contact opens. For
            // loading system 6 the flag is not checked, so the shift runs on every tick that the
            // contact is closed.
            if (CBWData.ContactAdvanceConwa())
            {
                if (Config.hconfig.LoadSys == 6
                    || ((Config.hconfig.LoadSys == 0 || Config.hconfig.LoadSys == 1)
                       && Config.IntermediateBelt != 0 && !ConwaDataAlreadyShifted))
                {
                    CakeData.TransferTheConwa();
                    ConwaDataAlreadyShifted = true;
                    CakeData.SendCakeData();
                }
            }
            else ConwaDataAlreadyShifted = false;
            // LoggedInTimer
            if (Security.LoggedOn)
            {
                // The logon ends when LoggedInTimer passes MaxLoggedInTime. Otherwise the
                // remaining count is halved, divided by 60, plus 1, and shown as hours:minutes;
                // for example 3600 remaining gives 3600 / 2 / 60 + 1 = 31, shown as "0:31".
                if (++LoggedInTimer > MaxLoggedInTime) LogOff();
                else
                {
                    ti = (MaxLoggedInTime - LoggedInTimer) / 2 / 60 + 1;
                    lblLoggedTime.Text = (ti / 60).ToString() + ":" + (ti % 60).ToString("D2");
                }
            }
            else LoggedInTimer = 0;
            // Two-step capture of the rotation time: step 0 waits for Rotation 0 with Count 1, and
            // step 1 waits for Rotation 0 with Count 2, then takes RotationTimer divided by 10
            // (1235 becomes 123.5). It then saves the time, and RotationTimeSet stops further
            // captures.
            if (!RotationTimeSet)
            {
                switch (RotationTimeState)
                {
                    case 0:
                        if (CBWData.data.Rotation == 0 && CBWData.data.Count == 1) RotationTimeState++;
                        break;
                    case 1:
                        if (CBWData.data.Rotation == 0 && CBWData.data.Count == 2)
                        {
                            CBWData.RotationTime = (double)CBWData.data.RotationTimer / 10.0;
                            CBWData.SaveRotationTime();
                            RotationTimeState = 0;
                            RotationTimeSet = true;
                        }
                        break;
                    default:
                        RotationTimeState = 0;
                        break;
                }
            }
            // Efficiency is sent as a whole number times ten only when bit 0x01 of RemEffDisplay
            // is set.
            if ((Config.hconfig.RemEffDisplay & 0x01) != 0) RemoteEfficiencyDisplay.SendEfficiency((UInt16)(ProdData.Efficiency() * 10));
            if (CBWData.DiagnosticsEnabled)
            {
                lblRetriesNum.Text = ProcComm.GetRetries().ToString();
                lblLRCFailNum.Text = ProcComm.GetLRCFailures().ToString();
                lblTimeOutsNum.Text = ProcComm.GetTimeouts().ToString();
                lblEFComNum.Text = RemoteEfficiencyDisplay.CommStatus.ToString();
                lblDebugNum1.Text = CBWData.Debug1.ToString("X2");
                lblDebugNum2.Text = CBWData.Debug2.ToString("X2");
            }
            if (Config.ELoading != 0) EAlliedLoading.Update();
            if (Config.EChem != 0)
            {
                // The chemical flag is written once per cycle, at Count 0 with Rotation below 12;
                // CommThread clears InitDCompleted after each transfer.
                if (CBWData.data.Count == 0 && CBWData.data.Rotation < 12 && !InitDCompleted)
                {
                    EChemical.WriteChemFlag(1);
                    InitDCompleted = true;
                }
                // A chemical error of 1 or 2 is sent as error 34 or 35. Any other value clears the
                // error with 0, but only if the machine is currently showing 34 or 35.
                ti = EChemical.ReadChemError();
                if (ti != 0 && ti < 3) ProcComm.SendEError(33 + ti, 0);
                else
                {
                    if (CBWData.data.ErrorCode >= 34 && CBWData.data.ErrorCode <= 35) ProcComm.SendEError(0, 0);
                }
            }
            // InsertEmptyText is only shown here; an empty string hides the label.
            if (InsertEmptyText != "")
            {
                lblInsertingEmpty.Visible = true;
                lblInsertingEmpty.Text = InsertEmptyText;
            }
            else lblInsertingEmpty.Visible = false;
        }

        /// <summary>
        /// Returns true only when the condition below holds; it is checked before an automatic
        /// backup thread is started.
        /// </summary>
        private bool OkToBackupDB()
        {
            bool ok = false;
            // A backup is allowed only when Count is 1 to 3 or the machine is stopped (Rotation
            // 18), and no clsMilanexDB connection is open.
            if (((CBWData.data.Count > 0 && CBWData.data.Count < 4) || CBWData.data.Rotation == 18) && clsMilanexDB.OpenCount <= 0) ok = true;
            return ok;
        }

        /// <summary>
        /// Periodic logging and upkeep, all skipped in MildataMode: batch records, conductivity and
        /// pH readings, a camera restart check and the weekly automatic backup.
        /// </summary>
        private void timer30Seconds_Tick(object sender, EventArgs e)
        {
            if (!Config.MildataMode)
            {
                // Batch records are not written while Warning is 14.
                if (CBWData.data.Warning != 14)
                { 
                    if (Config.BatchDataEnabled)
                    {
                        // Waits, checking every 100 ms, until TransferingTheData is false, then
                        // adds one record per module. Any exception during the batch write is
                        // swallowed.
                        while (TransferingTheData) { Thread.Sleep(100); }
                        try
                        {
                            BatchDatabase t0 = new BatchDatabase();
                            t0.Open();
                            // Each module's batch number is read at position NumOfStorage +
                            // IntermediateBelt + i. The record stores the module number from 1 and
                            // the temperatures at indices i and i + 20.
                            for (int i = 0; i < Config.hconfig.NumOfModules; i++)
                                t0.AddRecord(DateTime.Now, CakeData.GetBatchNum(Config.hconfig.NumOfStorage + Config.IntermediateBelt + i),
                                    i + 1, CBWData.GetActualTemp(i), CBWData.GetActualTemp(i + 20), CBWData.GetModulePh(i));
                            t0.Close();
                        }
                        catch { }
                    }
                }
                // Conductivity and pH are logged only while power is on. Each database is opened
                // and closed around a single record.
                if (CBWData.PowerIsOn())
                {
                    // Constants[CNDCT] also hides the conductivity help item, and Constants[cPhMeters] hides
                    // the pH meter menu and the pH help item.
                    if (Config.Constants[Config.CNDCT] > 0)
                    {
                        CondDB.Open();
                        CondDB.AddRecord(DateTime.Now, CBWData.GetConductivity(0), CBWData.GetConductivity(1), CBWData.GetConductivity(2));
                        CondDB.Close();
                    }
                    if (Config.Constants[(int)Config.Constant.cPhMeters] > 0)
                    {
                        PhDB.Open();
                        PhDB.AddRecord(DateTime.Now, CBWData.GetPh(0), CBWData.GetPh(1), CBWData.GetPh(2), CBWData.GetPh(3), CBWData.GetPh(4));
                        PhDB.Close();
                    }
                }

                if (Config.CameraEnabled)
                {
                    // When bit 2 of Camera.Status is clear, the camera is stopped and started
                    // again after a 2 ms pause.
                    if ((Camera.Status & 2) == 0)
                    {
                        Camera.Stop();
                        Thread.Sleep(2);
                        Camera.Play();
                    }
                }

                // A backup starts at most once every seven days and only when OkToBackupDB agrees.
                // The date is set before the thread starts, so later ticks do not start a second
                // backup while one is running.
                if (LastAutoBackupDate.AddDays(7) < DateTime.Now && OkToBackupDB())
                {
                    LastAutoBackupDate = DateTime.Now;
                    Thread t0 = new Thread(AutoBackupThread);
                    t0.Start();
                }
            }
        }

        /// <summary>
        /// Background loop, started once by MainTimer_Tick, that asks for each remote display whose
        /// MachineNumber is 0 or more, pausing 10 ms between slots. It tries to reconnect when
        /// disconnected and waits 1 s per pass when connected, 10 s otherwise.
        /// RemoteMildataTimer_Tick shows the results on the form.
        /// </summary>
        public void MildataDisplaySocketThread()
        {
            while (KeepTalking)
            {
                if (!RemoteMildata.Connected) RemoteMildata.ConnectToMildata();
                for (int i = 0; i < RemoteMildata.NUMBER_OF_DISPLAYS; i++)
                {
                    if (RemoteMildata.MachineNumber[i] >= 0)
                    {
                        RemoteMildata.RequestDisplay(i);
                    }
                    Thread.Sleep(10);
                }
                if (RemoteMildata.Connected) Thread.Sleep(1000);
                else Thread.Sleep(10000);
            }
        }

        /// <summary>
        /// Copies each configured remote display's text to its label and turns it red when
        /// RemoteError is set for that slot.
        /// </summary>
        private void RemoteMildataTimer_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < RemoteMildata.NUMBER_OF_DISPLAYS; i++)
            {
                if (RemoteMildata.MachineNumber[i] >= 0)
                {
                    Label t0;
                    // Slot 0 has its own label; slot i uses the first child of the second child
                    // control of RemoteMachine[i - 1], so that control layout must stay as it is
                    // for the cast to Label to work.
                    if (i == 0) t0 = lblRemotePressDisp;
                    else t0 = (Label)RemoteMachine[i - 1].Controls[1].Controls[0];
                    t0.Text = RemoteMildata.RemoteDisplay[i];
                    if (RemoteMildata.RemoteError[i]) t0.ForeColor = Color.Red;
                    else t0.ForeColor = Color.Black;
                }
            }
        }
    }
}

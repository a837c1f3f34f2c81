/*
 * Edits the hardware configuration held in the static Config object: the form copies Config.Timers
 * and Config.Constants into its text boxes, keeps groups of controls enabled or disabled to match
 * related settings, and on save writes every control back into Config. buttonSave_Click records
 * the old values first, then stores the new ones, saves them and calls Config.SendConfig with a
 * restart flag. After that it saves and sends pump, formula and cbit data only when the matching
 * values changed. The form also shares NumOfPFPumps, the PFPumpCfg panel array and WaitFlag with
 * its other members, and clears WaitFlag on both Save and Cancel. Translate swaps the captions for
 * strings from the language database.
 */
namespace Mentor
{
    using System;
    using System.Windows.Forms;
    using System.Data.OleDb;

    public partial class frmHardwareConfig : Form
    {
        /// <summary>
        /// Opens one language database connection and uses it for every listed group box, each tab
        /// caption and the calibrate button. It closes that connection before the three
        /// TranslateButton calls, which are not given the connection.
        /// </summary>
        private void Translate()
        {
            int i;
            OleDbConnection oConn = Language.OpenLanguageDB();
            Language.TranslateControls(oConn, this.grpMachineDef);
            Language.TranslateControls(oConn, this.grpUI);
            Language.TranslateControls(oConn, this.grpBoards);
            Language.TranslateControls(oConn, this.grpOptional);
            Language.TranslateControls(oConn, this.grpRotError);
            Language.TranslateControls(oConn, this.grpMotorTimers);
            Language.TranslateControls(oConn, this.grpAlliedIn);
            Language.TranslateControls(oConn, this.grpAltPF);
            Language.TranslateControls(oConn, this.grpChemRatio);
            Language.TranslateControls(oConn, this.grpCompat);
            Language.TranslateControls(oConn, this.grpCondControl);
            Language.TranslateControls(oConn, this.grpCondDebounce);
            Language.TranslateControls(oConn, this.grpCondError);
            Language.TranslateControls(oConn, this.grpConductivity);
            Language.TranslateControls(oConn, this.grpControl);
            Language.TranslateControls(oConn, this.grpConwa);
            Language.TranslateControls(oConn, this.grpDischarge);
            Language.TranslateControls(oConn, this.grpEFLEV);
            Language.TranslateControls(oConn, this.grpElecLevDiff);
            Language.TranslateControls(oConn, this.grpElecMeter);
            Language.TranslateControls(oConn, this.grpEmpty);
            Language.TranslateControls(oConn, this.grpErrRecovery);
            Language.TranslateControls(oConn, this.grpErrTimers);
            Language.TranslateControls(oConn, this.grpFlowMeter);
            Language.TranslateControls(oConn, this.grpFlush);
            Language.TranslateControls(oConn, this.grpHELMS);
            Language.TranslateControls(oConn, this.grpHLDAlarm);
            Language.TranslateControls(oConn, this.grpHLDFail);
            Language.TranslateControls(oConn, this.grpIntBelt);
            Language.TranslateControls(oConn, this.grpLevDebounce);
            Language.TranslateControls(oConn, this.grpLoadingSys);
            Language.TranslateControls(oConn, this.grpManualIn);
            Language.TranslateControls(oConn, this.grpMildata);
            Language.TranslateControls(oConn, this.grpMiltrac);
            Language.TranslateControls(oConn, this.grpMonitorUtilities);
            Language.TranslateControls(oConn, this.grpMotorTimers);
            Language.TranslateControls(oConn, this.grpOtherChem);
            Language.TranslateControls(oConn, this.grpPFErrors);
            Language.TranslateControls(oConn, this.grpPFPumps);
            Language.TranslateControls(oConn, this.grpPFTemp);
            Language.TranslateControls(oConn, this.grpPFTimers);
            Language.TranslateControls(oConn, this.grpPH);
            Language.TranslateControls(oConn, this.grpPulseRatio);
            Language.TranslateControls(oConn, this.grpPurge);
            Language.TranslateControls(oConn, this.grpRail);
            Language.TranslateControls(oConn, this.grpRevAfter);
            Language.TranslateControls(oConn, this.grpRevBefore);
            Language.TranslateControls(oConn, this.grpRotError);
            Language.TranslateControls(oConn, this.grpSpecialIn);
            Language.TranslateControls(oConn, this.grpSpecialOut);
            Language.TranslateControls(oConn, this.grpSteamMeter);
            Language.TranslateControls(oConn, this.grpTempDiff);
            Language.TranslateControls(oConn, this.grpUnits);
            Language.TranslateControls(oConn, this.grpBatchData);
            
            // Each tab caption is translated from whatever text it holds at this moment and then
            // overwritten with the result.
            for (i=0; i<this.tabControl.TabPages.Count; i++)
                this.tabControl.TabPages[i].Text = Language.TranslateString(oConn, this.tabControl.TabPages[i].Text);

            this.cmdCalibrate.Text = Language.TranslateString(oConn, this.cmdCalibrate.Text);

            // Every call that uses oConn must come before this Close; the button translations
            // after it do not need the connection.
            oConn.Close();

            Language.TranslateButton(this.buttonSave, Language.CommandButtons.SaveAndExit);
            Language.TranslateButton(this.buttonCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(this.buttonPrint, Language.CommandButtons.Print);
        }

        /// <summary>
        /// Runs on LostFocus, not on TextChanged, so the conductivity groups update only when the
        /// user leaves the box, not on each keystroke.
        /// </summary>
        private void txtCNDCT_LostFocus(object sender, EventArgs e)
        {
            this.CheckConductivityLockouts();
        }

        /// <summary>
        /// The HELMS formula-only box is usable only while both HELMS and goods entry are checked.
        /// CheckHELMSLockouts applies the same rule, so a change to either checkbox keeps it
        /// consistent.
        /// </summary>
        private void chkGoodsEntry_CheckedChanged(object sender, EventArgs e)
        {
            this.chkHelmsFormulaOnly.Enabled = this.chkHELMS.Checked && this.chkGoodsEntry.Checked;
        }

        private void chkHELMS_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckHELMSLockouts();
        }

        private void frmHardwareConfig_Shown(object sender, EventArgs e)
        {
            this.Visible = true;
        }

        /// <summary>
        /// Shows and enables as many of the four pump panels as the new pump count, and hides and
        /// disables the rest. For example, a count of 2 leaves PFPumpCfg[0] and [1] visible and
        /// hides [2] and [3]. A count of 0 or less hides all four, and a count above 4 shows all
        /// four.
        /// </summary>
        private void txtMDVLV_LostFocus(object sender, EventArgs e)
        {
            Int32 i, n;

            n = this.txtMDVLV.NumericValue;

            // If the count is unchanged, nothing is done, so leaving the box without editing it
            // does not touch the panels.
            if (this.NumOfPFPumps != n)
            {
                this.NumOfPFPumps = n;

                // The bound is fixed at 4, so PFPumpCfg must hold at least four panels whatever
                // the count is.
                for (i = 0; i < 4; i++)
                {
                    if (i < this.NumOfPFPumps)
                    {
                        this.PFPumpCfg[i].Visible = true;
                        this.PFPumpCfg[i].Enabled = true;
                    }
                    else
                    {
                        this.PFPumpCfg[i].Visible = false;
                        this.PFPumpCfg[i].Enabled = false;
                    }
                }
            }
        }

        private void chkMonitorUtilities_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckUtilityLockouts();
        }

        /// <summary>
        /// The tab follows Config.HLD, not the checkbox's new state; buttonSave_Click is where
        /// Config.HLD is set from chkHLD.
        /// </summary>
        private void chkHLD_CheckedChanged(object sender, EventArgs e)
        {
            if (Config.HLD == 0)
                this.tabHLD.Enabled = false;
            else
                this.tabHLD.Enabled = true;
        }


        /// <summary>
        /// txtTimer8 and txtTimer8_2 show the same CRST1 timer on two pages. GetTimers reads only
        /// txtTimer8, so an edit made in txtTimer8_2 reaches Config only through this copy.
        /// </summary>
        private void txtTimer8_2_LostFocus(object sender, EventArgs e)
        {
            this.txtTimer8.Text = this.txtTimer8_2.Text;
        }

        /// <summary>
        /// Keeps the second copy of the CRST1 timer in step after an edit on this page.
        /// </summary>
        private void txtTimer8_LostFocus(object sender, EventArgs e)
        {
            this.txtTimer8_2.Text = this.txtTimer8.Text;
        }

        private void chkPulseFlow_CheckedChanged(object sender, EventArgs e)
        {
            this.CheckPulseFlowLockouts();
        }

        /// <summary>
        /// Recomputes the last position as storage plus modules minus one. For example, 3 storage
        /// and 8 modules give 10. Unlike FillInConstants, this handler does not add
        /// IntermediateBelt.
        /// </summary>
        private void Positions_LostFocus(object sender, EventArgs e)
        {
            this.txtLCPOS.Text = ((this.txtNumStorage.NumericValue + this.txtNumModules.NumericValue) - 1).ToString();
        }

        /// <summary>
        /// Closes without writing anything to Config, so all edits made on the form are dropped.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            WaitFlag = false;
            this.Close();
        }

        /// <summary>
        /// Copies the form into Config, saves it and sends it. Each send below depends on comparing
        /// the new values with the old ones recorded at the start, so those reads must stay ahead
        /// of every assignment into Config.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset to Default on both exits: the early return after a failed
            // parse and the normal end.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            Int32 n;
            Byte H400Flg;
            Boolean changed;
            Boolean cbit_changed = false;
            // The change checks further down rely on oldConfig still holding the settings from
            // before this save.
            Config.HardwareConfigStruct oldConfig = Config.hconfig;
            Int32 oldPulseFlow;
            Int32 oldPumpStatBd;
            Int32 oldIntBelt;
            Int32 oldPulseRatio;
            Int32 oldChemRatio;
            Int32 oldSecondPFTank;
            Int32 oldPFTMP;
            
            oldPulseFlow = Config.PulseFlow;
            oldPumpStatBd = Config.PumpStatBd;
            oldIntBelt = Config.IntermediateBelt;
            oldPulseRatio = Config.PulseRatio;
            oldChemRatio = Config.ChemRatio;
            oldSecondPFTank = Config.SecondPFTank;
            // A change to Constants[PFTMP] alone is enough to resend formula and dynamic cbit data.
            oldPFTMP = Config.Constants[Config.PFTMP];
            
            // The count boxes must each hold a value from 0 to 255. If any does not, the save
            // stops here, before anything in Config is changed, and the form stays open.
            Byte numStorage, numModules, numFillTanks, numIOBoards, numOutBoards = 0;
            // The || chain stops at the first failure. The out-board box is parsed only when G1CBW
            // is false; otherwise numOutBoards keeps its initial 0. Text such as "256", "-1" or ""
            // fails the parse.
            if (!Byte.TryParse(this.txtNumStorage.Text, out numStorage) ||
                !Byte.TryParse(this.txtNumModules.Text, out numModules) ||
                !Byte.TryParse(this.txtNumFillTanks.Text, out numFillTanks) ||
                !Byte.TryParse(this.txtNumIOBoards.Text, out numIOBoards) ||
                (!Config.G1CBW && !Byte.TryParse(this.txtNumOutBoards.Text, out numOutBoards)))
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            Config.hconfig.NumOfStorage = numStorage;
            Config.hconfig.NumOfModules = numModules;
            Config.hconfig.NumOfFillTanks = numFillTanks;

            // In G1CBW mode the IO-board box supplies NumOfAuxBoards, and NumOfIOBoards and
            // NumOfOutBoards keep their old values. In the other mode the aux count is forced to
            // 0.
            if (Config.G1CBW)
            {
                Config.hconfig.NumOfAuxBoards = numIOBoards;
            }
            else
            {
                Config.hconfig.NumOfIOBoards = numIOBoards;
                Config.hconfig.NumOfOutBoards = numOutBoards;
                Config.hconfig.NumOfAuxBoards = 0;
            }

            // These casts keep only the low 8 bits in C#'s default unchecked context, so a
            // NumericValue of 300 is stored as 44.
            Config.hconfig.LoadSys = (Byte) this.txtLoadingSys.NumericValue;
            Config.hconfig.ReuseTemp = (Byte) this.txtReuseTemp.NumericValue;
            Config.hconfig.Miltrac = (Byte) this.txtMiltrac.NumericValue;
            Config.hconfig.UnitTemp = (Byte) this.txtTempUnits.NumericValue;
            Config.EDisch = 0;
            Config.ELoading = this.chkAlliedELoading.Checked ? (Byte) 1 : (Byte) 0;

            // RemEffDisplay holds two flags. Bit 4 comes from chkAlliedWt and bit 0 from
            // chkRemEffDisplay. The clearing mask 0x0f keeps only bits 0 to 3, so clearing also
            // zeroes bits 5 to 7. For example, 0x11 becomes 0x01.
            if (this.chkAlliedWt.Checked)
                Config.hconfig.RemEffDisplay |= (byte) 0x10;   // Bit 4
            else
                Config.hconfig.RemEffDisplay &= (byte) 0x0f;   // Bit 4

            Config.hconfig.DataPass = this.chkDataPass.Checked ? (Byte) 1 : (Byte) 0;
            Config.DetectPartialLoad = this.chkDetectPartial.Checked ? (Byte) 1 : (Byte) 0;
            Config.EChem = this.chkEChem.Checked ? (Byte) 1 : (Byte) 0;
            Config.hconfig.ElecLevel = this.chkElecLev.Checked ? (Byte) 1 : (Byte) 0;
            Config.EnableGoods = this.chkGoodsEntry.Checked ? (Byte) 1 : (Byte) 0;
            Config.MagFlow = this.chkMagFlow.Checked ? (Byte) 1 : (Byte) 0;
            Config.hconfig.ManualWeight = this.chkManualWeight.Checked ? (Byte) 1 : (Byte) 0;
            Config.hconfig.UnitWeight = this.chkMetric.Checked ? (Byte) 1 : (Byte) 0;
            Config.MonitorUtilities = this.chkMonitorUtilities.Checked ? (Byte) 1 : (Byte) 0;
            Config.NoReuse = this.chkNoReuse.Checked ? (Byte) 1 : (Byte) 0;
            Config.PumpStatBd = this.chkPumpStatusBoard.Checked ? (Byte) 1 : (Byte) 0;
            Config.hconfig.RemCustSel = this.chkRemCustSel.Checked ? (Byte) 1 : (Byte) 0;

            // Bit 4 was set or cleared just above; the 0xf0 mask keeps it and zeroes bits 0 to 3.
            // With both boxes checked the result is 0x11.
            if (this.chkRemEffDisplay.Checked)
                Config.hconfig.RemEffDisplay |= (byte) 0x01;   // Bit 0
            else
                Config.hconfig.RemEffDisplay &= (byte) 0xf0;   // Bit 0

            Config.hconfig.RemSoilSel = this.chkRemSoilSel.Checked ? (Byte) 1 : (Byte) 0;
            Config.hconfig.NumOfPostWash = this.chkShowPostWash.Checked ? (Byte) 1 : (Byte) 0;
            // This assignment sets Workwear to 0 or 1 and so clears bits 1 and 2 before the OR
            // steps below. It has to come before them, or a stale bit would stay set. With all
            // three boxes checked, Workwear ends as 0x07.
            Config.hconfig.Workwear = this.chkWorkWear.Checked ? (Byte) 1 : (Byte) 0;

            if (this.chkExtraDataPass.Checked)
            {
                Config.hconfig.Workwear |= (byte)0x02;   // Bit 1
            }

            if (this.chkCBWStatus.Checked)
            {
                Config.hconfig.Workwear |= (byte)0x04;   // Bit 2
            }

            Config.PulseFlow = this.chkPulseFlow.Checked ? (Byte) 1 : (Byte) 0;
            Config.ColdRestart = this.chkColdRestart.Checked ? (Byte) 1 : (Byte) 0;
            Config.DFChemPass = this.chkDFChemPass.Checked ? (Byte) 1 : (Byte) 0;
            Config.HLD = this.chkHLD.Checked ? (Byte) 1 : (Byte) 0;
            Config.EmployeeEntry = this.chkEmployeeEntry.Checked ? (Byte) 1 : (Byte) 0;
            Config.ExProof = this.chkExProof.Checked ? (Byte) 1 : (Byte) 0;
            Config.IntermediateBelt = this.chkIntBelt.Checked ? (Byte) 1 : (Byte) 0;
            Config.PulseRatio = this.chkPulseRatio.Checked ? (Byte) 1 : (Byte) 0;
            Config.ChemRatio = this.chkChemRatio.Checked ? (Byte) 1 : (Byte) 0;
            Config.SecondPFTank = this.chkFreshPFTank.Checked ? (Byte) 1 : (Byte) 0;
            Config.HELMSinterface = this.chkHELMS.Checked ? (Byte) 1 : (Byte) 0;
            Config.HELMSFormulaOnly = this.chkHelmsFormulaOnly.Checked ? (Byte) 1 : (Byte) 0;

            // The IP text is stored exactly as typed; it is not checked here.
            Config.MildataIP = this.txtMildataIP.Text;

            Config.BatchDataEnabled = this.chkEnableBatchData.Checked;
            
			// Both readers must run before Config.Save so that the timer and constant edits are
			// written too. GetConstants also updates the Constants entries that the cbit and pump
			// checks below compare.
			this.GetTimers();
			this.GetConstants();
            
			Config.Save();
			Config.SaveBatchDataEnable();

            // H400Flg is passed to SendConfig as 0 or 1. For example, changing the module count
            // from 8 to 9 sets it to 1, while changing only a timer leaves it at 0.
            H400Flg = 0;
            if (oldConfig.NumOfFillTanks != Config.hconfig.NumOfFillTanks ||
                oldConfig.NumOfModules != Config.hconfig.NumOfModules ||
                oldConfig.NumOfStorage != Config.hconfig.NumOfStorage ||
                oldConfig.NumOfIOBoards != Config.hconfig.NumOfIOBoards ||
                oldConfig.NumOfOutBoards != Config.hconfig.NumOfOutBoards ||
                oldConfig.Miltrac != Config.hconfig.Miltrac ||
                oldConfig.ReuseTemp != Config.hconfig.ReuseTemp ||
                oldConfig.LoadSys != Config.hconfig.LoadSys ||
                oldConfig.ElecLevel != Config.hconfig.ElecLevel ||
                oldConfig.RemEffDisplay != Config.hconfig.RemEffDisplay ||
                oldConfig.DataPass != Config.hconfig.DataPass ||
                oldIntBelt != Config.IntermediateBelt ||
                oldSecondPFTank != Config.SecondPFTank)
            {   // send restart if number of tanks, modules, or storage changed, or any of the basic flags change
                H400Flg = 1;
            }

            // NumOfAuxBoards changes only in G1CBW mode, so it is compared only there.
            if (Config.G1CBW)
            {
                if (oldConfig.NumOfAuxBoards != Config.hconfig.NumOfAuxBoards)
                {
                    H400Flg = 1;
                }
            }
            
            // SendConfig is called on every save; only the flag differs.
            Config.SendConfig(H400Flg);

            // A change to pulse ratio, chem ratio or PFTMP resends formula and dynamic cbit data
            // even when no pump changed.
            if ((Config.PulseRatio != oldPulseRatio) || (Config.ChemRatio != oldChemRatio) || (Config.Constants[Config.PFTMP] != oldPFTMP))
            {
                cbit_changed = true;
            }

            // now see if any pump info changed
            changed = false;
            // Constants[MDVLV] was just read back from the pump count box by GetConstants, and it
            // must not exceed the number of entries in PFPumpCfg. Only pumps within that count are
            // checked, so an edited pump beyond it is not saved.
            for (n = 0; n < Config.Constants[Config.MDVLV]; n++)
            {
                // Only panels that report DataChanged are saved, so untouched pumps are not
                // rewritten.
                if (this.PFPumpCfg[n].DataChanged)
                {
                    this.PFPumpCfg[n].Save();
                    changed = true;
                }
            }

            // After any pump save, the pulse flow data is saved and reloaded before the valve and
            // cake data are sent, so those sends use the new pump settings. Setting cbit_changed
            // here also makes the formula and dynamic cbit sends below run.
            if (changed)
            {
                cbit_changed = true;
                PulseFlowInfo.Save();
                PulseFlowInfo.FillInPulseFlowInfo();

                Cbits.SendModValveConfig();
                CakeData.SendCakeData();
            }

            // These sends come after the pump and valve sends above.
            if (cbit_changed)
            {
                Cbits.SendFormulaData();
                Cbits.SendDynamicCbitData();
            }

            // The module view is marked for rebuild only when something that affects the module
            // layout changed. RedrawNeeded below is set on every save.
            if (oldConfig.NumOfModules != Config.hconfig.NumOfModules ||
                oldConfig.NumOfStorage != Config.hconfig.NumOfStorage ||
                oldConfig.LoadSys != Config.hconfig.LoadSys ||
                oldPulseFlow != Config.PulseFlow ||
                oldIntBelt != Config.IntermediateBelt ||
                oldSecondPFTank != Config.SecondPFTank)
                Config.RedrawModules = true;
            
            Config.RedrawNeeded = true;
            // Reloads the valve data after all the saves and sends above have run.
            PulseFlowInfo.ReadModValveData();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            // A log entry is written only on a save that passed the count checks, not on cancel or
            // early return.
            LogFile logFile = new LogFile();
            logFile.Write("Hardware Config Page Save");
            
            WaitFlag = false;
            this.Close();
        }

        /// <summary>
        /// With allied E-loading checked, the allied weight, soil selection and customer selection
        /// boxes are unchecked and locked. Unchecking E-loading unlocks them but does not re-check
        /// them.
        /// </summary>
        private void chkAlliedELoading_CheckedChanged(object sender, EventArgs e)
        {
            this.chkAlliedWt.Enabled = !this.chkAlliedELoading.Checked;
            this.chkRemSoilSel.Enabled = !this.chkAlliedELoading.Checked;
            this.chkRemCustSel.Enabled = !this.chkAlliedELoading.Checked;

            if (this.chkAlliedELoading.Checked)
            {
                this.chkAlliedWt.Checked = false;
                this.chkRemSoilSel.Checked = false;
                this.chkRemCustSel.Checked = false;
            }
        }

        /// <summary>
        /// chkDataPass is unchecked on every change of this box, in either direction. It stays
        /// enabled only while E-discharge is unchecked. The work-wear lock applies only when G1CBW
        /// is false.
        /// </summary>
        private void chkAlliedEDischarge_CheckedChanged(object sender, EventArgs e)
        {
            this.chkDataPass.Checked = false;
            this.chkDataPass.Enabled = !this.chkAlliedEDischarge.Checked;

            if (this.chkAlliedEDischarge.Checked)
                this.chkDataPass.Checked = false;

            if (!Config.G1CBW)
            {
                this.chkWorkWear.Enabled = !this.chkAlliedEDischarge.Checked;

                if (this.chkAlliedEDischarge.Checked)
                    this.chkWorkWear.Checked = false;
            }
        }

        /// <summary>
        /// Empty handler; clicking this button does nothing.
        /// </summary>
        private void cmdBuildLangTables_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// TopMost is cleared before the print window is shown, so this form is no longer held
        /// above other windows.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            this.TopMost = false;
            PrintConfig p = new PrintConfig(this);
            p.ShowIt();
        }

        /// <summary>
        /// Runs on every text change, so the Miltrac lockouts update while the user types.
        /// </summary>
        private void txtMiltrac_TextChanged(object sender, EventArgs e)
        {
            this.CheckMiltracLockouts();
        }

        private void txtLoadingSys_LostFocus(object sender, EventArgs e)
        {
            this.CheckLoadingSystemLockouts();
        }

        private void txtReuseTemp_TextChanged(object sender, EventArgs e)
        {
            this.CheckReuseLockouts();
        }

        /// <summary>
        /// A Miltrac value of 2 disables the three input groups, data pass and timer 14. A value of
        /// 1 disables only data pass and timer 14. Any other value, including 0 or 3, enables them
        /// all.
        /// </summary>
        private void CheckMiltracLockouts()
        {
            if (this.txtMiltrac.NumericValue == 2)
            {
                this.grpAlliedIn.Enabled = false;
                this.grpManualIn.Enabled = false;
                this.grpSpecialIn.Enabled = false;
                this.chkDataPass.Enabled = false;
                this.txtTimer14.Enabled = false;
            }

            else if (this.txtMiltrac.NumericValue == 1)
            {
                this.chkDataPass.Enabled = false;
                this.txtTimer14.Enabled = false;
                this.grpAlliedIn.Enabled = true;
                this.grpManualIn.Enabled = true;
                this.grpSpecialIn.Enabled = true;
            }

            else
            {
                this.chkDataPass.Enabled = true;
                this.txtTimer14.Enabled = true;
                this.grpAlliedIn.Enabled = true;
                this.grpManualIn.Enabled = true;
                this.grpSpecialIn.Enabled = true;
            }
        }

        /// <summary>
        /// The PFTMP box can be edited only while the reuse temperature setting is nonzero.
        /// </summary>
        private void CheckReuseLockouts()
        {
            if (this.txtReuseTemp.NumericValue == 0)
                this.txtPFTMP.Enabled = false;
            else
                this.txtPFTMP.Enabled = true;
        }

        /// <summary>
        /// With pulse flow on, the pulse flow tab and the fresh-tank box are enabled, and the
        /// second pump count box and its label are hidden. Turning pulse flow off also unchecks
        /// pulse ratio and fresh tank, and turning it back on does not restore those checks.
        /// </summary>
        private void CheckPulseFlowLockouts()
        {
            if (this.chkPulseFlow.Checked)
            {
                this.tabPulseFlow.Enabled = true;
                this.chkFreshPFTank.Enabled = true;
                this.lblMDVLV.Visible = false;
                this.txtMDVLV_2.Visible = false;
                this.txtMDVLV_2.Enabled = false;
                this.lblPFPMP.Visible = true;
            }
            else
            {
                this.chkPulseRatio.Checked = false;
                this.chkFreshPFTank.Checked = false;
                this.chkFreshPFTank.Enabled = false;
                this.tabPulseFlow.Enabled = false;
                this.lblMDVLV.Visible = true;
                this.txtMDVLV_2.Visible = true;
                this.txtMDVLV_2.Enabled = true;
                this.lblPFPMP.Visible = false;
            }
        }

        /// <summary>
        /// Loading systems 0, 1 and 6 lock the rail group and free the Conwa group. Systems 3 and 5
        /// free both groups. Any other value, such as 2 or 4, frees the rail group and locks the
        /// Conwa group.
        /// </summary>
        private void CheckLoadingSystemLockouts()
        {
            if (this.txtLoadingSys.NumericValue == 0 || this.txtLoadingSys.NumericValue == 1 || this.txtLoadingSys.NumericValue == 6)
            {
                this.grpRail.Enabled = false;
                this.grpConwa.Enabled = true;
            }
            else
            {
                this.grpRail.Enabled = true;

                if (this.txtLoadingSys.NumericValue == 3 || this.txtLoadingSys.NumericValue == 5)
                    this.grpConwa.Enabled = true;
                else
                    this.grpConwa.Enabled = false;
            }
        }

        /// <summary>
        /// The electric and steam meter groups are enabled exactly when utility monitoring is
        /// checked.
        /// </summary>
        private void CheckUtilityLockouts()
        {
            if (this.chkMonitorUtilities.Checked)
            {
                this.grpElecMeter.Enabled = true;
                this.grpSteamMeter.Enabled = true;
            }
            else
            {
                this.grpElecMeter.Enabled = false;
                this.grpSteamMeter.Enabled = false;
            }
        }

        /// <summary>
        /// Every HELMS-related label and box follows the HELMS checkbox. The formula-only box also
        /// needs goods entry checked.
        /// </summary>
        private void CheckHELMSLockouts()
        {
            this.lblPWDTH.Enabled = this.chkHELMS.Checked;
            this.txtPWDTH.Enabled = this.chkHELMS.Checked;
            this.lblHINIT.Enabled = this.chkHELMS.Checked;
            this.txtHINIT.Enabled = this.chkHELMS.Checked;
            this.lblCMMOD.Enabled = this.chkHELMS.Checked;
            this.txtCMMOD.Enabled = this.chkHELMS.Checked;
            this.lblPW0.Enabled = this.chkHELMS.Checked;
            this.lblPW1.Enabled = this.chkHELMS.Checked;
            this.lblPW2.Enabled = this.chkHELMS.Checked;
            this.lblPW3.Enabled = this.chkHELMS.Checked;
            this.lblHINThlp0.Enabled = this.chkHELMS.Checked;
            this.lblHINThlp1.Enabled = this.chkHELMS.Checked;
            this.lblCMMOD0.Enabled = this.chkHELMS.Checked;
            this.lblCMMOD1.Enabled = this.chkHELMS.Checked;
            this.chkHelmsFormulaOnly.Enabled = this.chkHELMS.Checked && this.chkGoodsEntry.Checked;
        }

        /// <summary>
        /// Conductivity 0 disables all three conductivity groups. Conductivity 1 enables the
        /// control and debounce groups but, inside them, leaves only txtPFTuS and txtTimer27
        /// editable. Any other value enables everything else. The last branch does not set txtPFTuS
        /// or txtTimer27, so those two keep whatever state they already had.
        /// </summary>
        private void CheckConductivityLockouts()
        {
            if (this.txtCNDCT.NumericValue == 0)
            {
                this.grpCondControl.Enabled = false;
                this.grpCondDebounce.Enabled = false;
                this.grpCondError.Enabled = false;
            }
            else if (this.txtCNDCT.NumericValue == 1)
            {
                this.grpCondError.Enabled = false;

                this.grpCondControl.Enabled = true;
                this.txtPRSuS.Enabled = false;
                this.txtPRSMN.Enabled = false;
                this.txtPFTuS.Enabled = true;
                this.txtHISTC.Enabled = false;
                this.txtCFORM.Enabled = false;
                this.grpCondDebounce.Enabled = true;
                this.txtTimer26.Enabled = false;
                this.txtTimer27.Enabled = true;
                this.txtTimer28.Enabled = false;
            }
            else
            {
                this.grpCondControl.Enabled = true;
                this.grpCondDebounce.Enabled = true;
                this.grpCondError.Enabled = true;
                this.txtPRSuS.Enabled = true;
                this.txtPRSMN.Enabled = true;
                this.txtHISTC.Enabled = true;
                this.txtCFORM.Enabled = true;
                this.txtTimer26.Enabled = true;
                this.txtTimer28.Enabled = true;
            }
        }

        /// <summary>
        /// Timers are kept in tenths, so a stored 25 shows as "2.5". NCPOS is the only timer shown
        /// as a plain count. txtTimer8_2 receives the same CRST1 text as txtTimer8.
        /// </summary>
        private void FillInTimers()
        {
            this.txtTimer0.Text = (Config.Timers[Config.TDCSF] / 10.0).ToString();
            this.txtTimer1.Text = (Config.Timers[Config.CCTDC] / 10.0).ToString();
            this.txtTimer2.Text = (Config.Timers[Config.DWELL] / 10.0).ToString();
            this.txtTimer3.Text = (Config.Timers[Config.HALFM] / 10.0).ToString();
            this.txtTimer4.Text = (Config.Timers[Config.CWCCW] / 10.0).ToString();
            this.txtTimer5.Text = (Config.Timers[Config.BRAKE] / 10.0).ToString();
            this.txtTimer6.Text = (Config.Timers[Config.PAUSE] / 10.0).ToString();
            this.txtTimer7.Text = (Config.Timers[Config.START] / 10.0).ToString();
            this.txtTimer8.Text = (Config.Timers[Config.CRST1] / 10.0).ToString();
            this.txtTimer8_2.Text = this.txtTimer8.Text;
            this.txtTimer9.Text = (Config.Timers[Config.CRST2] / 10.0).ToString();
            this.txtTimer10.Text = (Config.Timers[Config.ABSIG] / 10.0).ToString();
            this.txtTimer11.Text = (Config.Timers[Config.LCSIG] / 10.0).ToString();
            this.txtTimer12.Text = (Config.Timers[Config.CALWT] / 10.0).ToString();
            this.txtTimer13.Text = (Config.Timers[Config.MXHLD] / 10.0).ToString();
            this.txtTimer14.Text = Config.Timers[Config.NCPOS].ToString();
            this.txtTimer15.Text = (Config.Timers[Config.COAST] / 10.0).ToString();
            this.txtTimer16.Text = (Config.Timers[Config.LEVDB] / 10.0).ToString();
            this.txtTimer17.Text = (Config.Timers[Config.PFHLD] / 10.0).ToString();
            this.txtTimer18.Text = (Config.Timers[Config.PFLDB] / 10.0).ToString();
            this.txtTimer19.Text = (Config.Timers[Config.PFEHI] / 10.0).ToString();
            this.txtTimer20.Text = (Config.Timers[Config.PFLLD] / 10.0).ToString();
            this.txtTimer21.Text = (Config.Timers[Config.HLDT1] / 10.0).ToString();
            this.txtTimer22.Text = (Config.Timers[Config.HLDT2] / 10.0).ToString();
            this.txtTimer23.Text = (Config.Timers[Config.HLDT3] / 10.0).ToString();
            this.txtTimer24.Text = (Config.Timers[Config.HLDT4] / 10.0).ToString();
            this.txtTimer25.Text = (Config.Timers[Config.FWMAX] / 10.0).ToString();
            this.txtTimer26.Text = (Config.Timers[Config.PRCDB] / 10.0).ToString();
            this.txtTimer27.Text = (Config.Timers[Config.TKCDB] / 10.0).ToString();
            this.txtTimer28.Text = (Config.Timers[Config.PRLDB] / 10.0).ToString();
            this.txtTimer29.Text = (Config.Timers[Config.BLTCL] / 10.0).ToString();
            this.txtTimer30.Text = (Config.Timers[Config.FFDL1] / 10.0).ToString();
            this.txtTimer31.Text = (Config.Timers[Config.BLSIG] / 10.0).ToString();
            this.txtTimer32.Text = (Config.Timers[Config.DRLEV] / 10.0).ToString();
        }

        /// <summary>
        /// This reverses FillInTimers. Each DecimalValue is multiplied by 10 and cast to int, which
        /// drops any fraction below a tenth, so 2.55 is stored as 25. NCPOS is stored as an integer
        /// without scaling. Every box is read, including boxes that the lockouts have disabled.
        /// </summary>
        private void GetTimers()
        {
            Config.Timers[Config.TDCSF] = (int)(this.txtTimer0.DecimalValue * 10);
            Config.Timers[Config.CCTDC] = (int)(this.txtTimer1.DecimalValue * 10);
            Config.Timers[Config.DWELL] = (int)(this.txtTimer2.DecimalValue * 10);
            Config.Timers[Config.HALFM] = (int)(this.txtTimer3.DecimalValue * 10);
            Config.Timers[Config.CWCCW] = (int)(this.txtTimer4.DecimalValue * 10);
            Config.Timers[Config.BRAKE] = (int)(this.txtTimer5.DecimalValue * 10);
            Config.Timers[Config.PAUSE] = (int)(this.txtTimer6.DecimalValue * 10);
            Config.Timers[Config.START] = (int)(this.txtTimer7.DecimalValue * 10);
            Config.Timers[Config.CRST1] = (int)(this.txtTimer8.DecimalValue * 10);
            Config.Timers[Config.CRST2] = (int)(this.txtTimer9.DecimalValue * 10);
            Config.Timers[Config.ABSIG] = (int)(this.txtTimer10.DecimalValue * 10);
            Config.Timers[Config.LCSIG] = (int)(this.txtTimer11.DecimalValue * 10);
            Config.Timers[Config.CALWT] = (int)(this.txtTimer12.DecimalValue * 10);
            Config.Timers[Config.MXHLD] = (int)(this.txtTimer13.DecimalValue * 10);
            Config.Timers[Config.NCPOS] = this.txtTimer14.NumericValue;
            Config.Timers[Config.COAST] = (int)(this.txtTimer15.DecimalValue * 10);
            Config.Timers[Config.LEVDB] = (int)(this.txtTimer16.DecimalValue * 10);
            Config.Timers[Config.PFHLD] = (int)(this.txtTimer17.DecimalValue * 10);
            Config.Timers[Config.PFLDB] = (int)(this.txtTimer18.DecimalValue * 10);
            Config.Timers[Config.PFEHI] = (int)(this.txtTimer19.DecimalValue * 10);
            Config.Timers[Config.PFLLD] = (int)(this.txtTimer20.DecimalValue * 10);
            Config.Timers[Config.HLDT1] = (int)(this.txtTimer21.DecimalValue * 10);
            Config.Timers[Config.HLDT2] = (int)(this.txtTimer22.DecimalValue * 10);
            Config.Timers[Config.HLDT3] = (int)(this.txtTimer23.DecimalValue * 10);
            Config.Timers[Config.HLDT4] = (int)(this.txtTimer24.DecimalValue * 10);
            Config.Timers[Config.FWMAX] = (int)(this.txtTimer25.DecimalValue * 10);
            Config.Timers[Config.PRCDB] = (int)(this.txtTimer26.DecimalValue * 10);
            Config.Timers[Config.TKCDB] = (int)(this.txtTimer27.DecimalValue * 10);
            Config.Timers[Config.PRLDB] = (int)(this.txtTimer28.DecimalValue * 10);
            Config.Timers[Config.BLTCL] = (int)(this.txtTimer29.DecimalValue * 10);
            Config.Timers[Config.FFDL1] = (int)(this.txtTimer30.DecimalValue * 10);
            Config.Timers[Config.BLSIG] = (int)(this.txtTimer31.DecimalValue * 10);
            Config.Timers[Config.DRLEV] = (int)(this.txtTimer32.DecimalValue * 10);
        }

        /// <summary>
        /// Before showing anything, this writes FCPOS and LCPOS into Config.Constants, so opening
        /// the form also changes Config. For example, 3 storage, 8 modules and an intermediate belt
        /// of 1 give an LCPOS of 11.
        /// </summary>
        private void FillInConstants()
        {
            Config.Constants[Config.FCPOS] = 0;
            Config.Constants[Config.LCPOS] = Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt - 1;

            this.txtBFNET.Text = Config.Constants[Config.BFNET].ToString();
            this.txtMTADR.Text = Config.Constants[Config.MTADR].ToString();
            this.txtFCPOS.Text = Config.Constants[Config.FCPOS].ToString();
            this.txtLCPOS.Text = Config.Constants[Config.LCPOS].ToString();

            // Constants[DReuse] packs two byte values: the low byte is shown as DCool and the high byte
            // as DSteam. 0x1E0A shows DCool 10 and DSteam 30.
            Int32 temp = Config.Constants[Config.DReuse] & 0x00ff;
            this.txtDCool.Text = temp.ToString();

            temp = (Config.Constants[Config.DReuse] >> 8) & 0x00ff;
            this.txtDSteam.Text = temp.ToString();

            this.txtMDADR.Text = Config.Constants[Config.MDADR].ToString();
            this.txtEFORM.Text = Config.Constants[Config.EFORM].ToString();
            this.txtECUST.Text = Config.Constants[Config.ECUST].ToString();
            this.txtEUSR1.Text = Config.Constants[Config.EUSR1].ToString();
            this.txtEUSR2.Text = Config.Constants[Config.EUSR2].ToString();
            this.txtEUSR3.Text = Config.Constants[Config.EUSR3].ToString();
            this.txtDTEMP.Text = Config.Constants[Config.DTEMP].ToString();
            this.txtPURGE.Text = Config.Constants[Config.PURGE].ToString();
            this.txtPFORM.Text = Config.Constants[Config.PFORM].ToString();
            this.txtPCUST.Text = Config.Constants[Config.PCUST].ToString();
            this.txtINITA.Text = Config.Constants[Config.INITA].ToString();
            this.txtINITX.Text = Config.Constants[Config.INITX].ToString();
            this.txtINITI.Text = Config.Constants[Config.INITI].ToString();
            this.txtINITJ.Text = Config.Constants[Config.INITJ].ToString();
            this.txtINITK.Text = Config.Constants[Config.INITK].ToString();
            this.txtINITL.Text = Config.Constants[Config.INITL].ToString();
            this.txtINITM.Text = Config.Constants[Config.INITM].ToString();
            this.txtINITN.Text = Config.Constants[Config.INITN].ToString();
            this.txtINITO.Text = Config.Constants[Config.INITO].ToString();
            // txtINITP shows Constants[BAKUP]; there is no INITP index here.
            this.txtINITP.Text = Config.Constants[Config.BAKUP].ToString();
            this.txtXMODE.Text = Config.Constants[Config.XMODE].ToString();
            // Constants[FRSTI] is kept in tenths, so 25 shows as 2.5.
            this.txtFRSTI.Text = (Config.Constants[Config.FRSTI] / 10.0).ToString();
            this.txtEFLEV.Text = Config.Constants[Config.EFLEV].ToString();
            this.txtDLEVL.Text = Config.Constants[Config.DLEVL].ToString();
            this.txtMXSTP.Text = Config.Constants[Config.MXSTP].ToString();
            // The pump count is shown in both count boxes. NumOfPFPumps is set to the same count,
            // so txtMDVLV_LostFocus changes the pump panels only when the user enters a different
            // number.
            this.txtMDVLV.Text = Config.Constants[Config.MDVLV].ToString();
            this.txtMDVLV_2.Text = this.txtMDVLV.Text;
            this.NumOfPFPumps = Config.Constants[Config.MDVLV];
            this.txtPWCPQ.Text = Config.Constants[Config.PWCPQ].ToString();
            this.txtSTCPQ.Text = Config.Constants[Config.STCPQ].ToString();
            this.txtLDERR.Text = Config.Constants[Config.LDERR].ToString();
            this.txtEFCOM.Text = Config.Constants[Config.EFCOM].ToString();
            this.txtPFPCT.Text = Config.Constants[Config.PFPCT].ToString();
            this.txtFLCPQ.Text = Config.Constants[Config.FLCPQ].ToString();
            this.txtDCOLD.Text = Config.Constants[Config.DCOLD].ToString();
            this.txtPFIV1.Text = Config.Constants[Config.PFIV1].ToString();
            this.txtPFIV2.Text = Config.Constants[Config.PFIV2].ToString();
            this.txtPFIV3.Text = Config.Constants[Config.PFIV3].ToString();
            this.txtBCDIO.Text = Config.Constants[Config.BCDIO].ToString();
            this.txtCNDCT.Text = Config.Constants[Config.CNDCT].ToString();
            this.txtPHMTR.Text = Config.Constants[Config.PHMTR].ToString();
            this.txtPRSuS.Text = Config.Constants[Config.PRSuS].ToString();
            this.txtPRSMN.Text = Config.Constants[Config.PRSMN].ToString();
            this.txtPFTuS.Text = Config.Constants[Config.PFTuS].ToString();
            this.txtHISTC.Text = Config.Constants[Config.HISTC].ToString();
            this.txtCFORM.Text = Config.Constants[Config.CFORM].ToString();
            this.txtNOLOW.Text = Config.Constants[Config.NOLOW].ToString();
            this.txtPFPUR.Text = Config.Constants[Config.PFPUR].ToString();
            this.txtAPFZ1.Text = Config.Constants[Config.APFZ1].ToString();
            this.txtAPFZ2.Text = Config.Constants[Config.APFZ2].ToString();
            this.txtINITZ.Text = Config.Constants[Config.INITZ].ToString();
            this.txtPFTMP.Text = Config.Constants[Config.PFTMP].ToString();
            this.txtDTMP1.Text = Config.Constants[Config.DTMP1].ToString();
            this.txtPWDTH.Text = Config.Constants[Config.PWDTH].ToString();        
            this.txtCMMOD.Text = Config.Constants[Config.CMMOD].ToString(); 
            this.txtHINIT.Text = Config.Constants[Config.HINIT].ToString();
            this.txtMXTMP.Text = Config.Constants[Config.MXTMP].ToString();
        }
    }
}

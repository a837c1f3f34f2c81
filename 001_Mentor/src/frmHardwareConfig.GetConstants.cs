/*
 * Copies values entered on the hardware configuration form into the shared Config.Constants array,
 * builds the four pulse-flow pump panels, opens the flow meter calibration dialog, and disposes
 * the form's components. GetConstants writes each box's value into its Config slot, packing,
 * scaling or deriving a few of them on the way. FillInPulseFlowPumpConfig reads Constants[MDVLV]
 * as it stands when called, so the pump panels it shows depend on that value. The form therefore
 * shares state with every other reader of Config.Constants.
 */
using System;
using System.Windows.Forms;


namespace Mentor
{
    public partial class frmHardwareConfig : Form
    {
        /// <summary>
        /// Overwrites the listed Config.Constants slots with the current box values, and reads
        /// Config.hconfig for one derived slot; slots not named here are left as they were.
        /// </summary>
        private void GetConstants()
        {
            Config.Constants[Config.BFNET] = txtBFNET.NumericValue;
            Config.Constants[Config.MTADR] = txtMTADR.NumericValue;
            Config.Constants[Config.FCPOS] = 0;
            // With FCPOS fixed at 0, this is the count of storage, module and intermediate belt
            // positions minus one; for example 3 storage, 10 modules and an IntermediateBelt of 1
            // give 13.
            Config.Constants[Config.LCPOS] = Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt - 1;
            // Packs two byte values into one slot, DCool in the low byte and DSteam in the next;
            // DCool 30 and DSteam 5 give 30 + 5*256 = 1310, and each box is masked to 8 bits
            // first, so 300 becomes 44.
            Config.Constants[Config.DReuse] = (txtDCool.NumericValue & 0xFF) + ((txtDSteam.NumericValue & 0xFF) << 8);
            Config.Constants[Config.MDADR] = txtMDADR.NumericValue;
            Config.Constants[Config.EFORM] = txtEFORM.NumericValue;
            Config.Constants[Config.ECUST] = txtECUST.NumericValue;
            Config.Constants[Config.EUSR1] = txtEUSR1.NumericValue;
            Config.Constants[Config.EUSR2] = txtEUSR2.NumericValue;
            Config.Constants[Config.EUSR3] = txtEUSR3.NumericValue;
            Config.Constants[Config.DTEMP] = txtDTEMP.NumericValue;
            Config.Constants[Config.PURGE] = txtPURGE.NumericValue;
            Config.Constants[Config.PFORM] = txtPFORM.NumericValue;
            Config.Constants[Config.PCUST] = txtPCUST.NumericValue;
            Config.Constants[Config.INITA] = txtINITA.NumericValue;
            Config.Constants[Config.INITX] = txtINITX.NumericValue;
            Config.Constants[Config.INITI] = txtINITI.NumericValue;
            Config.Constants[Config.INITJ] = txtINITJ.NumericValue;
            Config.Constants[Config.INITK] = txtINITK.NumericValue;
            Config.Constants[Config.INITL] = txtINITL.NumericValue;
            Config.Constants[Config.INITM] = txtINITM.NumericValue;
            Config.Constants[Config.INITN] = txtINITN.NumericValue;
            Config.Constants[Config.INITO] = txtINITO.NumericValue;
            // The BAKUP slot is filled from the INITP box.
            Config.Constants[Config.BAKUP] = txtINITP.NumericValue;
            Config.Constants[Config.XMODE] = txtXMODE.NumericValue;
            // Stored in tenths as an integer; 2.5 becomes 25, and the cast truncates toward zero,
            // so 2.57 also becomes 25.
            Config.Constants[Config.FRSTI] = (int)(txtFRSTI.DecimalValue * 10.0);
            Config.Constants[Config.EFLEV] = txtEFLEV.NumericValue;
            Config.Constants[Config.DLEVL] = txtDLEVL.NumericValue;
            Config.Constants[Config.MXSTP] = txtMXSTP.NumericValue;
            // The pump count comes from one of two boxes, depending on whether pulse flow is
            // checked. The pump panels read Constants[MDVLV] to decide how many to show.
            if (chkPulseFlow.Checked)
            {
                Config.Constants[Config.MDVLV] = txtMDVLV.NumericValue;
            }
            else
            {
                Config.Constants[Config.MDVLV] = txtMDVLV_2.NumericValue;
            }
            Config.Constants[Config.PWCPQ] = txtPWCPQ.NumericValue;
            Config.Constants[Config.STCPQ] = txtSTCPQ.NumericValue;
            Config.Constants[Config.LDERR] = txtLDERR.NumericValue;
            Config.Constants[Config.EFCOM] = txtEFCOM.NumericValue;

            Config.Constants[Config.EFCOM] = txtEFCOM.NumericValue;
            Config.Constants[Config.PFPCT] = txtPFPCT.NumericValue;
            Config.Constants[Config.FLCPQ] = txtFLCPQ.NumericValue;
            Config.Constants[Config.DCOLD] = txtDCOLD.NumericValue;
            Config.Constants[Config.PFIV1] = txtPFIV1.NumericValue;
            Config.Constants[Config.PFIV2] = txtPFIV2.NumericValue;
            Config.Constants[Config.PFIV3] = txtPFIV3.NumericValue;
            Config.Constants[Config.BCDIO] = txtBCDIO.NumericValue;
            Config.Constants[Config.CNDCT] = txtCNDCT.NumericValue;
            Config.Constants[Config.PHMTR] = txtPHMTR.NumericValue;
            Config.Constants[Config.PRSuS] = txtPRSuS.NumericValue;
            Config.Constants[Config.PRSMN] = txtPRSMN.NumericValue;
            Config.Constants[Config.PFTuS] = txtPFTuS.NumericValue;
            Config.Constants[Config.HISTC] = txtHISTC.NumericValue;
            Config.Constants[Config.CFORM] = txtCFORM.NumericValue;
            Config.Constants[Config.NOLOW] = txtNOLOW.NumericValue;
            Config.Constants[Config.PFPUR] = txtPFPUR.NumericValue;
            Config.Constants[Config.APFZ1] = txtAPFZ1.NumericValue;
            Config.Constants[Config.APFZ2] = txtAPFZ2.NumericValue;
            Config.Constants[Config.INITZ] = txtINITZ.NumericValue;
            Config.Constants[Config.PFTMP] = txtPFTMP.NumericValue;
            Config.Constants[Config.DTMP1] = txtDTMP1.NumericValue;
            Config.Constants[Config.PWDTH] = txtPWDTH.NumericValue;
            Config.Constants[Config.CMMOD] = txtCMMOD.NumericValue;
            Config.Constants[Config.HINIT] = txtHINIT.NumericValue;
            Config.Constants[Config.MXTMP] = txtMXTMP.NumericValue;
        }

        /// <summary>
        /// Allocates a new four-element array and creates one ctrlPFPumpConfig per index, passing
        /// that index to the constructor.
        /// </summary>
        private void FillInPulseFlowPumpConfig()
        {
            PFPumpCfg = new ctrlPFPumpConfig[4];

            for (int i = 0; i < 4; i++)
            {
                PFPumpCfg[i] = new ctrlPFPumpConfig(i);

                // Index 0 to 3 maps to pnlPumpCfg1 to pnlPumpCfg4 in order; the loop bound keeps i
                // inside these four cases.
                switch (i)
                {
                    case 0:
                        this.pnlPumpCfg1.Controls.Add(PFPumpCfg[i]);
                        break;

                    case 1:
                        this.pnlPumpCfg2.Controls.Add(PFPumpCfg[i]);
                        break;

                    case 2:
                        this.pnlPumpCfg3.Controls.Add(PFPumpCfg[i]);
                        break;

                    case 3:
                        this.pnlPumpCfg4.Controls.Add(PFPumpCfg[i]);
                        break;
                }

                // Places the control at 1,1 inside its panel.
                PFPumpCfg[i].Left = 1;
                PFPumpCfg[i].Top = 1;

                // Panels from index Constants[MDVLV] onward are hidden and disabled. A value of 2
                // leaves pumps 1 and 2 showing, zero or less hides all four, and anything above 4
                // shows all four.
                if (i >= Config.Constants[Config.MDVLV])
                {
                    PFPumpCfg[i].Visible = false;
                    PFPumpCfg[i].Enabled = false;
                }
            }
        }

        private void cmdCalibrate_Click(object sender, EventArgs e)
        {
           // ShowDialog opens the flow meter form modally, so this handler returns only after it
           // is closed.
           frmFlowMeters ObjFM = new frmFlowMeters();
           ObjFM.ShowDialog();
        }

        /// <summary>
        /// Only disposes the designer components container when disposing is true, then always lets
        /// the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

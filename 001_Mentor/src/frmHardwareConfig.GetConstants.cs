using System;
using System.Windows.Forms;


namespace Mentor
{
    public partial class frmHardwareConfig : Form
    {
        /// <summary>
        /// Copies the form's values into the shared constants table. Indices not assigned here keep
        /// their previous contents.
        /// </summary>
        private void GetConstants()
        {
            Config.Constants[0] = (int)txtBFNET.NumericValue;
            Config.Constants[1] = (int)txtMTADR.NumericValue;
            Config.Constants[2] = 0;
            // Sum of storage, modules and intermediate belt, less one. For example, 2 + 4 + 1 - 1
            // = 6, and it is -1 when all three are zero.
            Config.Constants[3] = Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt - 1;
            // Cool goes in the low byte and steam in the high byte, and only the low 8 bits of
            // each are kept. For example, cool 20 and steam 5 give 20 + 5*256 = 1300, while a cool
            // of 300 keeps only 44.
            Config.Constants[5] = ((int)txtDCool.NumericValue & 0xFF) + (((int)txtDSteam.NumericValue & 0xFF) << 8);
            Config.Constants[6] = (int)txtMDADR.NumericValue;
            Config.Constants[8] = (int)txtEFORM.NumericValue;
            Config.Constants[9] = (int)txtECUST.NumericValue;
            Config.Constants[60] = (int)txtEUSR1.NumericValue;
            Config.Constants[61] = (int)txtEUSR2.NumericValue;
            Config.Constants[62] = (int)txtEUSR3.NumericValue;
            Config.Constants[10] = (int)txtDTEMP.NumericValue;
            Config.Constants[12] = (int)txtPURGE.NumericValue;
            Config.Constants[13] = (int)txtPFORM.NumericValue;
            Config.Constants[14] = (int)txtPCUST.NumericValue;
            Config.Constants[16] = (int)txtINITA.NumericValue;
            Config.Constants[19] = (int)txtINITX.NumericValue;
            Config.Constants[20] = (int)txtINITI.NumericValue;
            Config.Constants[21] = (int)txtINITJ.NumericValue;
            Config.Constants[22] = (int)txtINITK.NumericValue;
            Config.Constants[23] = (int)txtINITL.NumericValue;
            Config.Constants[26] = (int)txtINITM.NumericValue;
            Config.Constants[27] = (int)txtINITN.NumericValue;
            Config.Constants[28] = (int)txtINITO.NumericValue;
            Config.Constants[29] = (int)txtINITP.NumericValue;
            Config.Constants[17] = (int)txtXMODE.NumericValue;
            // Stored in tenths, with the cast truncating toward zero, so 2.57 becomes 25.
            Config.Constants[18] = (int)(txtFRSTI.DecimalValue * 10.0);
            Config.Constants[24] = (int)txtEFLEV.NumericValue;
            Config.Constants[25] = (int)txtDLEVL.NumericValue;
            Config.Constants[30] = (int)txtMXSTP.NumericValue;
            // The pump count comes from one of two boxes, depending on whether pulse flow is
            // checked. The pump panels read Constants[31] to decide how many to show.
            if (chkPulseFlow.Checked)
            {
                Config.Constants[31] = (int)txtMDVLV.NumericValue;
            }
            else
            {
                Config.Constants[31] = (int)txtMDVLV_2.NumericValue;
            }
            Config.Constants[32] = (int)txtPWCPQ.NumericValue;
            Config.Constants[33] = (int)txtSTCPQ.NumericValue;
            Config.Constants[34] = (int)txtLDERR.NumericValue;
            Config.Constants[35] = (int)txtEFCOM.NumericValue;

            Config.Constants[35] = (int)txtEFCOM.NumericValue;
            Config.Constants[36] = (int)txtPFPCT.NumericValue;
            Config.Constants[11] = (int)txtFLCPQ.NumericValue;
            Config.Constants[37] = (int)txtDCOLD.NumericValue;
            Config.Constants[38] = (int)txtPFIV1.NumericValue;
            Config.Constants[39] = (int)txtPFIV2.NumericValue;
            Config.Constants[40] = (int)txtPFIV3.NumericValue;
            Config.Constants[41] = (int)txtBCDIO.NumericValue;
            Config.Constants[42] = (int)txtCNDCT.NumericValue;
            Config.Constants[43] = (int)txtPHMTR.NumericValue;
            Config.Constants[44] = (int)txtPRSuS.NumericValue;
            Config.Constants[46] = (int)txtPRSMN.NumericValue;
            Config.Constants[45] = (int)txtPFTuS.NumericValue;
            Config.Constants[47] = (int)txtHISTC.NumericValue;
            Config.Constants[48] = (int)txtCFORM.NumericValue;
            Config.Constants[49] = (int)txtNOLOW.NumericValue;
            Config.Constants[50] = (int)txtPFPUR.NumericValue;
            Config.Constants[51] = (int)txtAPFZ1.NumericValue;
            Config.Constants[52] = (int)txtAPFZ2.NumericValue;
            Config.Constants[53] = (int)txtINITZ.NumericValue;
            Config.Constants[54] = (int)txtPFTMP.NumericValue;
            Config.Constants[55] = (int)txtDTMP1.NumericValue;
            Config.Constants[56] = (int)txtPWDTH.NumericValue;
            Config.Constants[57] = (int)txtCMMOD.NumericValue;
            Config.Constants[58] = (int)txtHINIT.NumericValue;
            Config.Constants[59] = (int)txtMXTMP.NumericValue;
        }

        private void FillInPulseFlowPumpConfig()
        {
            // Four fixed slots, one per pump panel, built fresh on each call.
            PFPumpCfg = new ctrlPFPumpConfig[4];

            for (int i = 0; i < 4; i++)
            {
                PFPumpCfg[i] = new ctrlPFPumpConfig(i);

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

                PFPumpCfg[i].Left = 1;
                PFPumpCfg[i].Top = 1;

                // Panels from index Constants[31] onward are hidden and disabled. A value of 2
                // leaves pumps 1 and 2 showing, zero or less hides all four, and anything above 4
                // shows all four.
                if (i >= Config.Constants[31])
                {
                    PFPumpCfg[i].Visible = false;
                    PFPumpCfg[i].Enabled = false;
                }
            }
        }

        private void cmdCalibrate_Click(object sender, EventArgs e)
        {
           frmFlowMeters ObjFM = new frmFlowMeters();
           // Modal, so this handler does not return until the calibration form closes.
           ObjFM.ShowDialog();
        }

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

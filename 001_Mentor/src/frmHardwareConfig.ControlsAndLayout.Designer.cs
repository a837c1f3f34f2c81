using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Mentor
{
    public partial class frmHardwareConfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Configures controls first, then resumes layouts last so each container lays out once.
        /// </summary>
        private void InitializeComponentPart4()
        {
            chkEmployeeEntry.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkEmployeeEntry.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkEmployeeEntry.ForeColor = Color.MidnightBlue;
            chkEmployeeEntry.Location = new Point(9, 64);
            chkEmployeeEntry.Name = "chkEmployeeEntry";
            chkEmployeeEntry.Size = new Size(171, 24);
            chkEmployeeEntry.TabIndex = 59;
            chkEmployeeEntry.Text = "Operator Number Entry";

            chkRemSoilSel.AutoSize = true;
            chkRemSoilSel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkRemSoilSel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkRemSoilSel.ForeColor = Color.MidnightBlue;
            chkRemSoilSel.Location = new Point(6, 36);
            chkRemSoilSel.Name = "chkRemSoilSel";
            chkRemSoilSel.Size = new Size(149, 24);
            chkRemSoilSel.TabIndex = 52;
            chkRemSoilSel.Text = "Remote Soil Select";

            chkAlliedWt.AutoSize = true;
            chkAlliedWt.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkAlliedWt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkAlliedWt.ForeColor = Color.MidnightBlue;
            chkAlliedWt.Location = new Point(6, 96);
            chkAlliedWt.Name = "chkAlliedWt";
            chkAlliedWt.Size = new Size(113, 24);
            chkAlliedWt.TabIndex = 55;
            chkAlliedWt.Text = "Allied Weight";

            chkRemCustSel.AutoSize = true;
            chkRemCustSel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkRemCustSel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkRemCustSel.ForeColor = Color.MidnightBlue;
            chkRemCustSel.Location = new Point(6, 66);
            chkRemCustSel.Name = "chkRemCustSel";
            chkRemCustSel.Size = new Size(183, 24);
            chkRemCustSel.TabIndex = 53;
            chkRemCustSel.Text = "Remote Customer Select";

            txtBCDIO.Location = new Point(204, 138);
            txtBCDIO.MaximumValue = 1;
            txtBCDIO.MaxLength = 4;
            txtBCDIO.Name = "txtBCDIO";
            txtBCDIO.OriginalDoubleValue = 0;
            txtBCDIO.OriginalValue = 0;
            txtBCDIO.Size = new Size(55, 26);
            txtBCDIO.TabIndex = 110;
            txtBCDIO.TextAlign = HorizontalAlignment.Right;

            txtTimer11.AllowDecimalValues = true;
            txtTimer11.Location = new Point(662, 304);
            txtTimer11.MaximumValue = 9999;
            txtTimer11.MaxLength = 4;
            txtTimer11.Name = "txtTimer11";
            txtTimer11.OriginalDoubleValue = 0;
            txtTimer11.OriginalValue = 0;
            txtTimer11.Size = new Size(41, 26);
            txtTimer11.TabIndex = 173;
            txtTimer11.TextAlign = HorizontalAlignment.Right;

            chkAlliedEDischarge.AutoSize = true;
            chkAlliedEDischarge.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkAlliedEDischarge.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkAlliedEDischarge.ForeColor = Color.MidnightBlue;
            chkAlliedEDischarge.Location = new Point(7, 37);
            chkAlliedEDischarge.Name = "chkAlliedEDischarge";
            chkAlliedEDischarge.Size = new Size(195, 24);
            chkAlliedEDischarge.TabIndex = 127;
            chkAlliedEDischarge.Text = "Allied Electronic Discharge";

            txtTimer14.Location = new Point(231, 47);
            txtTimer14.MaximumValue = 34;
            txtTimer14.MaxLength = 4;
            txtTimer14.Name = "txtTimer14";
            txtTimer14.OriginalDoubleValue = 0;
            txtTimer14.OriginalValue = 0;
            txtTimer14.Size = new Size(41, 26);
            txtTimer14.TabIndex = 131;
            txtTimer14.TextAlign = HorizontalAlignment.Right;

            txtXMODE.Location = new Point(231, 109);
            txtXMODE.MaximumValue = 34;
            txtXMODE.MaxLength = 4;
            txtXMODE.Name = "txtXMODE";
            txtXMODE.OriginalDoubleValue = 0;
            txtXMODE.OriginalValue = 0;
            txtXMODE.Size = new Size(55, 26);
            txtXMODE.TabIndex = 129;
            txtXMODE.TextAlign = HorizontalAlignment.Right;

            chkDataPass.AutoSize = true;
            chkDataPass.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkDataPass.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkDataPass.ForeColor = Color.MidnightBlue;
            chkDataPass.Location = new Point(6, 25);
            chkDataPass.Name = "chkDataPass";
            chkDataPass.Size = new Size(97, 24);
            chkDataPass.TabIndex = 122;
            chkDataPass.Text = "Data Pass";

            chkExtraDataPass.AutoSize = true;
            chkExtraDataPass.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkExtraDataPass.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkExtraDataPass.ForeColor = Color.MidnightBlue;
            chkExtraDataPass.Location = new Point(7, 79);
            chkExtraDataPass.Name = "chkExtraDataPass";
            chkExtraDataPass.Size = new Size(170, 24);
            chkExtraDataPass.TabIndex = 126;
            chkExtraDataPass.Text = "Extra Data Pass Board";

            chkEChem.AutoSize = true;
            chkEChem.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkEChem.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkEChem.ForeColor = Color.MidnightBlue;
            chkEChem.Location = new Point(9, 34);
            chkEChem.Name = "chkEChem";
            chkEChem.Size = new Size(206, 24);
            chkEChem.TabIndex = 123;
            chkEChem.Text = "Electronic Chemical Interface";

            chkDFChemPass.AutoSize = true;
            chkDFChemPass.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkDFChemPass.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkDFChemPass.ForeColor = Color.MidnightBlue;
            chkDFChemPass.Location = new Point(9, 64);
            chkDFChemPass.Name = "chkDFChemPass";
            chkDFChemPass.Size = new Size(219, 24);
            chkDFChemPass.TabIndex = 125;
            chkDFChemPass.Text = "Data Fusion Chemical Interface";

            chkHelmsFormulaOnly.AutoSize = true;
            chkHelmsFormulaOnly.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkHelmsFormulaOnly.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkHelmsFormulaOnly.ForeColor = Color.MidnightBlue;
            chkHelmsFormulaOnly.Location = new Point(22, 248);
            chkHelmsFormulaOnly.Name = "chkHelmsFormulaOnly";
            chkHelmsFormulaOnly.Size = new Size(249, 24);
            chkHelmsFormulaOnly.TabIndex = 145;
            chkHelmsFormulaOnly.Text = "Pass formula instead of goods code";

            txtHINIT.Location = new Point(166, 136);
            txtHINIT.MaximumValue = 1;
            txtHINIT.MaxLength = 4;
            txtHINIT.Name = "txtHINIT";
            txtHINIT.OriginalDoubleValue = 0;
            txtHINIT.OriginalValue = 0;
            txtHINIT.Size = new Size(55, 26);
            txtHINIT.TabIndex = 142;
            txtHINIT.TextAlign = HorizontalAlignment.Right;

            txtCMMOD.Location = new Point(166, 206);
            txtCMMOD.MaximumValue = 16;
            txtCMMOD.MaxLength = 4;
            txtCMMOD.Name = "txtCMMOD";
            txtCMMOD.OriginalDoubleValue = 0;
            txtCMMOD.OriginalValue = 0;
            txtCMMOD.Size = new Size(55, 26);
            txtCMMOD.TabIndex = 138;
            txtCMMOD.TextAlign = HorizontalAlignment.Right;

            txtPWDTH.Location = new Point(166, 51);
            txtPWDTH.MaximumValue = 3;
            txtPWDTH.MaxLength = 4;
            txtPWDTH.Name = "txtPWDTH";
            txtPWDTH.OriginalDoubleValue = 0;
            txtPWDTH.OriginalValue = 0;
            txtPWDTH.Size = new Size(55, 26);
            txtPWDTH.TabIndex = 132;
            txtPWDTH.TextAlign = HorizontalAlignment.Right;

            chkHELMS.AutoSize = true;
            chkHELMS.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkHELMS.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkHELMS.ForeColor = Color.MidnightBlue;
            chkHELMS.Location = new Point(6, 30);
            chkHELMS.Name = "chkHELMS";
            chkHELMS.Size = new Size(166, 24);
            chkHELMS.TabIndex = 127;
            chkHELMS.Text = "HELMS Data Interface";

            chkChemRatio.AutoSize = true;
            chkChemRatio.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkChemRatio.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkChemRatio.ForeColor = Color.MidnightBlue;
            chkChemRatio.Location = new Point(12, 25);
            chkChemRatio.Name = "chkChemRatio";
            chkChemRatio.Size = new Size(101, 24);
            chkChemRatio.TabIndex = 128;
            chkChemRatio.Text = "ChemRatio";

            txtNOLOW.Location = new Point(322, 28);
            txtNOLOW.MaximumValue = 1;
            txtNOLOW.MaxLength = 4;
            txtNOLOW.Name = "txtNOLOW";
            txtNOLOW.OriginalDoubleValue = 0;
            txtNOLOW.OriginalValue = 0;
            txtNOLOW.Size = new Size(55, 26);
            txtNOLOW.TabIndex = 129;
            txtNOLOW.TextAlign = HorizontalAlignment.Right;

            txtTimer21.Location = new Point(196, 28);
            txtTimer21.MaximumValue = 9999;
            txtTimer21.MaxLength = 4;
            txtTimer21.Name = "txtTimer21";
            txtTimer21.OriginalDoubleValue = 0;
            txtTimer21.OriginalValue = 0;
            txtTimer21.Size = new Size(41, 26);
            txtTimer21.TabIndex = 67;
            txtTimer21.TextAlign = HorizontalAlignment.Right;

            txtTimer22.Location = new Point(196, 25);
            txtTimer22.MaximumValue = 9999;
            txtTimer22.MaxLength = 4;
            txtTimer22.Name = "txtTimer22";
            txtTimer22.OriginalDoubleValue = 0;
            txtTimer22.OriginalValue = 0;
            txtTimer22.Size = new Size(41, 26);
            txtTimer22.TabIndex = 68;
            txtTimer22.TextAlign = HorizontalAlignment.Right;

            txtTimer23.Location = new Point(196, 57);
            txtTimer23.MaximumValue = 9999;
            txtTimer23.MaxLength = 4;
            txtTimer23.Name = "txtTimer23";
            txtTimer23.OriginalDoubleValue = 0;
            txtTimer23.OriginalValue = 0;
            txtTimer23.Size = new Size(41, 26);
            txtTimer23.TabIndex = 69;
            txtTimer23.TextAlign = HorizontalAlignment.Right;

            txtTimer24.Location = new Point(196, 89);
            txtTimer24.MaximumValue = 9999;
            txtTimer24.MaxLength = 4;
            txtTimer24.Name = "txtTimer24";
            txtTimer24.OriginalDoubleValue = 0;
            txtTimer24.OriginalValue = 0;
            txtTimer24.Size = new Size(41, 26);
            txtTimer24.TabIndex = 70;
            txtTimer24.TextAlign = HorizontalAlignment.Right;

            chkEnableBatchData.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkEnableBatchData.ForeColor = Color.MidnightBlue;
            chkEnableBatchData.Location = new Point(11, 38);
            chkEnableBatchData.Name = "chkEnableBatchData";
            chkEnableBatchData.Size = new Size(165, 22);
            chkEnableBatchData.TabIndex = 119;
            chkEnableBatchData.Text = "Enable Batch Data";

            txtMDADR.Location = new Point(191, 28);
            txtMDADR.MaximumValue = 255;
            txtMDADR.MaxLength = 4;
            txtMDADR.Name = "txtMDADR";
            txtMDADR.OriginalDoubleValue = 0;
            txtMDADR.OriginalValue = 0;
            txtMDADR.Size = new Size(55, 26);
            txtMDADR.TabIndex = 124;
            txtMDADR.TextAlign = HorizontalAlignment.Right;

            txtMiltrac.Location = new Point(67, 25);
            txtMiltrac.Margin = new Padding(2, 3, 2, 3);
            txtMiltrac.Name = "txtMiltrac";
            txtMiltrac.NumericValue = 0;
            txtMiltrac.OriginalValue = 0;
            txtMiltrac.Size = new Size(286, 26);
            txtMiltrac.TabIndex = 112;
            txtMiltrac.TextSameAsList = true;

            txtINITX.Location = new Point(285, 205);
            txtINITX.MaximumValue = 999;
            txtINITX.MaxLength = 4;
            txtINITX.Name = "txtINITX";
            txtINITX.OriginalDoubleValue = 0;
            txtINITX.OriginalValue = 0;
            txtINITX.Size = new Size(55, 26);
            txtINITX.TabIndex = 123;
            txtINITX.TextAlign = HorizontalAlignment.Right;

            txtLCPOS.Enabled = false;
            txtLCPOS.Location = new Point(285, 173);
            txtLCPOS.MaximumValue = 34;
            txtLCPOS.MaxLength = 4;
            txtLCPOS.Name = "txtLCPOS";
            txtLCPOS.OriginalDoubleValue = 0;
            txtLCPOS.OriginalValue = 0;
            txtLCPOS.Size = new Size(55, 26);
            txtLCPOS.TabIndex = 122;
            txtLCPOS.TextAlign = HorizontalAlignment.Right;

            txtFCPOS.Enabled = false;
            txtFCPOS.Location = new Point(285, 141);
            txtFCPOS.MaximumValue = 34;
            txtFCPOS.MaxLength = 4;
            txtFCPOS.Name = "txtFCPOS";
            txtFCPOS.OriginalDoubleValue = 0;
            txtFCPOS.OriginalValue = 0;
            txtFCPOS.Size = new Size(55, 26);
            txtFCPOS.TabIndex = 120;
            txtFCPOS.TextAlign = HorizontalAlignment.Right;

            txtBFNET.Location = new Point(228, 92);
            txtBFNET.MaximumValue = 99;
            txtBFNET.MaxLength = 4;
            txtBFNET.Name = "txtBFNET";
            txtBFNET.OriginalDoubleValue = 0;
            txtBFNET.OriginalValue = 0;
            txtBFNET.Size = new Size(55, 26);
            txtBFNET.TabIndex = 117;
            txtBFNET.TextAlign = HorizontalAlignment.Right;

            txtMTADR.Location = new Point(228, 60);
            txtMTADR.MaximumValue = 255;
            txtMTADR.MaxLength = 4;
            txtMTADR.Name = "txtMTADR";
            txtMTADR.OriginalDoubleValue = 0;
            txtMTADR.OriginalValue = 0;
            txtMTADR.Size = new Size(55, 26);
            txtMTADR.TabIndex = 114;
            txtMTADR.TextAlign = HorizontalAlignment.Right;

            txtINITO.Location = new Point(304, 91);
            txtINITO.MaximumValue = 999;
            txtINITO.MaxLength = 4;
            txtINITO.Name = "txtINITO";
            txtINITO.OriginalDoubleValue = 0;
            txtINITO.OriginalValue = 0;
            txtINITO.Size = new Size(55, 26);
            txtINITO.TabIndex = 60;
            txtINITO.TextAlign = HorizontalAlignment.Right;

            txtINITN.Location = new Point(304, 59);
            txtINITN.MaximumValue = 999;
            txtINITN.MaxLength = 4;
            txtINITN.Name = "txtINITN";
            txtINITN.OriginalDoubleValue = 0;
            txtINITN.OriginalValue = 0;
            txtINITN.Size = new Size(55, 26);
            txtINITN.TabIndex = 59;
            txtINITN.TextAlign = HorizontalAlignment.Right;

            txtINITM.Location = new Point(304, 27);
            txtINITM.MaximumValue = 999;
            txtINITM.MaxLength = 4;
            txtINITM.Name = "txtINITM";
            txtINITM.OriginalDoubleValue = 0;
            txtINITM.OriginalValue = 0;
            txtINITM.Size = new Size(55, 26);
            txtINITM.TabIndex = 58;
            txtINITM.TextAlign = HorizontalAlignment.Right;

            txtINITL.Location = new Point(304, 153);
            txtINITL.MaximumValue = 999;
            txtINITL.MaxLength = 4;
            txtINITL.Name = "txtINITL";
            txtINITL.OriginalDoubleValue = 0;
            txtINITL.OriginalValue = 0;
            txtINITL.Size = new Size(55, 26);
            txtINITL.TabIndex = 69;
            txtINITL.TextAlign = HorizontalAlignment.Right;

            txtINITK.Location = new Point(304, 121);
            txtINITK.MaximumValue = 999;
            txtINITK.MaxLength = 4;
            txtINITK.Name = "txtINITK";
            txtINITK.OriginalDoubleValue = 0;
            txtINITK.OriginalValue = 0;
            txtINITK.Size = new Size(55, 26);
            txtINITK.TabIndex = 68;
            txtINITK.TextAlign = HorizontalAlignment.Right;

            txtINITJ.Location = new Point(304, 89);
            txtINITJ.MaximumValue = 999;
            txtINITJ.MaxLength = 4;
            txtINITJ.Name = "txtINITJ";
            txtINITJ.OriginalDoubleValue = 0;
            txtINITJ.OriginalValue = 0;
            txtINITJ.Size = new Size(55, 26);
            txtINITJ.TabIndex = 67;
            txtINITJ.TextAlign = HorizontalAlignment.Right;

            txtINITI.Location = new Point(304, 57);
            txtINITI.MaximumValue = 999;
            txtINITI.MaxLength = 4;
            txtINITI.Name = "txtINITI";
            txtINITI.OriginalDoubleValue = 0;
            txtINITI.OriginalValue = 0;
            txtINITI.Size = new Size(55, 26);
            txtINITI.TabIndex = 66;
            txtINITI.TextAlign = HorizontalAlignment.Right;

            txtINITA.Location = new Point(304, 25);
            txtINITA.MaximumValue = 999;
            txtINITA.MaxLength = 4;
            txtINITA.Name = "txtINITA";
            txtINITA.OriginalDoubleValue = 0;
            txtINITA.OriginalValue = 0;
            txtINITA.Size = new Size(55, 26);
            txtINITA.TabIndex = 65;
            txtINITA.TextAlign = HorizontalAlignment.Right;

            chkMetric.AutoSize = true;
            chkMetric.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkMetric.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkMetric.ForeColor = Color.MidnightBlue;
            chkMetric.Location = new Point(10, 32);
            chkMetric.Name = "chkMetric";
            chkMetric.Size = new Size(70, 24);
            chkMetric.TabIndex = 114;
            chkMetric.Text = "Metric";

            txtTempUnits.Location = new Point(162, 60);
            txtTempUnits.Margin = new Padding(2, 3, 2, 3);
            txtTempUnits.Name = "txtTempUnits";
            txtTempUnits.NumericValue = 0;
            txtTempUnits.OriginalValue = 0;
            txtTempUnits.Size = new Size(216, 26);
            txtTempUnits.TabIndex = 113;
            txtTempUnits.TextSameAsList = true;

            chkMonitorUtilities.AutoSize = true;
            chkMonitorUtilities.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkMonitorUtilities.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkMonitorUtilities.ForeColor = Color.MidnightBlue;
            chkMonitorUtilities.Location = new Point(9, 30);
            chkMonitorUtilities.Name = "chkMonitorUtilities";
            chkMonitorUtilities.Size = new Size(157, 24);
            chkMonitorUtilities.TabIndex = 110;
            chkMonitorUtilities.Text = "Monitor Utility Usage";

            txtCFORM.Location = new Point(295, 137);
            txtCFORM.MaximumValue = 999;
            txtCFORM.MaxLength = 4;
            txtCFORM.Name = "txtCFORM";
            txtCFORM.OriginalDoubleValue = 0;
            txtCFORM.OriginalValue = 0;
            txtCFORM.Size = new Size(55, 26);
            txtCFORM.TabIndex = 128;
            txtCFORM.TextAlign = HorizontalAlignment.Right;

            txtHISTC.Location = new Point(295, 109);
            txtHISTC.MaximumValue = 16;
            txtHISTC.MaxLength = 4;
            txtHISTC.Name = "txtHISTC";
            txtHISTC.OriginalDoubleValue = 0;
            txtHISTC.OriginalValue = 0;
            txtHISTC.Size = new Size(55, 26);
            txtHISTC.TabIndex = 126;
            txtHISTC.TextAlign = HorizontalAlignment.Right;

            txtPRSuS.Location = new Point(295, 31);
            txtPRSuS.MaximumValue = 4000;
            txtPRSuS.MaxLength = 4;
            txtPRSuS.Name = "txtPRSuS";
            txtPRSuS.OriginalDoubleValue = 0;
            txtPRSuS.OriginalValue = 0;
            txtPRSuS.Size = new Size(55, 26);
            txtPRSuS.TabIndex = 122;
            txtPRSuS.TextAlign = HorizontalAlignment.Right;

            txtPRSMN.Location = new Point(295, 57);
            txtPRSMN.MaximumValue = 4000;
            txtPRSMN.MaxLength = 4;
            txtPRSMN.Name = "txtPRSMN";
            txtPRSMN.OriginalDoubleValue = 0;
            txtPRSMN.OriginalValue = 0;
            txtPRSMN.Size = new Size(55, 26);
            txtPRSMN.TabIndex = 123;
            txtPRSMN.TextAlign = HorizontalAlignment.Right;

            txtPFTuS.Location = new Point(295, 83);
            txtPFTuS.MaximumValue = 4000;
            txtPFTuS.MaxLength = 4;
            txtPFTuS.Name = "txtPFTuS";
            txtPFTuS.OriginalDoubleValue = 0;
            txtPFTuS.OriginalValue = 0;
            txtPFTuS.Size = new Size(55, 26);
            txtPFTuS.TabIndex = 124;
            txtPFTuS.TextAlign = HorizontalAlignment.Right;

            txtTimer27.AllowDecimalValues = true;
            txtTimer27.Location = new Point(266, 90);
            txtTimer27.MaximumValue = 9999;
            txtTimer27.MaxLength = 4;
            txtTimer27.Name = "txtTimer27";
            txtTimer27.OriginalDoubleValue = 0;
            txtTimer27.OriginalValue = 0;
            txtTimer27.Size = new Size(41, 26);
            txtTimer27.TabIndex = 136;
            txtTimer27.TextAlign = HorizontalAlignment.Right;

            txtTimer28.AllowDecimalValues = true;
            txtTimer28.Location = new Point(266, 63);
            txtTimer28.MaximumValue = 9999;
            txtTimer28.MaxLength = 4;
            txtTimer28.Name = "txtTimer28";
            txtTimer28.OriginalDoubleValue = 0;
            txtTimer28.OriginalValue = 0;
            txtTimer28.Size = new Size(41, 26);
            txtTimer28.TabIndex = 135;
            txtTimer28.TextAlign = HorizontalAlignment.Right;

            txtTimer26.AllowDecimalValues = true;
            txtTimer26.Location = new Point(266, 36);
            txtTimer26.MaximumValue = 9999;
            txtTimer26.MaxLength = 4;
            txtTimer26.Name = "txtTimer26";
            txtTimer26.OriginalDoubleValue = 0;
            txtTimer26.OriginalValue = 0;
            txtTimer26.Size = new Size(41, 26);
            txtTimer26.TabIndex = 134;
            txtTimer26.TextAlign = HorizontalAlignment.Right;

            txtTimer25.AllowDecimalValues = true;
            txtTimer25.Location = new Point(264, 24);
            txtTimer25.MaximumValue = 9999;
            txtTimer25.MaxLength = 4;
            txtTimer25.Name = "txtTimer25";
            txtTimer25.OriginalDoubleValue = 0;
            txtTimer25.OriginalValue = 0;
            txtTimer25.Size = new Size(41, 26);
            txtTimer25.TabIndex = 133;
            txtTimer25.TextAlign = HorizontalAlignment.Right;

            txtPHMTR.Location = new Point(295, 24);
            txtPHMTR.MaximumValue = 5;
            txtPHMTR.MaxLength = 4;
            txtPHMTR.Name = "txtPHMTR";
            txtPHMTR.OriginalDoubleValue = 0;
            txtPHMTR.OriginalValue = 0;
            txtPHMTR.Size = new Size(55, 26);
            txtPHMTR.TabIndex = 139;
            txtPHMTR.TextAlign = HorizontalAlignment.Right;

            txtCNDCT.Location = new Point(295, 24);
            txtCNDCT.MaximumValue = 3;
            txtCNDCT.MaxLength = 4;
            txtCNDCT.Name = "txtCNDCT";
            txtCNDCT.OriginalDoubleValue = 0;
            txtCNDCT.OriginalValue = 0;
            txtCNDCT.Size = new Size(55, 26);
            txtCNDCT.TabIndex = 121;
            txtCNDCT.TextAlign = HorizontalAlignment.Right;

            txtFRSTI.Location = new Point(245, 59);
            txtFRSTI.MaximumValue = 9999;
            txtFRSTI.MaxLength = 4;
            txtFRSTI.Name = "txtFRSTI";
            txtFRSTI.OriginalDoubleValue = 0;
            txtFRSTI.OriginalValue = 0;
            txtFRSTI.Size = new Size(55, 26);
            txtFRSTI.TabIndex = 97;
            txtFRSTI.TextAlign = HorizontalAlignment.Right;

            txtFLCPQ.Location = new Point(245, 27);
            txtFLCPQ.MaximumValue = 9999;
            txtFLCPQ.MaxLength = 4;
            txtFLCPQ.Name = "txtFLCPQ";
            txtFLCPQ.OriginalDoubleValue = 0;
            txtFLCPQ.OriginalValue = 0;
            txtFLCPQ.Size = new Size(55, 26);
            txtFLCPQ.TabIndex = 101;
            txtFLCPQ.TextAlign = HorizontalAlignment.Right;

            txtSTCPQ.Location = new Point(295, 28);
            txtSTCPQ.MaximumValue = 9999;
            txtSTCPQ.MaxLength = 4;
            txtSTCPQ.Name = "txtSTCPQ";
            txtSTCPQ.OriginalDoubleValue = 0;
            txtSTCPQ.OriginalValue = 0;
            txtSTCPQ.Size = new Size(55, 26);
            txtSTCPQ.TabIndex = 99;
            txtSTCPQ.TextAlign = HorizontalAlignment.Right;

            txtPWCPQ.Location = new Point(292, 27);
            txtPWCPQ.MaximumValue = 9999;
            txtPWCPQ.MaxLength = 4;
            txtPWCPQ.Name = "txtPWCPQ";
            txtPWCPQ.OriginalDoubleValue = 0;
            txtPWCPQ.OriginalValue = 0;
            txtPWCPQ.Size = new Size(55, 26);
            txtPWCPQ.TabIndex = 98;
            txtPWCPQ.TextAlign = HorizontalAlignment.Right;

            txtINITP.Location = new Point(250, 24);
            txtINITP.MaximumValue = 9;
            txtINITP.MaxLength = 4;
            txtINITP.Name = "txtINITP";
            txtINITP.OriginalDoubleValue = 0;
            txtINITP.OriginalValue = 0;
            txtINITP.Size = new Size(55, 26);
            txtINITP.TabIndex = 70;
            txtINITP.TextAlign = HorizontalAlignment.Right;

            txtMXTMP.AllowDecimalValues = true;
            txtMXTMP.Location = new Point(288, 151);
            txtMXTMP.MaximumValue = 210;
            txtMXTMP.MaxLength = 4;
            txtMXTMP.Name = "txtMXTMP";
            txtMXTMP.OriginalDoubleValue = 0;
            txtMXTMP.OriginalValue = 0;
            txtMXTMP.Size = new Size(41, 26);
            txtMXTMP.TabIndex = 179;
            txtMXTMP.TextAlign = HorizontalAlignment.Right;

            txtTimer32.AllowDecimalValues = true;
            txtTimer32.Location = new Point(288, 118);
            txtTimer32.MaximumValue = 9999;
            txtTimer32.MaxLength = 4;
            txtTimer32.Name = "txtTimer32";
            txtTimer32.OriginalDoubleValue = 0;
            txtTimer32.OriginalValue = 0;
            txtTimer32.Size = new Size(41, 26);
            txtTimer32.TabIndex = 176;
            txtTimer32.TextAlign = HorizontalAlignment.Right;

            txtMXSTP.Location = new Point(274, 85);
            txtMXSTP.MaximumValue = 9999;
            txtMXSTP.MaxLength = 4;
            txtMXSTP.Name = "txtMXSTP";
            txtMXSTP.OriginalDoubleValue = 0;
            txtMXSTP.OriginalValue = 0;
            txtMXSTP.Size = new Size(55, 26);
            txtMXSTP.TabIndex = 69;
            txtMXSTP.TextAlign = HorizontalAlignment.Right;

            txtTimer10.AllowDecimalValues = true;
            txtTimer10.Location = new Point(288, 21);
            txtTimer10.MaximumValue = 9999;
            txtTimer10.MaxLength = 4;
            txtTimer10.Name = "txtTimer10";
            txtTimer10.OriginalDoubleValue = 0;
            txtTimer10.OriginalValue = 0;
            txtTimer10.Size = new Size(41, 26);
            txtTimer10.TabIndex = 33;
            txtTimer10.TextAlign = HorizontalAlignment.Right;

            txtTimer13.AllowDecimalValues = true;
            txtTimer13.Location = new Point(288, 53);
            txtTimer13.MaximumValue = 9999;
            txtTimer13.MaxLength = 4;
            txtTimer13.Name = "txtTimer13";
            txtTimer13.OriginalDoubleValue = 0;
            txtTimer13.OriginalValue = 0;
            txtTimer13.Size = new Size(41, 26);
            txtTimer13.TabIndex = 34;
            txtTimer13.TextAlign = HorizontalAlignment.Right;

            txtEFLEV.Location = new Point(241, 32);
            txtEFLEV.MaximumValue = 9;
            txtEFLEV.MaxLength = 4;
            txtEFLEV.Name = "txtEFLEV";
            txtEFLEV.OriginalDoubleValue = 0;
            txtEFLEV.OriginalValue = 0;
            txtEFLEV.Size = new Size(55, 26);
            txtEFLEV.TabIndex = 147;
            txtEFLEV.TextAlign = HorizontalAlignment.Right;

            txtTimer30.AllowDecimalValues = true;
            txtTimer30.Location = new Point(255, 60);
            txtTimer30.MaximumValue = 30;
            txtTimer30.MaxLength = 4;
            txtTimer30.Name = "txtTimer30";
            txtTimer30.OriginalDoubleValue = 0;
            txtTimer30.OriginalValue = 0;
            txtTimer30.Size = new Size(41, 26);
            txtTimer30.TabIndex = 153;
            txtTimer30.TextAlign = HorizontalAlignment.Right;

            txtTimer16.AllowDecimalValues = true;
            txtTimer16.Location = new Point(255, 28);
            txtTimer16.MaximumValue = 9999;
            txtTimer16.MaxLength = 4;
            txtTimer16.Name = "txtTimer16";
            txtTimer16.OriginalDoubleValue = 0;
            txtTimer16.OriginalValue = 0;
            txtTimer16.Size = new Size(41, 26);
            txtTimer16.TabIndex = 151;
            txtTimer16.TextAlign = HorizontalAlignment.Right;

            txtDLEVL.Location = new Point(185, 67);
            txtDLEVL.MaximumValue = 9999;
            txtDLEVL.MaxLength = 4;
            txtDLEVL.Name = "txtDLEVL";
            txtDLEVL.OriginalDoubleValue = 0;
            txtDLEVL.OriginalValue = 0;
            txtDLEVL.Size = new Size(55, 26);
            txtDLEVL.TabIndex = 141;
            txtDLEVL.TextAlign = HorizontalAlignment.Right;

            chkElecLev.AutoSize = true;
            chkElecLev.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkElecLev.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkElecLev.ForeColor = Color.MidnightBlue;
            chkElecLev.Location = new Point(9, 38);
            chkElecLev.Name = "chkElecLev";
            chkElecLev.Size = new Size(129, 24);
            chkElecLev.TabIndex = 108;
            chkElecLev.Text = "Electronic Level";

            txtDTMP1.Location = new Point(295, 155);
            txtDTMP1.MaximumValue = 220;
            txtDTMP1.MaxLength = 4;
            txtDTMP1.Name = "txtDTMP1";
            txtDTMP1.OriginalDoubleValue = 0;
            txtDTMP1.OriginalValue = 0;
            txtDTMP1.Size = new Size(55, 26);
            txtDTMP1.TabIndex = 145;
            txtDTMP1.TextAlign = HorizontalAlignment.Right;

            txtDTEMP.Location = new Point(295, 27);
            txtDTEMP.MaximumValue = 220;
            txtDTEMP.MaxLength = 4;
            txtDTEMP.Name = "txtDTEMP";
            txtDTEMP.OriginalDoubleValue = 0;
            txtDTEMP.OriginalValue = 0;
            txtDTEMP.Size = new Size(55, 26);
            txtDTEMP.TabIndex = 138;
            txtDTEMP.TextAlign = HorizontalAlignment.Right;

            txtDSteam.Location = new Point(295, 59);
            txtDSteam.MaximumValue = 220;
            txtDSteam.MaxLength = 4;
            txtDSteam.Name = "txtDSteam";
            txtDSteam.OriginalDoubleValue = 0;
            txtDSteam.OriginalValue = 0;
            txtDSteam.Size = new Size(55, 26);
            txtDSteam.TabIndex = 139;
            txtDSteam.TextAlign = HorizontalAlignment.Right;

            txtDCOLD.Location = new Point(295, 123);
            txtDCOLD.MaximumValue = 220;
            txtDCOLD.MaxLength = 4;
            txtDCOLD.Name = "txtDCOLD";
            txtDCOLD.OriginalDoubleValue = 0;
            txtDCOLD.OriginalValue = 0;
            txtDCOLD.Size = new Size(55, 26);
            txtDCOLD.TabIndex = 143;
            txtDCOLD.TextAlign = HorizontalAlignment.Right;

            txtDCool.Location = new Point(295, 91);
            txtDCool.MaximumValue = 220;
            txtDCool.MaxLength = 4;
            txtDCool.Name = "txtDCool";
            txtDCool.OriginalDoubleValue = 0;
            txtDCool.OriginalValue = 0;
            txtDCool.Size = new Size(55, 26);
            txtDCool.TabIndex = 140;
            txtDCool.TextAlign = HorizontalAlignment.Right;

            txtPURGE.Location = new Point(304, 86);
            txtPURGE.MaximumValue = 9999;
            txtPURGE.MaxLength = 4;
            txtPURGE.Name = "txtPURGE";
            txtPURGE.OriginalDoubleValue = 0;
            txtPURGE.OriginalValue = 0;
            txtPURGE.Size = new Size(55, 26);
            txtPURGE.TabIndex = 58;
            txtPURGE.TextAlign = HorizontalAlignment.Right;

            txtPFORM.Location = new Point(304, 22);
            txtPFORM.MaximumValue = 999;
            txtPFORM.MaxLength = 4;
            txtPFORM.Name = "txtPFORM";
            txtPFORM.OriginalDoubleValue = 0;
            txtPFORM.OriginalValue = 0;
            txtPFORM.Size = new Size(55, 26);
            txtPFORM.TabIndex = 56;
            txtPFORM.TextAlign = HorizontalAlignment.Right;

            txtPCUST.Location = new Point(304, 54);
            txtPCUST.MaximumValue = 999;
            txtPCUST.MaxLength = 4;
            txtPCUST.Name = "txtPCUST";
            txtPCUST.OriginalDoubleValue = 0;
            txtPCUST.OriginalValue = 0;
            txtPCUST.Size = new Size(55, 26);
            txtPCUST.TabIndex = 57;
            txtPCUST.TextAlign = HorizontalAlignment.Right;

            txtEUSR3.Location = new Point(931, 19);
            txtEUSR3.MaximumValue = 999;
            txtEUSR3.MaxLength = 4;
            txtEUSR3.Name = "txtEUSR3";
            txtEUSR3.OriginalDoubleValue = 0;
            txtEUSR3.OriginalValue = 0;
            txtEUSR3.Size = new Size(55, 26);
            txtEUSR3.TabIndex = 61;
            txtEUSR3.TextAlign = HorizontalAlignment.Right;

            txtEUSR2.Location = new Point(628, 51);
            txtEUSR2.MaximumValue = 999;
            txtEUSR2.MaxLength = 4;
            txtEUSR2.Name = "txtEUSR2";
            txtEUSR2.OriginalDoubleValue = 0;
            txtEUSR2.OriginalValue = 0;
            txtEUSR2.Size = new Size(55, 26);
            txtEUSR2.TabIndex = 59;
            txtEUSR2.TextAlign = HorizontalAlignment.Right;

            txtEUSR1.Location = new Point(628, 19);
            txtEUSR1.MaximumValue = 999;
            txtEUSR1.MaxLength = 4;
            txtEUSR1.Name = "txtEUSR1";
            txtEUSR1.OriginalDoubleValue = 0;
            txtEUSR1.OriginalValue = 0;
            txtEUSR1.Size = new Size(55, 26);
            txtEUSR1.TabIndex = 58;
            txtEUSR1.TextAlign = HorizontalAlignment.Right;

            txtEFORM.Location = new Point(304, 19);
            txtEFORM.MaximumValue = 999;
            txtEFORM.MaxLength = 4;
            txtEFORM.Name = "txtEFORM";
            txtEFORM.OriginalDoubleValue = 0;
            txtEFORM.OriginalValue = 0;
            txtEFORM.Size = new Size(55, 26);
            txtEFORM.TabIndex = 54;
            txtEFORM.TextAlign = HorizontalAlignment.Right;

            txtECUST.Location = new Point(304, 51);
            txtECUST.MaximumValue = 999;
            txtECUST.MaxLength = 4;
            txtECUST.Name = "txtECUST";
            txtECUST.OriginalDoubleValue = 0;
            txtECUST.OriginalValue = 0;
            txtECUST.Size = new Size(55, 26);
            txtECUST.TabIndex = 55;
            txtECUST.TextAlign = HorizontalAlignment.Right;

            chkGoodsEntry.AutoSize = true;
            chkGoodsEntry.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkGoodsEntry.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkGoodsEntry.ForeColor = Color.MidnightBlue;
            chkGoodsEntry.Location = new Point(9, 174);
            chkGoodsEntry.Name = "chkGoodsEntry";
            chkGoodsEntry.Size = new Size(144, 24);
            chkGoodsEntry.TabIndex = 113;
            chkGoodsEntry.Text = "Goods Code Entry";

            chkColdRestart.AutoSize = true;
            chkColdRestart.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkColdRestart.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkColdRestart.ForeColor = Color.MidnightBlue;
            chkColdRestart.Location = new Point(9, 144);
            chkColdRestart.Name = "chkColdRestart";
            chkColdRestart.Size = new Size(154, 24);
            chkColdRestart.TabIndex = 111;
            chkColdRestart.Text = "Enable Cold Restart";

            chkHLD.AutoSize = true;
            chkHLD.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkHLD.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkHLD.ForeColor = Color.MidnightBlue;
            chkHLD.Location = new Point(9, 114);
            chkHLD.Name = "chkHLD";
            chkHLD.Size = new Size(152, 24);
            chkHLD.TabIndex = 112;
            chkHLD.Text = "High Level Disinfect";

            chkPulseFlow.AutoSize = true;
            chkPulseFlow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            chkPulseFlow.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            chkPulseFlow.ForeColor = Color.MidnightBlue;
            chkPulseFlow.Location = new Point(9, 84);
            chkPulseFlow.Name = "chkPulseFlow";
            chkPulseFlow.Size = new Size(96, 24);
            chkPulseFlow.TabIndex = 110;
            chkPulseFlow.Text = "PulseFlow";

            txtNumModules.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtNumModules.Location = new Point(214, 53);
            txtNumModules.MaximumValue = 16;
            txtNumModules.MaxLength = 2;
            txtNumModules.Name = "txtNumModules";
            txtNumModules.OriginalDoubleValue = 0;
            txtNumModules.OriginalValue = 0;
            txtNumModules.Size = new Size(34, 22);
            txtNumModules.TabIndex = 13;

            txtNumStorage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtNumStorage.Location = new Point(214, 28);
            txtNumStorage.MaximumValue = 16;
            txtNumStorage.MaxLength = 2;
            txtNumStorage.Name = "txtNumStorage";
            txtNumStorage.OriginalDoubleValue = 0;
            txtNumStorage.OriginalValue = 0;
            txtNumStorage.Size = new Size(34, 22);
            txtNumStorage.TabIndex = 10;
            #region # AutoForm Setup #

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gainsboro;
            this.ClientSize = new Size(1370, 751);
            this.ControlBox = false;
            this.Controls.Add(this.grpUI);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.txtNumFillTanks);
            this.Controls.Add(this.lblNumFillTanks);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.grpMachineDef);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHardwareConfig";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmHardwareConfig";
            this.Load += new EventHandler(this.frmHardwareConfig_Load);
            this.grpMachineDef.ResumeLayout(false);
            this.grpMachineDef.PerformLayout();
            this.grpAlliedIn.ResumeLayout(false);
            this.grpAlliedIn.PerformLayout();
            this.grpDischarge.ResumeLayout(false);
            this.grpDischarge.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabBoards.ResumeLayout(false);
            this.grpOptional.ResumeLayout(false);
            this.grpOptional.PerformLayout();
            this.grpBoards.ResumeLayout(false);
            this.grpBoards.PerformLayout();
            this.tabRotTimres.ResumeLayout(false);
            this.grpMotorTimers.ResumeLayout(false);
            this.grpMotorTimers.PerformLayout();
            this.grpRotError.ResumeLayout(false);
            this.grpRotError.PerformLayout();
            this.tabPulseFlow.ResumeLayout(false);
            this.grpPulseRatio.ResumeLayout(false);
            this.grpPulseRatio.PerformLayout();
            this.grpControl.ResumeLayout(false);
            this.grpControl.PerformLayout();
            this.grpPFTemp.ResumeLayout(false);
            this.grpPFTemp.PerformLayout();
            this.grpPFErrors.ResumeLayout(false);
            this.grpPFErrors.PerformLayout();
            this.grpPFTimers.ResumeLayout(false);
            this.grpPFTimers.PerformLayout();
            this.grpAltPF.ResumeLayout(false);
            this.grpAltPF.PerformLayout();
            this.grpPFPumps.ResumeLayout(false);
            this.grpPFPumps.PerformLayout();
            this.tabLoading.ResumeLayout(false);
            this.tabLoading.PerformLayout();
            this.grpLoadingSys.ResumeLayout(false);
            this.grpLoadingSys.PerformLayout();
            this.grpFlush.ResumeLayout(false);
            this.grpFlush.PerformLayout();
            this.grpIntBelt.ResumeLayout(false);
            this.grpIntBelt.PerformLayout();
            this.grpRail.ResumeLayout(false);
            this.grpRail.PerformLayout();
            this.grpConwa.ResumeLayout(false);
            this.grpConwa.PerformLayout();
            this.grpSpecialIn.ResumeLayout(false);
            this.grpSpecialIn.PerformLayout();
            this.grpManualIn.ResumeLayout(false);
            this.grpManualIn.PerformLayout();
            this.tabDisch.ResumeLayout(false);
            this.grpSpecialOut.ResumeLayout(false);
            this.grpSpecialOut.PerformLayout();
            this.tabChem.ResumeLayout(false);
            this.grpOtherChem.ResumeLayout(false);
            this.grpOtherChem.PerformLayout();
            this.grpHELMS.ResumeLayout(false);
            this.grpHELMS.PerformLayout();
            this.grpChemRatio.ResumeLayout(false);
            this.grpChemRatio.PerformLayout();
            this.grpCompat.ResumeLayout(false);
            this.grpCompat.PerformLayout();
            this.tabHLD.ResumeLayout(false);
            this.grpHLDAlarm.ResumeLayout(false);
            this.grpHLDAlarm.PerformLayout();
            this.grpHLDFail.ResumeLayout(false);
            this.grpHLDFail.PerformLayout();
            this.tabMiltrac.ResumeLayout(false);
            this.grpBatchData.ResumeLayout(false);
            this.grpMildata.ResumeLayout(false);
            this.grpMildata.PerformLayout();
            this.grpMiltrac.ResumeLayout(false);
            this.grpMiltrac.PerformLayout();
            this.tabInit.ResumeLayout(false);
            this.grpRevAfter.ResumeLayout(false);
            this.grpRevAfter.PerformLayout();
            this.grpRevBefore.ResumeLayout(false);
            this.grpRevBefore.PerformLayout();
            this.tabUnits.ResumeLayout(false);
            this.grpUnits.ResumeLayout(false);
            this.grpUnits.PerformLayout();
            this.tabMeters.ResumeLayout(false);
            this.grpMonitorUtilities.ResumeLayout(false);
            this.grpMonitorUtilities.PerformLayout();
            this.grpCondControl.ResumeLayout(false);
            this.grpCondControl.PerformLayout();
            this.grpCondDebounce.ResumeLayout(false);
            this.grpCondDebounce.PerformLayout();
            this.grpCondError.ResumeLayout(false);
            this.grpCondError.PerformLayout();
            this.grpPH.ResumeLayout(false);
            this.grpPH.PerformLayout();
            this.grpConductivity.ResumeLayout(false);
            this.grpConductivity.PerformLayout();
            this.grpFlowMeter.ResumeLayout(false);
            this.grpFlowMeter.PerformLayout();
            this.grpSteamMeter.ResumeLayout(false);
            this.grpSteamMeter.PerformLayout();
            this.grpElecMeter.ResumeLayout(false);
            this.grpElecMeter.PerformLayout();
            this.tabError.ResumeLayout(false);
            this.grpErrRecovery.ResumeLayout(false);
            this.grpErrRecovery.PerformLayout();
            this.grpErrTimers.ResumeLayout(false);
            this.grpErrTimers.PerformLayout();
            this.tabLevTemp.ResumeLayout(false);
            this.grpEFLEV.ResumeLayout(false);
            this.grpEFLEV.PerformLayout();
            this.grpLevDebounce.ResumeLayout(false);
            this.grpLevDebounce.PerformLayout();
            this.grpElecLevDiff.ResumeLayout(false);
            this.grpElecLevDiff.PerformLayout();
            this.grpTempDiff.ResumeLayout(false);
            this.grpTempDiff.PerformLayout();
            this.tabEmpty.ResumeLayout(false);
            this.grpPurge.ResumeLayout(false);
            this.grpPurge.PerformLayout();
            this.grpEmpty.ResumeLayout(false);
            this.grpEmpty.PerformLayout();
            this.grpUI.ResumeLayout(false);
            this.grpUI.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion

        }
    }
}

#region

using System;

#endregion

namespace Mentor
{
    public partial class frmHardwareConfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Expects every control already constructed; sets layout, parenting and Click handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
			// 
			// grpPH
			// 
			this.grpPH.Text = "pH";
			// 
			// lblPHMTR
			// 
			this.lblPHMTR.AutoSize = true;
            this.lblPHMTR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPHMTR.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblPHMTR.Location = new System.Drawing.Point(18, 30);
			this.lblPHMTR.Name = "lblPHMTR";
			this.lblPHMTR.Size = new System.Drawing.Size(135, 16);
			this.lblPHMTR.TabIndex = 138;
			this.lblPHMTR.Text = "Number of pH Meters";
            // 
			// grpConductivity
			// 
			this.grpConductivity.Controls.Add(this.txtCNDCT);
            this.grpConductivity.Controls.Add(this.lblCNDCT);
			this.grpConductivity.Location = new System.Drawing.Point(13, 13);
			this.grpConductivity.Name = "grpConductivity";
			this.grpConductivity.Size = new System.Drawing.Size(393, 73);
			this.grpConductivity.TabIndex = 105;
			this.grpConductivity.TabStop = false;
			this.grpConductivity.Text = "Conductivity";
			// 
			// lblCNDCT
			// 
			this.lblCNDCT.AutoSize = true;
            this.lblCNDCT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCNDCT.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCNDCT.Location = new System.Drawing.Point( 6, 30);
			this.lblCNDCT.Name = "lblCNDCT";
			this.lblCNDCT.Size = new System.Drawing.Size(189, 16);
			this.lblCNDCT.TabIndex = 117;
			this.lblCNDCT.Text = "Number of Conductivity Meters";
			// 
			// grpFlowMeter
			//
            this.grpFlowMeter.Controls.Add(cmdCalibrate);
			this.grpFlowMeter.Controls.Add(this.label27);
			this.grpFlowMeter.Controls.Add(this.lblFLCPQ);
			this.grpFlowMeter.Controls.Add(this.lblFRSTI);
			this.grpFlowMeter.Controls.Add(this.txtFRSTI);
			this.grpFlowMeter.Controls.Add(this.txtFLCPQ);
			this.grpFlowMeter.Location = new System.Drawing.Point(437, 276);
			this.grpFlowMeter.Name = "grpFlowMeter";
			this.grpFlowMeter.Size = new System.Drawing.Size(482, 187);
			this.grpFlowMeter.TabIndex = 104;
			this.grpFlowMeter.TabStop = false;
			this.grpFlowMeter.Text = "Water";

            cmdCalibrate.Location = new System.Drawing.Point(19, 114);
			cmdCalibrate.Name = "cmdCalibrate";
			cmdCalibrate.Size = new System.Drawing.Size(106, 46);
			cmdCalibrate.TabIndex = 179;

			cmdCalibrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdCalibrate.ForeColor = System.Drawing.Color.Black;
			cmdCalibrate.Text = "Flow Meters";
			cmdCalibrate.UseVisualStyleBackColor = false;
            cmdCalibrate.BackColor = System.Drawing.Color.White;
            cmdCalibrate.Click += new System.EventHandler(cmdCalibrate_Click);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label27.Location = new System.Drawing.Point(306, 65);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(60, 16);
			this.label27.TabIndex = 172;
			this.label27.Text = "seconds";
			// 
			// lblFLCPQ
			// 
			this.lblFLCPQ.AutoSize = true;
            this.lblFLCPQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFLCPQ.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblFLCPQ.Location = new System.Drawing.Point(6, 33);
			this.lblFLCPQ.Name = "lblFLCPQ";
			this.lblFLCPQ.Size = new System.Drawing.Size(170, 16);
			this.lblFLCPQ.TabIndex = 100;
			this.lblFLCPQ.Text = "Flush Meter Counts per Unit";
			// 
			// lblFRSTI
			// 
			this.lblFRSTI.AutoSize = true;
            this.lblFRSTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFRSTI.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblFRSTI.Location = new System.Drawing.Point(6, 65);
			this.lblFRSTI.Name = "lblFRSTI";
			this.lblFRSTI.Size = new System.Drawing.Size(198, 16);
			this.lblFRSTI.TabIndex = 94;
			this.lblFRSTI.Text = "Flow Rate Sample Time Interval";
			// 
			// grpSteamMeter
			// 
			this.grpSteamMeter.Controls.Add(this.lblSTCPQ);
			this.grpSteamMeter.Controls.Add(this.txtSTCPQ);
			this.grpSteamMeter.Location = new System.Drawing.Point(437, 189);
			this.grpSteamMeter.Name = "grpSteamMeter";
			this.grpSteamMeter.Size = new System.Drawing.Size(372, 74);
			this.grpSteamMeter.TabIndex = 103;
			this.grpSteamMeter.TabStop = false;
			this.grpSteamMeter.Text = "Steam";
			// 
			// grpElecMeter
			// 
			this.grpElecMeter.Controls.Add(this.lblPWCPQ);
			this.grpElecMeter.Controls.Add(this.txtPWCPQ);
			this.grpElecMeter.Location = new System.Drawing.Point(437, 99);
			this.grpElecMeter.Name = "grpElecMeter";
			this.grpElecMeter.Size = new System.Drawing.Size(372, 77);
			this.grpElecMeter.TabIndex = 102;
			this.grpElecMeter.TabStop = false;
			this.grpElecMeter.Text = "Electricity";
			// 
			// lblSTCPQ
			// 
			this.lblSTCPQ.AutoSize = true;
            this.lblSTCPQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTCPQ.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblSTCPQ.Location = new System.Drawing.Point(6, 33);
			this.lblSTCPQ.Name = "lblSTCPQ";
			this.lblSTCPQ.Size = new System.Drawing.Size(177, 16);
			this.lblSTCPQ.TabIndex = 96;
			this.lblSTCPQ.Text = "Steam Meter Counts per Unit";
			// 
			// lblPWCPQ
			// 
			this.lblPWCPQ.AutoSize = true;
            this.lblPWCPQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPWCPQ.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblPWCPQ.Location = new System.Drawing.Point(3, 31);
			this.lblPWCPQ.Name = "lblPWCPQ";
			this.lblPWCPQ.Size = new System.Drawing.Size(176, 16);
			this.lblPWCPQ.TabIndex = 95;
			this.lblPWCPQ.Text = "Power Meter Counts per Unit";
			// 
			// tabError
			// 
			this.tabError.BackColor = System.Drawing.Color.Gainsboro;
			this.tabError.Controls.Add(this.grpErrRecovery);
			this.tabError.Controls.Add(this.grpErrTimers);
			this.tabError.Location = new System.Drawing.Point(4, 29);
			this.tabError.Name = "tabError";
			this.tabError.Size = new System.Drawing.Size(1070, 699);
			this.tabError.TabIndex = 12;
			this.tabError.Text = "Errors";
            // 
			// grpErrRecovery
			// 
            this.grpErrRecovery.Controls.Add(this.lblINITP);
            this.grpErrRecovery.Controls.Add(this.txtINITP);
			this.grpErrRecovery.Location = new System.Drawing.Point(16, 233);
			this.grpErrRecovery.Name = "grpErrRecovery";
			this.grpErrRecovery.Size = new System.Drawing.Size(436, 73);
			this.grpErrRecovery.TabIndex = 72;
			this.grpErrRecovery.TabStop = false;
			this.grpErrRecovery.Text = "Error Recovery";
			// 
			// lblINITP
			// 
			this.lblINITP.AutoSize = true;
            this.lblINITP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblINITP.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblINITP.Location = new System.Drawing.Point(15, 30);
			this.lblINITP.Name = "lblINITP";
			this.lblINITP.Size = new System.Drawing.Size(131, 16);
			this.lblINITP.TabIndex = 68;
			this.lblINITP.Text = "Reversals after Hold";
			// 
            // grpErrTimers
			// 
			this.grpErrTimers.Controls.Add(this.txtMXTMP);
			this.grpErrTimers.Controls.Add(this.lblMXTMP);
			this.grpErrTimers.Controls.Add(this.label34);
			this.grpErrTimers.Controls.Add(this.txtTimer32);
			this.grpErrTimers.Controls.Add(this.lblTimer32);
			this.grpErrTimers.Controls.Add(this.label26);
            this.grpErrTimers.Controls.Add(this.label25);
            this.grpErrTimers.Controls.Add(this.label24);
			this.grpErrTimers.Controls.Add(this.lblTimer10);
			this.grpErrTimers.Controls.Add(this.lblTimer13);
			this.grpErrTimers.Controls.Add(this.txtMXSTP);
			this.grpErrTimers.Controls.Add(this.txtTimer10);
			this.grpErrTimers.Controls.Add(this.txtTimer13);
			this.grpErrTimers.Controls.Add(this.lblMXSTP);
			this.grpErrTimers.Location = new System.Drawing.Point(16, 13);
			this.grpErrTimers.Name = "grpErrTimers";
			this.grpErrTimers.Size = new System.Drawing.Size(436, 189);
			this.grpErrTimers.TabIndex = 71;
			this.grpErrTimers.TabStop = false;
			this.grpErrTimers.Text = "Error Timers";
			// 
			// lblMXTMP
			// 
			this.lblMXTMP.AutoSize = true;
            this.lblMXTMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMXTMP.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblMXTMP.Location = new System.Drawing.Point( 15, 156);
			this.lblMXTMP.Name = "lblMXTMP";
			this.lblMXTMP.Size = new System.Drawing.Size(162, 16);
			this.lblMXTMP.TabIndex = 178;
			this.lblMXTMP.Text = "Max Module Temperature";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label34.Location = new System.Drawing.Point( 335, 124);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(60, 16);
			this.label34.TabIndex = 177;
			this.label34.Text = "seconds";
			// 
			// lblTimer32
			// 
			this.lblTimer32.AutoSize = true;
            this.lblTimer32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer32.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTimer32.Location = new System.Drawing.Point(15, 124);
			this.lblTimer32.Name = "lblTimer32";
			this.lblTimer32.Size = new System.Drawing.Size(241, 16);
			this.lblTimer32.TabIndex = 175;
			this.lblTimer32.Text = "Max Time to Lose Low Level after Drain";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label26.Location = new System.Drawing.Point(335, 91);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(54, 16);
			this.label26.TabIndex = 174;
			this.label26.Text = "minutes";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label25.Location = new System.Drawing.Point(335, 59);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(60, 16);
			this.label25.TabIndex = 173;
			this.label25.Text = "seconds";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label24.Location = new System.Drawing.Point(335, 27);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(60, 16);
			this.label24.TabIndex = 172;
			this.label24.Text = "seconds";
			// 
			// lblTimer10
			// 
			this.lblTimer10.AutoSize = true;
            this.lblTimer10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer10.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblTimer10.Location = new System.Drawing.Point(15, 28);
			this.lblTimer10.Name = "lblTimer10";
			this.lblTimer10.Size = new System.Drawing.Size(186, 16);
			this.lblTimer10.TabIndex = 31;
			this.lblTimer10.Text = "Max Time for Level and Temp";
			// 
			// lblTimer13
			// 
			this.lblTimer13.AutoSize = true;
            this.lblTimer13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer13.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblTimer13.Location = new System.Drawing.Point(15, 60);
			this.lblTimer13.Name = "lblTimer13";
			this.lblTimer13.Size = new System.Drawing.Size(112, 16);
			this.lblTimer13.TabIndex = 32;
			this.lblTimer13.Text = "Max Time in Hold";
			// 
			// lblMXSTP
			// 
			this.lblMXSTP.AutoSize = true;
            this.lblMXSTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMXSTP.ForeColor = System.Drawing.Color.MidnightBlue;
            lblMXSTP.Location = new System.Drawing.Point(15, 92);
			this.lblMXSTP.Name = "lblMXSTP";
			this.lblMXSTP.Size = new System.Drawing.Size(98, 16);
			this.lblMXSTP.TabIndex = 67;
			this.lblMXSTP.Text = "Max Stop Time";
			// 
			// tabLevTemp
			// 
			this.tabLevTemp.BackColor = System.Drawing.Color.Gainsboro;

			this.tabLevTemp.Controls.Add(this.grpEFLEV);
			this.tabLevTemp.Controls.Add(this.grpLevDebounce);
			this.tabLevTemp.Controls.Add(this.grpElecLevDiff);
			this.tabLevTemp.Controls.Add(this.grpTempDiff);
            this.tabLevTemp.Location = new System.Drawing.Point(4, 29);
			this.tabLevTemp.Name = "tabLevTemp";
			this.tabLevTemp.Size = new System.Drawing.Size(1070, 699);
			this.tabLevTemp.TabIndex = 13;
			this.tabLevTemp.Text = "Lev & Temp";
            // 
            // grpEFLEV
            // 
			this.grpEFLEV.Controls.Add(this.lblEFLEV);
			this.grpEFLEV.Controls.Add(this.txtEFLEV);
			this.grpEFLEV.Location = new System.Drawing.Point(23, 380);
			this.grpEFLEV.Name = "grpEFLEV";
			this.grpEFLEV.Size = new System.Drawing.Size(374, 80);
			this.grpEFLEV.TabIndex = 155;
			this.grpEFLEV.TabStop = false;
			this.grpEFLEV.Text = "Empty Formula Level";
			// 
			// lblEFLEV
			// 
			this.lblEFLEV.AutoSize = true;
			this.lblEFLEV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEFLEV.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblEFLEV.Location = new System.Drawing.Point( 7, 38);
			this.lblEFLEV.Name = "lblEFLEV";
			this.lblEFLEV.Size = new System.Drawing.Size(134, 16);
			this.lblEFLEV.TabIndex = 146;
			this.lblEFLEV.Text = "Empty Formula Level";
            // 
            // grpLevDebounce
            // 
            this.grpLevDebounce.Controls.Add(this.label31);
            this.grpLevDebounce.Controls.Add(this.label30);

            this.grpLevDebounce.Controls.Add(this.lblTimer16);
            this.grpLevDebounce.Controls.Add(this.txtTimer30);
            this.grpLevDebounce.Controls.Add(this.txtTimer16);
            this.grpLevDebounce.Controls.Add(this.lblTimer30);
            this.grpLevDebounce.Location = new System.Drawing.Point(23, 260);
            this.grpLevDebounce.Name = "grpLevDebounce";
            this.grpLevDebounce.Size = new System.Drawing.Size(374, 105);
            this.grpLevDebounce.TabIndex = 154;
            this.grpLevDebounce.TabStop = false;
            this.grpLevDebounce.Text = "Level Debounce";

			// 
			// label31
			// 
			this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label31.Location = new System.Drawing.Point(302, 66);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(60, 16);
			this.label31.TabIndex = 174;
			this.label31.Text = "seconds";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label30.Location = new System.Drawing.Point(302, 34);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(60, 16);
			this.label30.TabIndex = 173;
			this.label30.Text = "seconds";
			
			// 
			// lblTimer16
			// 
			this.lblTimer16.AutoSize = true;
            this.lblTimer16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer16.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblTimer16.Location = new System.Drawing.Point( 7, 34);
			this.lblTimer16.Name = "lblTimer16";
			this.lblTimer16.Size = new System.Drawing.Size(141, 16);
			this.lblTimer16.TabIndex = 150;
			this.lblTimer16.Text = "Level Debounce Time";
			// 
			// lblTimer30
			// 
			this.lblTimer30.AutoSize = true;
            this.lblTimer30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer30.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblTimer30.Location = new System.Drawing.Point(6, 66);
			this.lblTimer30.Name = "lblTimer30";
			this.lblTimer30.Size = new System.Drawing.Size(214, 16);
			this.lblTimer30.TabIndex = 152;

			this.lblTimer30.Text = "Fast Fill Level Debounce Module 1";
			// 
			// grpElecLevDiff
			// 
			this.grpElecLevDiff.Controls.Add(this.lblDLEVL);
			this.grpElecLevDiff.Controls.Add(this.txtDLEVL);
			this.grpElecLevDiff.Controls.Add(this.chkElecLev);
			this.grpElecLevDiff.Location = new System.Drawing.Point(23, 483);
			this.grpElecLevDiff.Name = "grpElecLevDiff";
			this.grpElecLevDiff.Size = new System.Drawing.Size(374, 107);
			this.grpElecLevDiff.TabIndex = 149;
			this.grpElecLevDiff.TabStop = false;
			this.grpElecLevDiff.Text = "Electronic Level";

			this.lblDLEVL.AutoSize = true;
			this.lblDLEVL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDLEVL.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblDLEVL.Location = new System.Drawing.Point( 31, 73);
			this.lblDLEVL.Name = "lblDLEVL";
			this.lblDLEVL.Size = new System.Drawing.Size(107, 16);
			this.lblDLEVL.TabIndex = 137;
			this.lblDLEVL.Text = "Differential Level";

            // 
			// grpTempDiff
			// 
			this.grpTempDiff.Controls.Add(this.lblDTEMP);
			this.grpTempDiff.Controls.Add(this.lblDSteam);
			this.grpTempDiff.Controls.Add(this.lblDCool);
			this.grpTempDiff.Controls.Add(this.txtDTMP1);
			this.grpTempDiff.Controls.Add(this.txtDTEMP);
			this.grpTempDiff.Controls.Add(this.lblDTMP1);
			this.grpTempDiff.Controls.Add(this.txtDSteam);
			this.grpTempDiff.Controls.Add(this.txtDCOLD);
			this.grpTempDiff.Controls.Add(this.txtDCool);
			this.grpTempDiff.Controls.Add(this.lblDCOLD);
			this.grpTempDiff.Location = new System.Drawing.Point(23, 19);
			this.grpTempDiff.Name = "grpTempDiff";
			this.grpTempDiff.Size = new System.Drawing.Size(374, 204);
			this.grpTempDiff.TabIndex = 148;
			this.grpTempDiff.TabStop = false;
			this.grpTempDiff.Text = "Temperature Differentials";
			// 
			// lblDTEMP
			// 
			this.lblDTEMP.AutoSize = true;
			this.lblDTEMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDTEMP.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblDTEMP.Location = new System.Drawing.Point(7, 33);
			this.lblDTEMP.Name = "lblDTEMP";

			this.lblDTEMP.Size = new System.Drawing.Size(152, 16);
			this.lblDTEMP.TabIndex = 136;
			this.lblDTEMP.Text = "Differential Temperature";
			// 
			// lblDSteam
			// 
			this.lblDSteam.AutoSize = true;
			this.lblDSteam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDSteam.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblDSteam.Name = "lblDSteam";
			this.lblDSteam.Location = new System.Drawing.Point(7, 65);
			this.lblDSteam.Size = new System.Drawing.Size(213, 16);
			
			
			this.lblDSteam.TabIndex = 134;
			this.lblDSteam.Text = "Differential Temp for Reuse Steam";
			// 
			// lblDCool
			// 
			this.lblDCool.AutoSize = true;
            this.lblDCool.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDCool.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDCool.Location = new System.Drawing.Point(6, 97);
			this.lblDCool.Name = "lblDCool";
			this.lblDCool.Size = new System.Drawing.Size(234, 16);
			this.lblDCool.TabIndex = 135;
			this.lblDCool.Text = "Differential Temp for Reuse Cooldown";
			// 
			// lblDTMP1
			// 
			this.lblDTMP1.AutoSize = true;
            this.lblDTMP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDTMP1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDTMP1.Location = new System.Drawing.Point(6, 161);
			this.lblDTMP1.Name = "lblDTMP1";
			this.lblDTMP1.Size = new System.Drawing.Size(264, 16);
			
			this.lblDTMP1.TabIndex = 144;
			this.lblDTMP1.Text = "Differential Temp for FlowNot Temp Control";
			// 
			// lblDCOLD
			// 
			this.lblDCOLD.AutoSize = true;
            this.lblDCOLD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDCOLD.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDCOLD.Location = new System.Drawing.Point(6, 129);
			this.lblDCOLD.Name = "lblDCOLD";
			this.lblDCOLD.Size = new System.Drawing.Size(205, 16);
			this.lblDCOLD.TabIndex = 142;
			this.lblDCOLD.Text = "Differential Temp for Cold Restart";
			// 
			// tabEmpty
			// 
			this.tabEmpty.BackColor = System.Drawing.Color.Gainsboro;
			this.tabEmpty.Controls.Add(this.grpPurge);
			this.tabEmpty.Controls.Add(this.grpEmpty);
			this.tabEmpty.Location = new System.Drawing.Point(4, 29);
			this.tabEmpty.Name = "tabEmpty";
			this.tabEmpty.Size = new System.Drawing.Size(1070, 699);
			this.tabEmpty.TabIndex = 14;
			this.tabEmpty.Text = "Empty";

            // 
			// grpPurge
			// 
			this.grpPurge.Controls.Add(this.lblPFORM);
            this.grpPurge.Controls.Add(this.lblPCUST);
			this.grpPurge.Controls.Add(this.txtPURGE);
			this.grpPurge.Controls.Add(this.txtPFORM);
			this.grpPurge.Controls.Add(this.lblPURGE);
			this.grpPurge.Controls.Add(this.txtPCUST);
			this.grpPurge.Location = new System.Drawing.Point(18, 125);
			this.grpPurge.Name = "grpPurge";
			this.grpPurge.Size = new System.Drawing.Size(375, 131);
			this.grpPurge.TabIndex = 60;
			this.grpPurge.TabStop = false;
			this.grpPurge.Text = "Purge";
			// 
			// lblPFORM
			// 

			this.lblPFORM.AutoSize = true;
			this.lblPFORM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPFORM.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblPFORM.Location = new System.Drawing.Point(15, 28);
			this.lblPFORM.Name = "lblPFORM";
			this.lblPFORM.Size = new System.Drawing.Size(96, 16);

			this.lblPFORM.TabIndex = 52;
			this.lblPFORM.Text = "Purge Formula";
			// 
			// lblPCUST
			// 
			this.lblPCUST.AutoSize = true;
			this.lblPCUST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPCUST.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblPCUST.Location = new System.Drawing.Point(15, 60);
			this.lblPCUST.Name = "lblPCUST";

			this.lblPCUST.Size = new System.Drawing.Size(104, 16);
			this.lblPCUST.TabIndex = 53;
			this.lblPCUST.Text = "Purge Customer";
			// 
			// lblPURGE
			// 
			this.lblPURGE.AutoSize = true;
			this.lblPURGE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPURGE.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblPURGE.Location = new System.Drawing.Point(15, 92);
			this.lblPURGE.Name = "lblPURGE";
			this.lblPURGE.Size = new System.Drawing.Size(90, 16);
			
			this.lblPURGE.TabIndex = 51;
			this.lblPURGE.Text = "Purge Interval";
			// 
			// grpEmpty
			// 
			this.grpEmpty.Controls.Add(this.txtEUSR3);
			this.grpEmpty.Controls.Add(this.lblEUSR3);
			this.grpEmpty.Controls.Add(this.txtEUSR2);
			this.grpEmpty.Controls.Add(this.txtEUSR1);
			this.grpEmpty.Controls.Add(this.lblEUSR2);
			this.grpEmpty.Controls.Add(this.lblEUSR1);
			this.grpEmpty.Controls.Add(this.lblEFORM);
			this.grpEmpty.Controls.Add(this.lblECUST);
			this.grpEmpty.Controls.Add(this.txtEFORM);
			this.grpEmpty.Controls.Add(this.txtECUST);
			this.grpEmpty.Location = new System.Drawing.Point(18, 16);
			this.grpEmpty.Name = "grpEmpty";
			this.grpEmpty.Size = new System.Drawing.Size(1031, 92);
			this.grpEmpty.TabIndex = 59;
			this.grpEmpty.TabStop = false;
			this.grpEmpty.Text = "Empty";
			// 
			// lblEUSR3
			// 
			this.lblEUSR3.AutoSize = true;
			this.lblEUSR3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEUSR3.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblEUSR3.Location = new System.Drawing.Point(717, 25);

			this.lblEUSR3.Name = "lblEUSR3";
			this.lblEUSR3.Size = new System.Drawing.Size(190, 16);
			this.lblEUSR3.TabIndex = 60;
			this.lblEUSR3.Text = "User Defined Empty Formula 3";
			// 
			// lblEUSR2
			// 
			this.lblEUSR2.AutoSize = true;
			this.lblEUSR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEUSR2.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblEUSR2.Location = new System.Drawing.Point(422, 57);
			this.lblEUSR2.Name = "lblEUSR2";
			this.lblEUSR2.Size = new System.Drawing.Size(190, 16);
			this.lblEUSR2.TabIndex = 57;
			this.lblEUSR2.Text = "User Defined Empty Formula 2";
			// 
			// lblEUSR1
			// 
			this.lblEUSR1.AutoSize = true;
			this.lblEUSR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEUSR1.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblEUSR1.Location = new System.Drawing.Point(422, 25);
			this.lblEUSR1.Name = "lblEUSR1";
			this.lblEUSR1.Size = new System.Drawing.Size(190, 16);


			this.lblEUSR1.TabIndex = 56;
			this.lblEUSR1.Text = "User Defined Empty Formula 1";
			// 
			// lblEFORM
			// 
			this.lblEFORM.AutoSize = true;
			this.lblEFORM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEFORM.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblEFORM.Location = new System.Drawing.Point(15, 28);
			this.lblEFORM.Name = "lblEFORM";
			this.lblEFORM.Size = new System.Drawing.Size(143, 16);
			this.lblEFORM.TabIndex = 49;
			this.lblEFORM.Text = "Empty Pocket Formula";
			// 
			// lblECUST
			// 
			this.lblECUST.AutoSize = true;
			this.lblECUST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblECUST.ForeColor = System.Drawing.Color.MidnightBlue;

			this.lblECUST.Location = new System.Drawing.Point(15, 57);
			this.lblECUST.Name = "lblECUST";
			this.lblECUST.Size = new System.Drawing.Size(151, 16);
			this.lblECUST.TabIndex = 50;
			this.lblECUST.Text = "Empty Pocket Customer";
			// 
			// lblNumFillTanks
			// 
			this.lblNumFillTanks.Enabled = false;
			this.lblNumFillTanks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumFillTanks.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblNumFillTanks.Location = new System.Drawing.Point(9, 723);
			this.lblNumFillTanks.Name = "lblNumFillTanks";
			this.lblNumFillTanks.Size = new System.Drawing.Size(225, 16);
			this.lblNumFillTanks.TabIndex = 27;
			this.lblNumFillTanks.Text = "Number of Overhead FIll Tanks";

			this.lblNumFillTanks.Visible = false;
			//
			// buttonPrint
			// 
			this.buttonPrint.BackColor = System.Drawing.Color.White;
			this.buttonPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrint.ForeColor = System.Drawing.Color.Black;

			this.buttonPrint.Location = new System.Drawing.Point(80, 549);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(106, 46);
			
			this.buttonPrint.TabIndex = 118;
			this.buttonPrint.Text = "&Print";
			
			this.buttonPrint.UseVisualStyleBackColor = false;
			this.buttonPrint.Click += new System.EventHandler(buttonPrint_Click);
			// 
			// buttonSave
			// 
			this.buttonSave.BackColor = System.Drawing.Color.White;
			this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.ForeColor = System.Drawing.Color.Black;
			this.buttonSave.Location = new System.Drawing.Point(11, 645);		
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(120, 49);
			this.buttonSave.TabIndex = 117;
			this.buttonSave.Text = "&Save and Exit";
			this.buttonSave.UseVisualStyleBackColor = false;
			this.buttonSave.Click += new System.EventHandler(buttonSave_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.BackColor = System.Drawing.Color.White;
			this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.ForeColor = System.Drawing.Color.Black;
			this.buttonCancel.Location = new System.Drawing.Point(143, 644);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(117, 50);

			this.buttonCancel.TabIndex = 116;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.UseVisualStyleBackColor = false;
			this.buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
			// 
			// grpUI
			// 
			this.grpUI.Controls.Add(this.chkNoReuse);

			this.grpUI.Controls.Add(chkShowPostWash);
			this.grpUI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpUI.Location = new System.Drawing.Point(11, 249);
			this.grpUI.Name = "grpUI";
			this.grpUI.Size = new System.Drawing.Size(263, 93);
			this.grpUI.TabIndex = 119;
			this.grpUI.TabStop = false;
			this.grpUI.Text = "User Interface";
			// 
			// chkNoReuse
			// 
            this.chkNoReuse.AutoSize = true;
			this.chkNoReuse.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkNoReuse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNoReuse.ForeColor = System.Drawing.Color.MidnightBlue;

			this.chkNoReuse.Location = new System.Drawing.Point(18, 54);

			this.chkNoReuse.Name = "chkNoReuse";
			this.chkNoReuse.Size = new System.Drawing.Size(189, 24);
			this.chkNoReuse.TabIndex = 39;
			this.chkNoReuse.Text = "Do Not Show Reuse Tank";

			// 
			// chkShowPostWash
			// 
            this.chkShowPostWash.AutoSize = true;
			this.chkShowPostWash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		  
			this.chkShowPostWash.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowPostWash.ForeColor = System.Drawing.Color.MidnightBlue;

			this.chkShowPostWash.Location = new System.Drawing.Point(18, 24);
			
			this.chkShowPostWash.Name = "chkShowPostWash";
			this.chkShowPostWash.Size = new System.Drawing.Size(135, 24);
			this.chkShowPostWash.TabIndex = 38;
			this.chkShowPostWash.Text = "Show Post Wash";
			// 
			// txtNumFillTanks
			// 
			this.txtNumFillTanks.Enabled = false;
			this.txtNumFillTanks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNumFillTanks.Location = new System.Drawing.Point(215 , 720 );
			this.txtNumFillTanks.MaximumValue = 3;
			this.txtNumFillTanks.MaxLength = 2;
			this.txtNumFillTanks.Name = "txtNumFillTanks";
			this.txtNumFillTanks.OriginalDoubleValue = 0D;
			this.txtNumFillTanks.OriginalValue = 0;
			this.txtNumFillTanks.Size = new System.Drawing.Size(34, 22);
			this.txtNumFillTanks.TabIndex = 28;
			this.txtNumFillTanks.Visible = false;
			// 
			// txtReuseTemp
			// 
            this.txtReuseTemp.Location = new System.Drawing.Point(146, 220);
            this.txtReuseTemp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtReuseTemp.Name = "txtReuseTemp";
            this.txtReuseTemp.NumericValue = 0;
            this.txtReuseTemp.OriginalValue = 0;
            this.txtReuseTemp.Size = new System.Drawing.Size(241, 26);
            this.txtReuseTemp.TabIndex = 128;
            this.txtReuseTemp.TextSameAsList = true;
		    // 
			// txtMDVLV_2
			// 
			this.txtMDVLV_2.Location = new System.Drawing.Point(298, 188);
			this.txtMDVLV_2.MaximumValue = 4;
			this.txtMDVLV_2.MaxLength = 4;
			this.txtMDVLV_2.Name = "txtMDVLV_2";
			this.txtMDVLV_2.OriginalDoubleValue = 0D;
			this.txtMDVLV_2.OriginalValue = 0;
			this.txtMDVLV_2.Size = new System.Drawing.Size(55, 26);
			this.txtMDVLV_2.TabIndex = 161;
			this.txtMDVLV_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// txtEFCOM
			// 
			this.txtEFCOM.Location = new System.Drawing.Point(298, 46);
			this.txtEFCOM.MaximumValue = 255;
			this.txtEFCOM.MaxLength = 4;
			this.txtEFCOM.Name = "txtEFCOM";
			this.txtEFCOM.OriginalDoubleValue = 0D;
			this.txtEFCOM.OriginalValue = 0;
			this.txtEFCOM.Size = new System.Drawing.Size(55, 26);
			this.txtEFCOM.TabIndex = 126;
			this.txtEFCOM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkRemEffDisplay
			// 
            this.chkRemEffDisplay.AutoSize = true;
			this.chkRemEffDisplay.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkRemEffDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRemEffDisplay.ForeColor = System.Drawing.Color.MidnightBlue;
			this.chkRemEffDisplay.Location = new System.Drawing.Point(11, 25);
			this.chkRemEffDisplay.Name = "chkRemEffDisplay";
			this.chkRemEffDisplay.Size = new System.Drawing.Size(191, 24);
			
			this.chkRemEffDisplay.TabIndex = 117;
			this.chkRemEffDisplay.Text = "Remote Efficiency Display";
			
			//
			// chkMagFlow
			// 
            this.chkMagFlow.AutoSize = true;
			this.chkMagFlow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkMagFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMagFlow.ForeColor = System.Drawing.Color.MidnightBlue;
			this.chkMagFlow.Location = new System.Drawing.Point(11, 131);
			this.chkMagFlow.Name = "chkMagFlow";
			this.chkMagFlow.Size = new System.Drawing.Size(230, 24);

			this.chkMagFlow.TabIndex = 120;
			this.chkMagFlow.Text = "Mag flow instead of Paddlewheel";
			// 
			// chkWorkWear
			// 
            this.chkWorkWear.AutoSize = true;
			this.chkWorkWear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkWorkWear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWorkWear.ForeColor = System.Drawing.Color.MidnightBlue;
			this.chkWorkWear.Location = new System.Drawing.Point(11, 161);
			this.chkWorkWear.Name = "chkWorkWear";
			this.chkWorkWear.Size = new System.Drawing.Size(95, 24);
			this.chkWorkWear.TabIndex = 109;
			this.chkWorkWear.Text = "Workwear";
			// 
			// chkExProof
			// 
            this.chkExProof.AutoSize = true;
			this.chkExProof.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkExProof.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExProof.ForeColor = System.Drawing.Color.MidnightBlue;
			this.chkExProof.Location = new System.Drawing.Point(11, 101);
			this.chkExProof.Name = "chkExProof";
			this.chkExProof.Size = new System.Drawing.Size(216, 24);
			
			this.chkExProof.TabIndex = 122;
			this.chkExProof.Text = "Intrinsically Safe Temp Probes";
			// 
			// chkFreshPFTank
			// 
            this.chkFreshPFTank.AutoSize = true;
			this.chkFreshPFTank.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkFreshPFTank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFreshPFTank.ForeColor = System.Drawing.Color.MidnightBlue;
			this.chkFreshPFTank.Location = new System.Drawing.Point(11, 71);
			this.chkFreshPFTank.Name = "chkFreshPFTank";
			this.chkFreshPFTank.Size = new System.Drawing.Size(183, 24);
			
			this.chkFreshPFTank.TabIndex = 124;
			this.chkFreshPFTank.Text = "Second Pulse Flow Tank";
			// 
			// txtNumIOBoards
			// 
			this.txtNumIOBoards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNumIOBoards.Location = new System.Drawing.Point(237, 28);

			this.txtNumIOBoards.MaximumValue = 15;
			this.txtNumIOBoards.MaxLength = 2;
			this.txtNumIOBoards.Name = "txtNumIOBoards";
			this.txtNumIOBoards.OriginalDoubleValue = 0D;
			this.txtNumIOBoards.OriginalValue = 0;
			this.txtNumIOBoards.Size = new System.Drawing.Size(34, 22);
			this.txtNumIOBoards.TabIndex = 15;
			// 
			// txtNumOutBoards
			// 
			this.txtNumOutBoards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNumOutBoards.Location = new System.Drawing.Point(237, 56);

			this.txtNumOutBoards.MaximumValue = 7;
			this.txtNumOutBoards.MaxLength = 2;
			this.txtNumOutBoards.Name = "txtNumOutBoards";
			this.txtNumOutBoards.OriginalDoubleValue = 0D;
			this.txtNumOutBoards.OriginalValue = 0;
			this.txtNumOutBoards.Size = new System.Drawing.Size(34, 22);
			this.txtNumOutBoards.TabIndex = 17;
			// 
			// chkCBWStatus
			// 
            this.chkCBWStatus.AutoSize = true;
			this.chkCBWStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkCBWStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCBWStatus.ForeColor = System.Drawing.Color.MidnightBlue;
			this.chkCBWStatus.Location = new System.Drawing.Point(9, 120);
			this.chkCBWStatus.Name = "chkCBWStatus";
			this.chkCBWStatus.Size = new System.Drawing.Size(145, 24);
			this.chkCBWStatus.TabIndex = 121;
			this.chkCBWStatus.Text = "CBW Status Board";
			//
			// chkPumpStatusBoard
			// 
            this.chkPumpStatusBoard.AutoSize = true;
			this.chkPumpStatusBoard.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkPumpStatusBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPumpStatusBoard.ForeColor = System.Drawing.Color.MidnightBlue;
			this.chkPumpStatusBoard.Location = new System.Drawing.Point(9, 89);
			this.chkPumpStatusBoard.Name = "chkPumpStatusBoard";
			this.chkPumpStatusBoard.Size = new System.Drawing.Size(169, 24);
			this.chkPumpStatusBoard.TabIndex = 118;
			this.chkPumpStatusBoard.Text = "Pump Status I/O Board";
			// 
			// txtTimer2
			// 
			this.txtTimer2.AllowDecimalValues = true;
			this.txtTimer2.Location = new System.Drawing.Point(265, 32);
			
			this.txtTimer2.MaximumValue = 9999;
			this.txtTimer2.MaxLength = 4;
			this.txtTimer2.Name = "txtTimer2";
			this.txtTimer2.OriginalDoubleValue = 0D;
			this.txtTimer2.OriginalValue = 0;
			this.txtTimer2.Size = new System.Drawing.Size(41, 26);
			this.txtTimer2.TabIndex = 44;
			this.txtTimer2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimer3
			// 
			this.txtTimer3.AllowDecimalValues = true;
			this.txtTimer3.Location = new System.Drawing.Point(265, 64);
			
			this.txtTimer3.MaximumValue = 9999;
			this.txtTimer3.MaxLength = 4;
			this.txtTimer3.Name = "txtTimer3";
			this.txtTimer3.OriginalDoubleValue = 0D;
			this.txtTimer3.OriginalValue = 0;
			this.txtTimer3.Size = new System.Drawing.Size(41, 26);
			this.txtTimer3.TabIndex = 45;
			this.txtTimer3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimer15
			// 
			this.txtTimer15.AllowDecimalValues = true;
			this.txtTimer15.Location = new System.Drawing.Point(265, 160);
			
			this.txtTimer15.MaximumValue = 9999;
			this.txtTimer15.MaxLength = 4;
			this.txtTimer15.Name = "txtTimer15";
			this.txtTimer15.OriginalDoubleValue = 0D;
			this.txtTimer15.OriginalValue = 0;
			this.txtTimer15.Size = new System.Drawing.Size(41, 26);
			this.txtTimer15.TabIndex = 50;
			this.txtTimer15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimer6
			// 
			this.txtTimer6.AllowDecimalValues = true;
			this.txtTimer6.Location = new System.Drawing.Point(265, 128);
			
			this.txtTimer6.MaximumValue = 9999;
			this.txtTimer6.MaxLength = 4;
			this.txtTimer6.Name = "txtTimer6";
			this.txtTimer6.OriginalDoubleValue = 0D;
			this.txtTimer6.OriginalValue = 0;
			this.txtTimer6.Size = new System.Drawing.Size(41, 26);
			this.txtTimer6.TabIndex = 48;
			this.txtTimer6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimer5
			// 
			this.txtTimer5.AllowDecimalValues = true;
			this.txtTimer5.Location = new System.Drawing.Point(265, 96);
			
			this.txtTimer5.MaximumValue = 9999 ;
			this.txtTimer5.MaxLength = 4;
			this.txtTimer5.Name = "txtTimer5";
			this.txtTimer5.OriginalDoubleValue = 0D;
			this.txtTimer5.OriginalValue = 0;
			this.txtTimer5.Size = new System.Drawing.Size(41, 26);
			this.txtTimer5.TabIndex = 47;
			this.txtTimer5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			// 
			// txtTimer0
			// 
			this.txtTimer0.AllowDecimalValues = true;
			this.txtTimer0.Location = new System.Drawing.Point(255, 27);
			
			this.txtTimer0.MaximumValue = 9999;
			this.txtTimer0.MaxLength = 4;
			this.txtTimer0.Name = "txtTimer0";
			this.txtTimer0.OriginalDoubleValue = 0D;
			this.txtTimer0.OriginalValue = 0;
			this.txtTimer0.Size = new System.Drawing.Size(41, 26);
			this.txtTimer0.TabIndex = 42;
			this.txtTimer0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimer1
			// 
			this.txtTimer1.AllowDecimalValues = true;
			this.txtTimer1.Location = new System.Drawing.Point(255, 59);
			
			this.txtTimer1.MaximumValue = 9999;
			this.txtTimer1.MaxLength = 4;
			this.txtTimer1.Name = "txtTimer1";
			this.txtTimer1.OriginalDoubleValue = 0D;
			this.txtTimer1.OriginalValue = 0;
			this.txtTimer1.Size = new System.Drawing.Size(41, 26);
			this.txtTimer1.TabIndex = 43;
			this.txtTimer1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimer7
			// 
			this.txtTimer7.AllowDecimalValues = true;
			this.txtTimer7.Location = new System.Drawing.Point(255, 123);
			
			this.txtTimer7.MaximumValue = 9999;
			this.txtTimer7.MaxLength = 4;
			this.txtTimer7.Name = "txtTimer7";
			this.txtTimer7.OriginalDoubleValue = 0D;
			this.txtTimer7.OriginalValue = 0;
			this.txtTimer7.Size = new System.Drawing.Size(41, 26);
			this.txtTimer7.TabIndex = 49;
			this.txtTimer7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimer4
			// 
			this.txtTimer4.AllowDecimalValues = true;
			this.txtTimer4.Location = new System.Drawing.Point(255, 91);
			
			this.txtTimer4.MaximumValue = 9999;
			this.txtTimer4.MaxLength = 4;
			this.txtTimer4.Name = "txtTimer4";
			this.txtTimer4.OriginalDoubleValue = 0D;
			this.txtTimer4.OriginalValue = 0;
			this.txtTimer4.Size = new System.Drawing.Size(41, 26);
			this.txtTimer4.TabIndex = 46;
			this.txtTimer4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkPulseRatio
			// 
            this.chkPulseRatio.AutoSize = true;
			this.chkPulseRatio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkPulseRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPulseRatio.ForeColor = System.Drawing.Color.MidnightBlue;

			this.chkPulseRatio.Location = new System.Drawing.Point(13, 25);

			this.chkPulseRatio.Name = "chkPulseRatio";
			this.chkPulseRatio.Size = new System.Drawing.Size(100, 24);
			
			this.chkPulseRatio.TabIndex = 118;
			this.chkPulseRatio.Text = "PulseRatio";
			//
			// txtTimer17
			// 
			this.txtTimer17.AllowDecimalValues = true;
			this.txtTimer17.Location = new System.Drawing.Point(240, 26);
			
			this.txtTimer17.MaximumValue = 9999;
			this.txtTimer17.MaxLength = 4;
			this.txtTimer17.Name = "txtTimer17";
			this.txtTimer17.OriginalDoubleValue = 0D;
			this.txtTimer17.OriginalValue = 0;
			this.txtTimer17.Size = new System.Drawing.Size(41, 26);
			this.txtTimer17.TabIndex = 154;
			this.txtTimer17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPFTMP
			// 
			this.txtPFTMP.Location = new System.Drawing.Point(257, 27);
			
			this.txtPFTMP.MaximumValue = 250;
			this.txtPFTMP.MaxLength = 4;
			this.txtPFTMP.Name = "txtPFTMP";
			this.txtPFTMP.OriginalDoubleValue = 0D;
			this.txtPFTMP.OriginalValue = 0;
			this.txtPFTMP.Size = new System.Drawing.Size(55, 26);
			this.txtPFTMP.TabIndex = 149;
			this.txtPFTMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPFPCT
			// 
			this.txtPFPCT.Location = new System.Drawing.Point(218, 25);
			
			this.txtPFPCT.MaximumValue = 4095;
			this.txtPFPCT.MaxLength = 4;
			this.txtPFPCT.Name = "txtPFPCT";
			this.txtPFPCT.OriginalDoubleValue = 0D;
			this.txtPFPCT.OriginalValue = 0;
			this.txtPFPCT.Size = new System.Drawing.Size(55, 26);
			this.txtPFPCT.TabIndex = 140;
			this.txtPFPCT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimer19
			// 
			this.txtTimer19.AllowDecimalValues = true;
			this.txtTimer19.Location = new System.Drawing.Point(218, 57);
			
			this.txtTimer19.MaximumValue = 9999;
			this.txtTimer19.MaxLength = 4;
			this.txtTimer19.Name = "txtTimer19";
			this.txtTimer19.OriginalDoubleValue = 0D;
			this.txtTimer19.OriginalValue = 0;
			this.txtTimer19.Size = new System.Drawing.Size(41, 26);
			this.txtTimer19.TabIndex = 156;
			this.txtTimer19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			//
			// txtTimer18
			// 
			this.txtTimer18.AllowDecimalValues = true;
			this.txtTimer18.Location = new System.Drawing.Point(218, 25);
			
			this.txtTimer18.MaximumValue = 9999;
			this.txtTimer18.MaxLength = 4;
			this.txtTimer18.Name = "txtTimer18";
			this.txtTimer18.OriginalDoubleValue = 0D;
			this.txtTimer18.OriginalValue = 0;
			this.txtTimer18.Size = new System.Drawing.Size(41, 26);
			this.txtTimer18.TabIndex = 155;
			this.txtTimer18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimer20
			// 
			this.txtTimer20.AllowDecimalValues = true;
			this.txtTimer20.Location = new System.Drawing.Point(218, 53);
			
			this.txtTimer20.MaximumValue = 9999;
			this.txtTimer20.MaxLength = 4;
			this.txtTimer20.Name = "txtTimer20";
			this.txtTimer20.OriginalDoubleValue = 0D;
			this.txtTimer20.OriginalValue = 0;
			this.txtTimer20.Size = new System.Drawing.Size(41, 26);
			this.txtTimer20.TabIndex = 158;
			this.txtTimer20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPFPUR
			// 
			this.txtPFPUR.Location = new System.Drawing.Point(257, 27);
			
			this.txtPFPUR.MaximumValue = 999;
			this.txtPFPUR.MaxLength = 4;
			this.txtPFPUR.Name = "txtPFPUR";
			this.txtPFPUR.OriginalDoubleValue = 0D;
			this.txtPFPUR.OriginalValue = 0;
			this.txtPFPUR.Size = new System.Drawing.Size(55, 26);
			this.txtPFPUR.TabIndex = 145;
			this.txtPFPUR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			//
			// txtAPFZ1
			// 
			this.txtAPFZ1.Location = new System.Drawing.Point(257, 59);

			this.txtAPFZ1.MaximumValue = 16;
			this.txtAPFZ1.MaxLength = 4;
			this.txtAPFZ1.Name = "txtAPFZ1";
			this.txtAPFZ1.OriginalDoubleValue = 0D;
			this.txtAPFZ1.OriginalValue = 0;
			this.txtAPFZ1.Size = new System.Drawing.Size(55, 26);
			this.txtAPFZ1.TabIndex = 146;
			this.txtAPFZ1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAPFZ2
			// 
			this.txtAPFZ2.Location = new System.Drawing.Point(257, 91);

			this.txtAPFZ2.MaximumValue = 16;
			this.txtAPFZ2.MaxLength = 4;
			this.txtAPFZ2.Name = "txtAPFZ2";
			this.txtAPFZ2.OriginalDoubleValue = 0D;
			this.txtAPFZ2.OriginalValue = 0;
			this.txtAPFZ2.Size = new System.Drawing.Size(55, 26);
			this.txtAPFZ2.TabIndex = 147;
			this.txtAPFZ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// txtPFIV3
			// 
			this.txtPFIV3.Location = new System.Drawing.Point(257, 113);
			
			this.txtPFIV3.MaximumValue = 4095;
			this.txtPFIV3.MaxLength = 4;
			this.txtPFIV3.Name = "txtPFIV3";
			this.txtPFIV3.OriginalDoubleValue = 0D;
			this.txtPFIV3.OriginalValue = 0;
			this.txtPFIV3.Size = new System.Drawing.Size(55, 26);
			this.txtPFIV3.TabIndex = 139;
			this.txtPFIV3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMDVLV
			// 
			this.txtMDVLV.Location = new System.Drawing.Point(258, 17);
			this.txtMDVLV.MaximumValue = 4;
			this.txtMDVLV.MaxLength = 4;
			this.txtMDVLV.Name = "txtMDVLV";
			this.txtMDVLV.OriginalDoubleValue = 0D;
			this.txtMDVLV.OriginalValue = 0;
			this.txtMDVLV.Size = new System.Drawing.Size(55, 26);
			this.txtMDVLV.TabIndex = 160;
			this.txtMDVLV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPFIV2
			// 
			this.txtPFIV2.Location = new System.Drawing.Point(257, 81);
			
			
			this.txtPFIV2.MaximumValue = 4095;
			this.txtPFIV2.MaxLength = 4;
			this.txtPFIV2.Name = "txtPFIV2";
			this.txtPFIV2.OriginalDoubleValue = 0D;
			this.txtPFIV2.OriginalValue = 0;
			this.txtPFIV2.Size = new System.Drawing.Size(55, 26);
			this.txtPFIV2.TabIndex = 138;
			this.txtPFIV2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPFIV1
			// 
			this.txtPFIV1.Location = new System.Drawing.Point(258, 49);
			this.txtPFIV1.MaximumValue = 4095;
			this.txtPFIV1.MaxLength = 4;
			this.txtPFIV1.Name = "txtPFIV1";
			this.txtPFIV1.OriginalDoubleValue = 0D;
			this.txtPFIV1.OriginalValue = 0;
			this.txtPFIV1.Size = new System.Drawing.Size(55, 26);
			this.txtPFIV1.TabIndex = 137;
			this.txtPFIV1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtLoadingSys
			// 
			this.txtLoadingSys.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			
			this.txtLoadingSys.Location = new System.Drawing.Point(117, 25);
			
			this.txtLoadingSys.Name = "txtLoadingSys";
			this.txtLoadingSys.NumericValue = 0;
			this.txtLoadingSys.OriginalValue = 0;
			this.txtLoadingSys.Size = new System.Drawing.Size(254, 26);
			this.txtLoadingSys.TabIndex = 153;
			this.txtLoadingSys.TextSameAsList = true;
			// 
			// chkDetectPartial
			// 
            this.chkDetectPartial.AutoSize = true;
			this.chkDetectPartial.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkDetectPartial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDetectPartial.ForeColor = System.Drawing.Color.MidnightBlue;

			this.chkDetectPartial.Location = new System.Drawing.Point(13, 68);

			this.chkDetectPartial.Name = "chkDetectPartial";
			this.chkDetectPartial.Size = new System.Drawing.Size(148, 24);
			this.chkDetectPartial.TabIndex = 57;
			this.chkDetectPartial.Text = "Detect Partial Load";
			// 
			// txtTimer9
			// 
			this.txtTimer9.AllowDecimalValues = true;
			this.txtTimer9.Location = new System.Drawing.Point(189, 30);
			
			this.txtTimer9.MaximumValue = 9999;
			this.txtTimer9.MaxLength = 4;
			this.txtTimer9.Name = "txtTimer9";
			this.txtTimer9.OriginalDoubleValue = 0D;
			this.txtTimer9.OriginalValue = 0;
			this.txtTimer9.Size = new System.Drawing.Size(41, 26);
			this.txtTimer9.TabIndex = 162;
			this.txtTimer9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimer31
			// 
			this.txtTimer31.AllowDecimalValues = true;
			this.txtTimer31.Location = new System.Drawing.Point(236, 87);
			
			this.txtTimer31.MaximumValue = 9999;
			this.txtTimer31.MaxLength = 4;
			this.txtTimer31.Name = "txtTimer31";
			this.txtTimer31.OriginalDoubleValue = 0D;
			this.txtTimer31.OriginalValue = 0;
			this.txtTimer31.Size = new System.Drawing.Size(41, 26);
			this.txtTimer31.TabIndex = 174;
			this.txtTimer31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// txtTimer29
			// 
			this.txtTimer29.AllowDecimalValues = true;
			this.txtTimer29.Location = new System.Drawing.Point(236, 54);
			this.txtTimer29.MaximumValue = 9999;
			this.txtTimer29.MaxLength = 4;
			this.txtTimer29.Name = "txtTimer29";
			this.txtTimer29.OriginalDoubleValue = 0D;
			this.txtTimer29.OriginalValue = 0;
			this.txtTimer29.Size = new System.Drawing.Size(41, 26);
			this.txtTimer29.TabIndex = 161;
			this.txtTimer29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkIntBelt
			// 
            this.chkIntBelt.AutoSize = true;
			this.chkIntBelt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkIntBelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIntBelt.ForeColor = System.Drawing.Color.MidnightBlue;
			this.chkIntBelt.Location = new System.Drawing.Point(9, 29);
			this.chkIntBelt.Name = "chkIntBelt";
			this.chkIntBelt.Size = new System.Drawing.Size(134, 24);

			this.chkIntBelt.TabIndex = 159;
			this.chkIntBelt.Text = "Intermediate Belt";
			// 
			// txtTimer8_2
			// 
			this.txtTimer8_2.AllowDecimalValues = true;
			this.txtTimer8_2.Location = new System.Drawing.Point(255, 36);
			this.txtTimer8_2.MaximumValue = 9999;
			this.txtTimer8_2.MaxLength = 4;
			this.txtTimer8_2.Name = "txtTimer8_2";
			this.txtTimer8_2.OriginalDoubleValue = 0D;
			this.txtTimer8_2.OriginalValue = 0;
			this.txtTimer8_2.Size = new System.Drawing.Size(41, 26);
			this.txtTimer8_2.TabIndex = 176;
			this.txtTimer8_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtLDERR
			// 
            this.txtLDERR.Location = new System.Drawing.Point(255, 72);
			
			this.txtLDERR.MaximumValue = 9;
			this.txtLDERR.MaxLength = 4;
			this.txtLDERR.Name = "txtLDERR";
			this.txtLDERR.OriginalDoubleValue = 0D;
			this.txtLDERR.OriginalValue = 0;
			this.txtLDERR.Size = new System.Drawing.Size(41, 26);

			this.txtLDERR.TabIndex = 108;
			this.txtLDERR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtINITZ
			// 
			this.txtINITZ.Location = new System.Drawing.Point(269, 86);
			this.txtINITZ.MaximumValue = 99;
			this.txtINITZ.MaxLength = 4;
			this.txtINITZ.Name = "txtINITZ";
			this.txtINITZ.OriginalDoubleValue = 0D;
			this.txtINITZ.OriginalValue = 0;
			this.txtINITZ.Size = new System.Drawing.Size(55, 26);
			this.txtINITZ.TabIndex = 131;
			this.txtINITZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// txtTimer12
			// 
			this.txtTimer12.AllowDecimalValues = true;
			this.txtTimer12.Location = new System.Drawing.Point(269, 18);
			
			this.txtTimer12.MaximumValue = 9999;
			this.txtTimer12.MaxLength = 4;
			this.txtTimer12.Name = "txtTimer12";
			this.txtTimer12.OriginalDoubleValue = 0D;
			this.txtTimer12.OriginalValue = 0;
			this.txtTimer12.Size = new System.Drawing.Size(41, 26);
			this.txtTimer12.TabIndex = 114;
			this.txtTimer12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTimer8
			// 
			this.txtTimer8.AllowDecimalValues = true;
			this.txtTimer8.Location = new System.Drawing.Point(269, 54);
			
			this.txtTimer8.MaximumValue = 9999;
			this.txtTimer8.MaxLength = 4;
			this.txtTimer8.Name = "txtTimer8";
			this.txtTimer8.OriginalDoubleValue = 0D;
			this.txtTimer8.OriginalValue = 0;
			this.txtTimer8.Size = new System.Drawing.Size(41, 26);
			this.txtTimer8.TabIndex = 113;
			this.txtTimer8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkAlliedELoading
			// 
            this.chkAlliedELoading.AutoSize = true;
			this.chkAlliedELoading.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkAlliedELoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAlliedELoading.ForeColor = System.Drawing.Color.MidnightBlue;
			this.chkAlliedELoading.Location = new System.Drawing.Point(9, 31);
			
			this.chkAlliedELoading.Name = "chkAlliedELoading";
			this.chkAlliedELoading.Size = new System.Drawing.Size(182, 24);
			this.chkAlliedELoading.TabIndex = 56;
			this.chkAlliedELoading.Text = "Allied Electronic Loading";
			// 
			// chkManualWeight
			// 
            this.chkManualWeight.AutoSize = true;
			this.chkManualWeight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.chkManualWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkManualWeight.ForeColor = System.Drawing.Color.MidnightBlue;
			this.chkManualWeight.Location = new System.Drawing.Point(9, 34);
			this.chkManualWeight.Name = "chkManualWeight";
			this.chkManualWeight.Size = new System.Drawing.Size(123, 24);
			this.chkManualWeight.TabIndex = 54;
			this.chkManualWeight.Text = "Manual Weight";
			// 
			// chkEmployeeEntry
			// 
            this.chkEmployeeEntry.AutoSize = true;
        }
    }
}

namespace Mentor
{
	partial class ProdDataPanel
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pnlProdData = new System.Windows.Forms.Panel();
			this.lblActualWtNum = new System.Windows.Forms.Label();
			this.lblTotalWeight = new System.Windows.Forms.Label();
			this.pnlEff = new System.Windows.Forms.Panel();
			this.lblBarEff = new System.Windows.Forms.Label();
			this.cmdResetWaterUsage = new System.Windows.Forms.Button();
			this.lblWaterUsageNum = new System.Windows.Forms.Label();
			this.lblUtilizationNum = new System.Windows.Forms.Label();
			this.lblXfersPerHourNum = new System.Windows.Forms.Label();
			this.lblRunTimeNum = new System.Windows.Forms.Label();
			this.lblHoldTimeNum = new System.Windows.Forms.Label();
			this.lblLastTimeNum = new System.Windows.Forms.Label();
			this.lblAvgTimeNum = new System.Windows.Forms.Label();
			this.lblNumXfersNum = new System.Windows.Forms.Label();
			this.lblWaterUsage = new System.Windows.Forms.Label();
			this.lblUtilization = new System.Windows.Forms.Label();
			this.lblXfersPerHour = new System.Windows.Forms.Label();
			this.lblRunTime = new System.Windows.Forms.Label();
			this.lblHoldTime = new System.Windows.Forms.Label();
			this.lblLastTime = new System.Windows.Forms.Label();
			this.lblAvgTime = new System.Windows.Forms.Label();
			this.lblPnlHeader = new System.Windows.Forms.Label();
			this.lblNumXfers = new System.Windows.Forms.Label();
			this.pnlProdData.SuspendLayout();
			this.pnlEff.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlProdData
			// 
			this.pnlProdData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.pnlProdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlProdData.Controls.Add(this.lblActualWtNum);
			this.pnlProdData.Controls.Add(this.lblTotalWeight);
			this.pnlProdData.Controls.Add(this.pnlEff);
			this.pnlProdData.Controls.Add(this.cmdResetWaterUsage);
			this.pnlProdData.Controls.Add(this.lblWaterUsageNum);
			this.pnlProdData.Controls.Add(this.lblUtilizationNum);
			this.pnlProdData.Controls.Add(this.lblXfersPerHourNum);
			this.pnlProdData.Controls.Add(this.lblRunTimeNum);
			this.pnlProdData.Controls.Add(this.lblHoldTimeNum);
			this.pnlProdData.Controls.Add(this.lblLastTimeNum);
			this.pnlProdData.Controls.Add(this.lblAvgTimeNum);
			this.pnlProdData.Controls.Add(this.lblNumXfersNum);
			this.pnlProdData.Controls.Add(this.lblWaterUsage);
			this.pnlProdData.Controls.Add(this.lblUtilization);
			this.pnlProdData.Controls.Add(this.lblXfersPerHour);
			this.pnlProdData.Controls.Add(this.lblRunTime);
			this.pnlProdData.Controls.Add(this.lblHoldTime);
			this.pnlProdData.Controls.Add(this.lblLastTime);
			this.pnlProdData.Controls.Add(this.lblAvgTime);
			this.pnlProdData.Controls.Add(this.lblPnlHeader);
			this.pnlProdData.Controls.Add(this.lblNumXfers);
			this.pnlProdData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlProdData.ForeColor = System.Drawing.Color.White;
			this.pnlProdData.Location = new System.Drawing.Point(3, 3);
			this.pnlProdData.Name = "pnlProdData";
			this.pnlProdData.Size = new System.Drawing.Size(305, 286);
			this.pnlProdData.TabIndex = 34;
			// 
			// lblActualWtNum
			// 
			this.lblActualWtNum.BackColor = System.Drawing.Color.Transparent;
			this.lblActualWtNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblActualWtNum.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblActualWtNum.Location = new System.Drawing.Point(168, 189);
			this.lblActualWtNum.Name = "lblActualWtNum";
			this.lblActualWtNum.Size = new System.Drawing.Size(71, 16);
			this.lblActualWtNum.TabIndex = 27;
			this.lblActualWtNum.Text = "999,999.9";
			this.lblActualWtNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotalWeight
			// 
			this.lblTotalWeight.AutoSize = true;
			this.lblTotalWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalWeight.ForeColor = System.Drawing.Color.Yellow;
			this.lblTotalWeight.Location = new System.Drawing.Point(10, 189);
			this.lblTotalWeight.Name = "lblTotalWeight";
			this.lblTotalWeight.Size = new System.Drawing.Size(119, 16);
			this.lblTotalWeight.TabIndex = 25;
			this.lblTotalWeight.Text = "Weight Transfered";
			// 
			// pnlEff
			// 
			this.pnlEff.BackColor = System.Drawing.Color.Transparent;
			this.pnlEff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlEff.Controls.Add(this.lblBarEff);
			this.pnlEff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlEff.ForeColor = System.Drawing.Color.White;
			this.pnlEff.Location = new System.Drawing.Point(129, 22);
			this.pnlEff.Name = "pnlEff";
			this.pnlEff.Size = new System.Drawing.Size(104, 19);
			this.pnlEff.TabIndex = 23;
			// 
			// lblBarEff
			// 
			this.lblBarEff.BackColor = System.Drawing.Color.Green;
			this.lblBarEff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBarEff.ForeColor = System.Drawing.Color.White;
			this.lblBarEff.Location = new System.Drawing.Point(0, 0);
			this.lblBarEff.Name = "lblBarEff";
			this.lblBarEff.Size = new System.Drawing.Size(75, 17);
			this.lblBarEff.TabIndex = 1;
			// 
			// cmdResetWaterUsage
			// 
			this.cmdResetWaterUsage.BackColor = System.Drawing.Color.Silver;
			this.cmdResetWaterUsage.ForeColor = System.Drawing.Color.Black;
			this.cmdResetWaterUsage.Location = new System.Drawing.Point(13, 238);
			this.cmdResetWaterUsage.Name = "cmdResetWaterUsage";
			this.cmdResetWaterUsage.Size = new System.Drawing.Size(126, 33);
			this.cmdResetWaterUsage.TabIndex = 17;
			this.cmdResetWaterUsage.Text = "Reset Water Usage";
			this.cmdResetWaterUsage.UseVisualStyleBackColor = false;
			this.cmdResetWaterUsage.Click += new System.EventHandler(this.cmdResetWaterUsage_Click);
			// 
			// lblWaterUsageNum
			// 
			this.lblWaterUsageNum.BackColor = System.Drawing.Color.Transparent;
			this.lblWaterUsageNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWaterUsageNum.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblWaterUsageNum.Location = new System.Drawing.Point(188, 209);
			this.lblWaterUsageNum.Name = "lblWaterUsageNum";
			this.lblWaterUsageNum.Size = new System.Drawing.Size(51, 16);
			this.lblWaterUsageNum.TabIndex = 16;
			this.lblWaterUsageNum.Text = "0.0";
			this.lblWaterUsageNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUtilizationNum
			// 
			this.lblUtilizationNum.BackColor = System.Drawing.Color.Transparent;
			this.lblUtilizationNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUtilizationNum.ForeColor = System.Drawing.Color.White;
			this.lblUtilizationNum.Location = new System.Drawing.Point(244, 23);
			this.lblUtilizationNum.Name = "lblUtilizationNum";
			this.lblUtilizationNum.Size = new System.Drawing.Size(51, 16);
			this.lblUtilizationNum.TabIndex = 15;
			this.lblUtilizationNum.Text = "99.9%";
			this.lblUtilizationNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblXfersPerHourNum
			// 
			this.lblXfersPerHourNum.BackColor = System.Drawing.Color.Transparent;
			this.lblXfersPerHourNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblXfersPerHourNum.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblXfersPerHourNum.Location = new System.Drawing.Point(245, 69);
			this.lblXfersPerHourNum.Name = "lblXfersPerHourNum";
			this.lblXfersPerHourNum.Size = new System.Drawing.Size(50, 16);
			this.lblXfersPerHourNum.TabIndex = 14;
			this.lblXfersPerHourNum.Text = "00.0";
			this.lblXfersPerHourNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblRunTimeNum
			// 
			this.lblRunTimeNum.BackColor = System.Drawing.Color.Transparent;
			this.lblRunTimeNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRunTimeNum.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblRunTimeNum.Location = new System.Drawing.Point(225, 135);
			this.lblRunTimeNum.Name = "lblRunTimeNum";
			this.lblRunTimeNum.Size = new System.Drawing.Size(70, 16);
			this.lblRunTimeNum.TabIndex = 13;
			this.lblRunTimeNum.Text = "00:00:00";
			this.lblRunTimeNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblHoldTimeNum
			// 
			this.lblHoldTimeNum.BackColor = System.Drawing.Color.Transparent;
			this.lblHoldTimeNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHoldTimeNum.ForeColor = System.Drawing.Color.Red;
			this.lblHoldTimeNum.Location = new System.Drawing.Point(225, 161);
			this.lblHoldTimeNum.Name = "lblHoldTimeNum";
			this.lblHoldTimeNum.Size = new System.Drawing.Size(70, 16);
			this.lblHoldTimeNum.TabIndex = 12;
			this.lblHoldTimeNum.Text = "00:00:00";
			this.lblHoldTimeNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLastTimeNum
			// 
			this.lblLastTimeNum.BackColor = System.Drawing.Color.Transparent;
			this.lblLastTimeNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLastTimeNum.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblLastTimeNum.Location = new System.Drawing.Point(225, 111);
			this.lblLastTimeNum.Name = "lblLastTimeNum";
			this.lblLastTimeNum.Size = new System.Drawing.Size(70, 16);
			this.lblLastTimeNum.TabIndex = 11;
			this.lblLastTimeNum.Text = "00:00:00";
			this.lblLastTimeNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAvgTimeNum
			// 
			this.lblAvgTimeNum.BackColor = System.Drawing.Color.Transparent;
			this.lblAvgTimeNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAvgTimeNum.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblAvgTimeNum.Location = new System.Drawing.Point(225, 90);
			this.lblAvgTimeNum.Name = "lblAvgTimeNum";
			this.lblAvgTimeNum.Size = new System.Drawing.Size(70, 16);
			this.lblAvgTimeNum.TabIndex = 10;
			this.lblAvgTimeNum.Text = "00:00:00";
			this.lblAvgTimeNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblNumXfersNum
			// 
			this.lblNumXfersNum.BackColor = System.Drawing.Color.Transparent;
			this.lblNumXfersNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumXfersNum.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblNumXfersNum.Location = new System.Drawing.Point(225, 48);
			this.lblNumXfersNum.Name = "lblNumXfersNum";
			this.lblNumXfersNum.Size = new System.Drawing.Size(70, 16);
			this.lblNumXfersNum.TabIndex = 9;
			this.lblNumXfersNum.Text = "00";
			this.lblNumXfersNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWaterUsage
			// 
			this.lblWaterUsage.AutoSize = true;
			this.lblWaterUsage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWaterUsage.ForeColor = System.Drawing.Color.Yellow;
			this.lblWaterUsage.Location = new System.Drawing.Point(10, 209);
			this.lblWaterUsage.Name = "lblWaterUsage";
			this.lblWaterUsage.Size = new System.Drawing.Size(88, 16);
			this.lblWaterUsage.TabIndex = 8;
			this.lblWaterUsage.Text = "Water Usage";
			// 
			// lblUtilization
			// 
			this.lblUtilization.AutoSize = true;
			this.lblUtilization.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUtilization.ForeColor = System.Drawing.Color.Yellow;
			this.lblUtilization.Location = new System.Drawing.Point(10, 25);
			this.lblUtilization.Name = "lblUtilization";
			this.lblUtilization.Size = new System.Drawing.Size(113, 16);
			this.lblUtilization.TabIndex = 7;
			this.lblUtilization.Text = "System Utilization";
			// 
			// lblXfersPerHour
			// 
			this.lblXfersPerHour.AutoSize = true;
			this.lblXfersPerHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblXfersPerHour.ForeColor = System.Drawing.Color.Yellow;
			this.lblXfersPerHour.Location = new System.Drawing.Point(10, 69);
			this.lblXfersPerHour.Name = "lblXfersPerHour";
			this.lblXfersPerHour.Size = new System.Drawing.Size(104, 16);
			this.lblXfersPerHour.TabIndex = 6;
			this.lblXfersPerHour.Text = "Transfers / Hour";
			// 
			// lblRunTime
			// 
			this.lblRunTime.AutoSize = true;
			this.lblRunTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRunTime.ForeColor = System.Drawing.Color.Yellow;
			this.lblRunTime.Location = new System.Drawing.Point(10, 135);
			this.lblRunTime.Name = "lblRunTime";
			this.lblRunTime.Size = new System.Drawing.Size(184, 16);
			this.lblRunTime.TabIndex = 5;
			this.lblRunTime.Text = "Run Time Since Last Transfer";
			// 
			// lblHoldTime
			// 
			this.lblHoldTime.AutoSize = true;
			this.lblHoldTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHoldTime.ForeColor = System.Drawing.Color.Yellow;
			this.lblHoldTime.Location = new System.Drawing.Point(10, 161);
			this.lblHoldTime.Name = "lblHoldTime";
			this.lblHoldTime.Size = new System.Drawing.Size(189, 16);
			this.lblHoldTime.TabIndex = 4;
			this.lblHoldTime.Text = "Hold Time Since Last Transfer";
			// 
			// lblLastTime
			// 
			this.lblLastTime.AutoSize = true;
			this.lblLastTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLastTime.ForeColor = System.Drawing.Color.Yellow;
			this.lblLastTime.Location = new System.Drawing.Point(10, 111);
			this.lblLastTime.Name = "lblLastTime";
			this.lblLastTime.Size = new System.Drawing.Size(182, 16);
			this.lblLastTime.TabIndex = 3;
			this.lblLastTime.Text = "Last Time Between Transfers";
			// 
			// lblAvgTime
			// 
			this.lblAvgTime.AutoSize = true;
			this.lblAvgTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAvgTime.ForeColor = System.Drawing.Color.Yellow;
			this.lblAvgTime.Location = new System.Drawing.Point(10, 90);
			this.lblAvgTime.Name = "lblAvgTime";
			this.lblAvgTime.Size = new System.Drawing.Size(209, 16);
			this.lblAvgTime.TabIndex = 2;
			this.lblAvgTime.Text = "Average Time Between Transfers";
			// 
			// lblPnlHeader
			// 
			this.lblPnlHeader.AutoSize = true;
			this.lblPnlHeader.BackColor = System.Drawing.Color.Transparent;
			this.lblPnlHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPnlHeader.ForeColor = System.Drawing.Color.Gold;
			this.lblPnlHeader.Location = new System.Drawing.Point(0, 0);
			this.lblPnlHeader.Name = "lblPnlHeader";
			this.lblPnlHeader.Size = new System.Drawing.Size(89, 16);
			this.lblPnlHeader.TabIndex = 1;
			this.lblPnlHeader.Text = "Productivity";
			// 
			// lblNumXfers
			// 
			this.lblNumXfers.AutoSize = true;
			this.lblNumXfers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNumXfers.ForeColor = System.Drawing.Color.Yellow;
			this.lblNumXfers.Location = new System.Drawing.Point(10, 48);
			this.lblNumXfers.Name = "lblNumXfers";
			this.lblNumXfers.Size = new System.Drawing.Size(130, 16);
			this.lblNumXfers.TabIndex = 0;
			this.lblNumXfers.Text = "Number of Transfers";
			// 
			// ProdDataPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlProdData);
			this.Name = "ProdDataPanel";
			this.Size = new System.Drawing.Size(312, 292);
			this.Load += new System.EventHandler(this.ProdDataPanel_Load);
			this.pnlProdData.ResumeLayout(false);
			this.pnlProdData.PerformLayout();
			this.pnlEff.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel pnlProdData;
		private System.Windows.Forms.Button cmdResetWaterUsage;
		private System.Windows.Forms.Label lblWaterUsageNum;
		private System.Windows.Forms.Label lblUtilizationNum;
		private System.Windows.Forms.Label lblXfersPerHourNum;
		private System.Windows.Forms.Label lblRunTimeNum;
		private System.Windows.Forms.Label lblHoldTimeNum;
		private System.Windows.Forms.Label lblLastTimeNum;
		private System.Windows.Forms.Label lblAvgTimeNum;
		private System.Windows.Forms.Label lblNumXfersNum;
		private System.Windows.Forms.Label lblWaterUsage;
		private System.Windows.Forms.Label lblUtilization;
		private System.Windows.Forms.Label lblXfersPerHour;
		private System.Windows.Forms.Label lblRunTime;
		private System.Windows.Forms.Label lblHoldTime;
		private System.Windows.Forms.Label lblLastTime;
		private System.Windows.Forms.Label lblAvgTime;
		private System.Windows.Forms.Label lblPnlHeader;
		private System.Windows.Forms.Label lblNumXfers;
		private System.Windows.Forms.Panel pnlEff;
		private System.Windows.Forms.Label lblBarEff;
		private System.Windows.Forms.Label lblTotalWeight;
		private System.Windows.Forms.Label lblActualWtNum;
	}
}

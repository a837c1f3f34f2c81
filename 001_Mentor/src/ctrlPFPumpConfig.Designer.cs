namespace Mentor
{
    partial class ctrlPFPumpConfig
    {
        private System.Windows.Forms.GroupBox grpPump;
        private System.Windows.Forms.Panel pnlPumpedCfg;
        private NumericTextBox txtCountOffset;
        private System.Windows.Forms.Label lblFlowPercent;
        private NumericTextBox txtFlowPercent;
        private System.Windows.Forms.Label lblCountOffset;
        private NumericTextBox txtFlowMeterCounts;
        private System.Windows.Forms.Label lblFlowMeterCounts;
        private System.Windows.Forms.Panel pnlPumpType;
        private System.Windows.Forms.RadioButton radioAlt;
        private System.Windows.Forms.RadioButton radioPumped;
        private System.Windows.Forms.RadioButton radioSplit;
        private System.Windows.Forms.Label lblEndModNum;
        private System.Windows.Forms.Label lblStartModNum;
        private System.Windows.Forms.Label lblEndMod;
        private System.Windows.Forms.Label lblStartMod;
        private System.Windows.Forms.Label lblZone;
        private System.Windows.Forms.Label lblCbitNum;
        private System.Windows.Forms.Label lblCbit;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grpPump = new System.Windows.Forms.GroupBox();
            this.pnlPumpedCfg = new System.Windows.Forms.Panel();
            this.txtCountOffset = new NumericTextBox();
            this.lblFlowPercent = new System.Windows.Forms.Label();
            this.txtFlowPercent = new NumericTextBox();
            this.lblCountOffset = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts = new NumericTextBox();
            this.lblFlowMeterCounts = new System.Windows.Forms.Label();
            this.pnlPumpType = new System.Windows.Forms.Panel();
            this.radioAlt = new System.Windows.Forms.RadioButton();
            this.radioPumped = new System.Windows.Forms.RadioButton();
            this.radioSplit = new System.Windows.Forms.RadioButton();
            this.lblEndModNum = new System.Windows.Forms.Label();
            this.lblStartModNum = new System.Windows.Forms.Label();
            this.lblEndMod = new System.Windows.Forms.Label();
            this.lblStartMod = new System.Windows.Forms.Label();
            this.lblZone = new System.Windows.Forms.Label();
            this.lblCbitNum = new System.Windows.Forms.Label();
            this.lblCbit = new System.Windows.Forms.Label();
            this.grpPump.SuspendLayout();
            this.pnlPumpedCfg.SuspendLayout();
            this.pnlPumpType.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPump
            // 
            this.grpPump.BackColor = System.Drawing.Color.Gainsboro;
            this.grpPump.Controls.Add(this.pnlPumpedCfg);
            this.grpPump.Controls.Add(this.txtFlowMeterCounts);
            this.grpPump.Controls.Add(this.lblFlowMeterCounts);
            this.grpPump.Controls.Add(this.pnlPumpType);
            this.grpPump.Controls.Add(this.lblEndModNum);
            this.grpPump.Controls.Add(this.lblStartModNum);
            this.grpPump.Controls.Add(this.lblEndMod);
            this.grpPump.Controls.Add(this.lblStartMod);
            this.grpPump.Controls.Add(this.lblZone);
            this.grpPump.Controls.Add(this.lblCbitNum);
            this.grpPump.Controls.Add(this.lblCbit);
            this.grpPump.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPump.Location = new System.Drawing.Point(3, 3);
            this.grpPump.Name = "grpPump";
            this.grpPump.Size = new System.Drawing.Size(266, 316);
            this.grpPump.TabIndex = 1;
            this.grpPump.TabStop = false;
            this.grpPump.Text = "Pump 1";
            // 
            // pnlPumpedCfg
            // 
            this.pnlPumpedCfg.Controls.Add(this.txtCountOffset);
            this.pnlPumpedCfg.Controls.Add(this.lblFlowPercent);
            this.pnlPumpedCfg.Controls.Add(this.txtFlowPercent);
            this.pnlPumpedCfg.Controls.Add(this.lblCountOffset);
            this.pnlPumpedCfg.Location = new System.Drawing.Point(22, 206);
            this.pnlPumpedCfg.Name = "pnlPumpedCfg";
            this.pnlPumpedCfg.Size = new System.Drawing.Size(221, 71);
            this.pnlPumpedCfg.TabIndex = 14;
            // 
            // txtCountOffset
            // 
            this.txtCountOffset.Location = new System.Drawing.Point(103, 2);
            this.txtCountOffset.MaximumValue = 99;
            this.txtCountOffset.Name = "txtCountOffset";
            this.txtCountOffset.OriginalDoubleValue = 0D;
            this.txtCountOffset.OriginalValue = 0;
            this.txtCountOffset.Size = new System.Drawing.Size(49, 22);
            this.txtCountOffset.TabIndex = 10;
            // 
            // lblFlowPercent
            // 
            this.lblFlowPercent.AutoSize = true;
            this.lblFlowPercent.Location = new System.Drawing.Point(8, 34);
            this.lblFlowPercent.Name = "lblFlowPercent";
            this.lblFlowPercent.Size = new System.Drawing.Size(85, 16);
            this.lblFlowPercent.TabIndex = 9;
            this.lblFlowPercent.Text = "Flow Percent";
            // 
            // txtFlowPercent
            // 
            this.txtFlowPercent.Location = new System.Drawing.Point(103, 34);
            this.txtFlowPercent.MaximumValue = 200;
            this.txtFlowPercent.Name = "txtFlowPercent";
            this.txtFlowPercent.OriginalDoubleValue = 0D;
            this.txtFlowPercent.OriginalValue = 0;
            this.txtFlowPercent.Size = new System.Drawing.Size(49, 22);
            this.txtFlowPercent.TabIndex = 11;
            // 
            // lblCountOffset
            // 
            this.lblCountOffset.AutoSize = true;
            this.lblCountOffset.Location = new System.Drawing.Point(8, 5);
            this.lblCountOffset.Name = "lblCountOffset";
            this.lblCountOffset.Size = new System.Drawing.Size(79, 16);
            this.lblCountOffset.TabIndex = 8;
            this.lblCountOffset.Text = "Count Offset";
            // 
            // txtFlowMeterCounts
            // 
            this.txtFlowMeterCounts.Location = new System.Drawing.Point(195, 283);
            this.txtFlowMeterCounts.MaximumValue = 255;
            this.txtFlowMeterCounts.Name = "txtFlowMeterCounts";
            this.txtFlowMeterCounts.OriginalDoubleValue = 0D;
            this.txtFlowMeterCounts.OriginalValue = 0;
            this.txtFlowMeterCounts.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts.TabIndex = 13;
            // 
            // lblFlowMeterCounts
            // 
            this.lblFlowMeterCounts.AutoSize = true;
            this.lblFlowMeterCounts.Location = new System.Drawing.Point(19, 286);
            this.lblFlowMeterCounts.Name = "lblFlowMeterCounts";
            this.lblFlowMeterCounts.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts.TabIndex = 12;
            this.lblFlowMeterCounts.Text = "Flow Meter Counts per Unit";
            // 
            // pnlPumpType
            // 
            this.pnlPumpType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPumpType.Controls.Add(this.radioAlt);
            this.pnlPumpType.Controls.Add(this.radioPumped);
            this.pnlPumpType.Controls.Add(this.radioSplit);
            this.pnlPumpType.Location = new System.Drawing.Point(22, 107);
            this.pnlPumpType.Name = "pnlPumpType";
            this.pnlPumpType.Size = new System.Drawing.Size(222, 86);
            this.pnlPumpType.TabIndex = 7;
            // 
            // radioAlt
            // 
            this.radioAlt.AutoSize = true;
            this.radioAlt.Location = new System.Drawing.Point(3, 55);
            this.radioAlt.Name = "radioAlt";
            this.radioAlt.Size = new System.Drawing.Size(147, 20);
            this.radioAlt.TabIndex = 2;
            this.radioAlt.TabStop = true;
            this.radioAlt.Tag = "0";
            this.radioAlt.Text = "Alternate Pulse Flow";
            this.radioAlt.UseVisualStyleBackColor = true;
            // 
            // radioPumped
            // 
            this.radioPumped.AutoSize = true;
            this.radioPumped.Location = new System.Drawing.Point(3, 29);
            this.radioPumped.Name = "radioPumped";
            this.radioPumped.Size = new System.Drawing.Size(182, 20);
            this.radioPumped.TabIndex = 1;
            this.radioPumped.TabStop = true;
            this.radioPumped.Tag = "0";
            this.radioPumped.Text = "Pump from Middle Module";
            this.radioPumped.UseVisualStyleBackColor = true;
            // 
            // radioSplit
            // 
            this.radioSplit.AutoSize = true;
            this.radioSplit.Location = new System.Drawing.Point(3, 3);
            this.radioSplit.Name = "radioSplit";
            this.radioSplit.Size = new System.Drawing.Size(192, 20);
            this.radioSplit.TabIndex = 0;
            this.radioSplit.TabStop = true;
            this.radioSplit.Tag = "0";
            this.radioSplit.Text = "Pump from Pulse Flow Tank";
            this.radioSplit.UseVisualStyleBackColor = true;
            // 
            // lblEndModNum
            // 
            this.lblEndModNum.AutoSize = true;
            this.lblEndModNum.Location = new System.Drawing.Point(222, 79);
            this.lblEndModNum.Name = "lblEndModNum";
            this.lblEndModNum.Size = new System.Drawing.Size(22, 16);
            this.lblEndModNum.TabIndex = 6;
            this.lblEndModNum.Text = "00";
            // 
            // lblStartModNum
            // 
            this.lblStartModNum.AutoSize = true;
            this.lblStartModNum.Location = new System.Drawing.Point(99, 79);
            this.lblStartModNum.Name = "lblStartModNum";
            this.lblStartModNum.Size = new System.Drawing.Size(22, 16);
            this.lblStartModNum.TabIndex = 5;
            this.lblStartModNum.Text = "00";
            // 
            // lblEndMod
            // 
            this.lblEndMod.AutoSize = true;
            this.lblEndMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndMod.Location = new System.Drawing.Point(145, 79);
            this.lblEndMod.Name = "lblEndMod";
            this.lblEndMod.Size = new System.Drawing.Size(80, 16);
            this.lblEndMod.TabIndex = 4;
            this.lblEndMod.Text = "End Module";
            // 
            // lblStartMod
            // 
            this.lblStartMod.AutoSize = true;
            this.lblStartMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartMod.Location = new System.Drawing.Point(19, 79);
            this.lblStartMod.Name = "lblStartMod";
            this.lblStartMod.Size = new System.Drawing.Size(83, 16);
            this.lblStartMod.TabIndex = 3;
            this.lblStartMod.Text = "Start Module";
            // 
            // lblZone
            // 
            this.lblZone.AutoSize = true;
            this.lblZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZone.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblZone.Location = new System.Drawing.Point(19, 54);
            this.lblZone.Name = "lblZone";
            this.lblZone.Size = new System.Drawing.Size(39, 16);
            this.lblZone.TabIndex = 2;
            this.lblZone.Text = "Zone";
            // 
            // lblCbitNum
            // 
            this.lblCbitNum.AutoSize = true;
            this.lblCbitNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum.Name = "lblCbitNum";
            this.lblCbitNum.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum.TabIndex = 1;
            this.lblCbitNum.Text = "00";
            // 
            // lblCbit
            // 
            this.lblCbit.AutoSize = true;
            this.lblCbit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit.Location = new System.Drawing.Point(19, 25);
            this.lblCbit.Name = "lblCbit";
            this.lblCbit.Size = new System.Drawing.Size(31, 16);
            this.lblCbit.TabIndex = 0;
            this.lblCbit.Text = "Cbit";
            // 
            // ctrlPFPumpConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grpPump);
            this.Name = "ctrlPFPumpConfig";
            this.Size = new System.Drawing.Size(273, 322);
            this.Load += new System.EventHandler(this.ctrlPFPumpConfig_Load);
            this.grpPump.ResumeLayout(false);
            this.grpPump.PerformLayout();
            this.pnlPumpedCfg.ResumeLayout(false);
            this.pnlPumpedCfg.PerformLayout();
            this.pnlPumpType.ResumeLayout(false);
            this.pnlPumpType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

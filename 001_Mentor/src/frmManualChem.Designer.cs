namespace Mentor {
    public partial class frmManualChem {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing ) {
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cmdDone = new System.Windows.Forms.Button();
            this.lblOutputs = new System.Windows.Forms.Label();
            this.pnlOutputs = new System.Windows.Forms.Panel();
            this.cmd1Charge = new System.Windows.Forms.Button();
            this.cmd2Charge = new System.Windows.Forms.Button();
            this.cmd3Charge = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cmdSendChemData = new System.Windows.Forms.Button();
            this.lblEChem = new System.Windows.Forms.Label();
            this.pnlEChem = new System.Windows.Forms.Panel();
            this.cmdClearEChemFlag = new System.Windows.Forms.Button();
            this.lblChemFlag = new System.Windows.Forms.Label();
            this.lblFlag = new System.Windows.Forms.Label();
            this.pnlEChem.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new System.Drawing.Point(733, 713);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(120, 42);
            this.cmdDone.TabIndex = 4;
            this.cmdDone.Text = "Done";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // lblOutputs
            // 
            this.lblOutputs.AutoSize = true;
            this.lblOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutputs.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblOutputs.Location = new System.Drawing.Point(9, 5);
            this.lblOutputs.Name = "lblOutputs";
            this.lblOutputs.Size = new System.Drawing.Size(135, 20);
            this.lblOutputs.TabIndex = 8;
            this.lblOutputs.Text = "Chemical Outputs";
            // 
            // pnlOutputs
            // 
            this.pnlOutputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOutputs.Location = new System.Drawing.Point(12, 24);
            this.pnlOutputs.Name = "pnlOutputs";
            this.pnlOutputs.Size = new System.Drawing.Size(676, 750);
            this.pnlOutputs.TabIndex = 7;
            // 
            // cmd1Charge
            // 
            this.cmd1Charge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd1Charge.Location = new System.Drawing.Point(708, 39);
            this.cmd1Charge.Name = "cmd1Charge";
            this.cmd1Charge.Size = new System.Drawing.Size(162, 42);
            this.cmd1Charge.TabIndex = 9;
            this.cmd1Charge.Text = "1 Charge";
            this.cmd1Charge.UseVisualStyleBackColor = true;
            this.cmd1Charge.Click += new System.EventHandler(this.cmd1Charge_Click);
            // 
            // cmd2Charge
            // 
            this.cmd2Charge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd2Charge.Location = new System.Drawing.Point(708, 120);
            this.cmd2Charge.Name = "cmd2Charge";
            this.cmd2Charge.Size = new System.Drawing.Size(162, 42);
            this.cmd2Charge.TabIndex = 10;
            this.cmd2Charge.Text = "2 Charges";
            this.cmd2Charge.UseVisualStyleBackColor = true;
            this.cmd2Charge.Click += new System.EventHandler(this.cmd2Charge_Click);
            // 
            // cmd3Charge
            // 
            this.cmd3Charge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd3Charge.Location = new System.Drawing.Point(708, 204);
            this.cmd3Charge.Name = "cmd3Charge";
            this.cmd3Charge.Size = new System.Drawing.Size(162, 42);
            this.cmd3Charge.TabIndex = 11;
            this.cmd3Charge.Text = "3 Charges";
            this.cmd3Charge.UseVisualStyleBackColor = true;
            this.cmd3Charge.Click += new System.EventHandler(this.cmd3Charge_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cmdSendChemData
            // 
            this.cmdSendChemData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSendChemData.Location = new System.Drawing.Point(12, 48);
            this.cmdSendChemData.Name = "cmdSendChemData";
            this.cmdSendChemData.Size = new System.Drawing.Size(162, 42);
            this.cmdSendChemData.TabIndex = 12;
            this.cmdSendChemData.Text = "Send Chem Data";
            this.cmdSendChemData.UseVisualStyleBackColor = true;
            this.cmdSendChemData.Click += new System.EventHandler(this.cmdSendChemData_Click);
            // 
            // lblEChem
            // 
            this.lblEChem.AutoSize = true;
            this.lblEChem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEChem.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblEChem.Location = new System.Drawing.Point(3, 9);
            this.lblEChem.Name = "lblEChem";
            this.lblEChem.Size = new System.Drawing.Size(180, 16);
            this.lblEChem.TabIndex = 13;
            this.lblEChem.Text = "Electronic Chemical Interface";
            // 
            // pnlEChem
            // 
            this.pnlEChem.Controls.Add(this.lblFlag);
            this.pnlEChem.Controls.Add(this.lblChemFlag);
            this.pnlEChem.Controls.Add(this.cmdClearEChemFlag);
            this.pnlEChem.Controls.Add(this.cmdSendChemData);
            this.pnlEChem.Controls.Add(this.lblEChem);
            this.pnlEChem.Location = new System.Drawing.Point(694, 340);
            this.pnlEChem.Name = "pnlEChem";
            this.pnlEChem.Size = new System.Drawing.Size(186, 215);
            this.pnlEChem.TabIndex = 14;
            // 
            // cmdClearEChemFlag
            // 
            this.cmdClearEChemFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClearEChemFlag.Location = new System.Drawing.Point(12, 114);
            this.cmdClearEChemFlag.Name = "cmdClearEChemFlag";
            this.cmdClearEChemFlag.Size = new System.Drawing.Size(162, 42);
            this.cmdClearEChemFlag.TabIndex = 14;
            this.cmdClearEChemFlag.Text = "Clear Send Chem Flag";
            this.cmdClearEChemFlag.UseVisualStyleBackColor = true;
            this.cmdClearEChemFlag.Click += new System.EventHandler(this.cmdClearEChemFlag_Click);
            // 
            // lblChemFlag
            // 
            this.lblChemFlag.AutoSize = true;
            this.lblChemFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChemFlag.ForeColor = System.Drawing.Color.Black;
            this.lblChemFlag.Location = new System.Drawing.Point(156, 179);
            this.lblChemFlag.Name = "lblChemFlag";
            this.lblChemFlag.Size = new System.Drawing.Size(18, 20);
            this.lblChemFlag.TabIndex = 15;
            this.lblChemFlag.Text = "0";
            // 
            // lblFlag
            // 
            this.lblFlag.AutoSize = true;
            this.lblFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlag.ForeColor = System.Drawing.Color.Black;
            this.lblFlag.Location = new System.Drawing.Point(10, 179);
            this.lblFlag.Name = "lblFlag";
            this.lblFlag.Size = new System.Drawing.Size(121, 20);
            this.lblFlag.TabIndex = 16;
            this.lblFlag.Text = "Send Data Flag";
            // 
            // frmManualChem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 786);
            this.ControlBox = false;
            this.Controls.Add(this.pnlEChem);
            this.Controls.Add(this.cmd3Charge);
            this.Controls.Add(this.cmd2Charge);
            this.Controls.Add(this.cmd1Charge);
            this.Controls.Add(this.lblOutputs);
            this.Controls.Add(this.pnlOutputs);
            this.Controls.Add(this.cmdDone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManualChem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manual Chem Inject";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmManualChem_Load);
            this.pnlEChem.ResumeLayout(false);
            this.pnlEChem.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdDone;
        private System.Windows.Forms.Label lblOutputs;
        private System.Windows.Forms.Panel pnlOutputs;
        private System.Windows.Forms.Button cmd1Charge;
        private System.Windows.Forms.Button cmd2Charge;
        private System.Windows.Forms.Button cmd3Charge;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button cmdSendChemData;
        private System.Windows.Forms.Label lblEChem;
        private System.Windows.Forms.Panel pnlEChem;
        private System.Windows.Forms.Label lblFlag;
        private System.Windows.Forms.Label lblChemFlag;
        private System.Windows.Forms.Button cmdClearEChemFlag;
    }
}

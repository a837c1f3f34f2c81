namespace Mentor
{
    partial class frmExtraCameras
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExtraCameras));
            this.pnlCamera1 = new System.Windows.Forms.Panel();
            this.Camera1 = new AxAXISMEDIACONTROLLib.AxAxisMediaControl();
            this.pnlCamera2 = new System.Windows.Forms.Panel();
            this.Camera2 = new AxAXISMEDIACONTROLLib.AxAxisMediaControl();
            this.pnlCamera3 = new System.Windows.Forms.Panel();
            this.Camera3 = new AxAXISMEDIACONTROLLib.AxAxisMediaControl();
            this.pnlCamera4 = new System.Windows.Forms.Panel();
            this.Camera4 = new AxAXISMEDIACONTROLLib.AxAxisMediaControl();
            this.pnlCamera5 = new System.Windows.Forms.Panel();
            this.Camera5 = new AxAXISMEDIACONTROLLib.AxAxisMediaControl();
            this.pnlCamera6 = new System.Windows.Forms.Panel();
            this.Camera6 = new AxAXISMEDIACONTROLLib.AxAxisMediaControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlCamera1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Camera1)).BeginInit();
            this.pnlCamera2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Camera2)).BeginInit();
            this.pnlCamera3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Camera3)).BeginInit();
            this.pnlCamera4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Camera4)).BeginInit();
            this.pnlCamera5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Camera5)).BeginInit();
            this.pnlCamera6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Camera6)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCamera1
            // 
            this.pnlCamera1.BackColor = System.Drawing.Color.Black;
            this.pnlCamera1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCamera1.Controls.Add(this.Camera1);
            this.pnlCamera1.Location = new System.Drawing.Point(12, 32);
            this.pnlCamera1.Name = "pnlCamera1";
            this.pnlCamera1.Size = new System.Drawing.Size(587, 496);
            this.pnlCamera1.TabIndex = 259;
            // 
            // Camera1
            // 
            this.Camera1.Enabled = true;
            this.Camera1.Location = new System.Drawing.Point(2, 2);
            this.Camera1.Name = "Camera1";
            this.Camera1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Camera1.OcxState")));
            this.Camera1.Size = new System.Drawing.Size(578, 487);
            this.Camera1.TabIndex = 14;
            // 
            // pnlCamera2
            // 
            this.pnlCamera2.BackColor = System.Drawing.Color.Black;
            this.pnlCamera2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCamera2.Controls.Add(this.Camera2);
            this.pnlCamera2.Location = new System.Drawing.Point(660, 32);
            this.pnlCamera2.Name = "pnlCamera2";
            this.pnlCamera2.Size = new System.Drawing.Size(587, 496);
            this.pnlCamera2.TabIndex = 260;
            // 
            // Camera2
            // 
            this.Camera2.Enabled = true;
            this.Camera2.Location = new System.Drawing.Point(2, 2);
            this.Camera2.Name = "Camera2";
            this.Camera2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Camera2.OcxState")));
            this.Camera2.Size = new System.Drawing.Size(578, 487);
            this.Camera2.TabIndex = 14;
            // 
            // pnlCamera3
            // 
            this.pnlCamera3.BackColor = System.Drawing.Color.Black;
            this.pnlCamera3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCamera3.Controls.Add(this.Camera3);
            this.pnlCamera3.Location = new System.Drawing.Point(1315, 32);
            this.pnlCamera3.Name = "pnlCamera3";
            this.pnlCamera3.Size = new System.Drawing.Size(587, 496);
            this.pnlCamera3.TabIndex = 261;
            // 
            // Camera3
            // 
            this.Camera3.Enabled = true;
            this.Camera3.Location = new System.Drawing.Point(2, 2);
            this.Camera3.Name = "Camera3";
            this.Camera3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Camera3.OcxState")));
            this.Camera3.Size = new System.Drawing.Size(578, 487);
            this.Camera3.TabIndex = 14;
            // 
            // pnlCamera4
            // 
            this.pnlCamera4.BackColor = System.Drawing.Color.Black;
            this.pnlCamera4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCamera4.Controls.Add(this.Camera4);
            this.pnlCamera4.Location = new System.Drawing.Point(12, 555);
            this.pnlCamera4.Name = "pnlCamera4";
            this.pnlCamera4.Size = new System.Drawing.Size(587, 496);
            this.pnlCamera4.TabIndex = 262;
            // 
            // Camera4
            // 
            this.Camera4.Enabled = true;
            this.Camera4.Location = new System.Drawing.Point(2, 2);
            this.Camera4.Name = "Camera4";
            this.Camera4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Camera4.OcxState")));
            this.Camera4.Size = new System.Drawing.Size(578, 487);
            this.Camera4.TabIndex = 14;
            // 
            // pnlCamera5
            // 
            this.pnlCamera5.BackColor = System.Drawing.Color.Black;
            this.pnlCamera5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCamera5.Controls.Add(this.Camera5);
            this.pnlCamera5.Location = new System.Drawing.Point(660, 555);
            this.pnlCamera5.Name = "pnlCamera5";
            this.pnlCamera5.Size = new System.Drawing.Size(587, 496);
            this.pnlCamera5.TabIndex = 263;
            // 
            // Camera5
            // 
            this.Camera5.Enabled = true;
            this.Camera5.Location = new System.Drawing.Point(2, 2);
            this.Camera5.Name = "Camera5";
            this.Camera5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Camera5.OcxState")));
            this.Camera5.Size = new System.Drawing.Size(578, 487);
            this.Camera5.TabIndex = 14;
            // 
            // pnlCamera6
            // 
            this.pnlCamera6.BackColor = System.Drawing.Color.Black;
            this.pnlCamera6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCamera6.Controls.Add(this.Camera6);
            this.pnlCamera6.Location = new System.Drawing.Point(1315, 555);
            this.pnlCamera6.Name = "pnlCamera6";
            this.pnlCamera6.Size = new System.Drawing.Size(587, 496);
            this.pnlCamera6.TabIndex = 264;
            // 
            // Camera6
            // 
            this.Camera6.Enabled = true;
            this.Camera6.Location = new System.Drawing.Point(2, 2);
            this.Camera6.Name = "Camera6";
            this.Camera6.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Camera6.OcxState")));
            this.Camera6.Size = new System.Drawing.Size(578, 487);
            this.Camera6.TabIndex = 14;
            // 
            // timer1
            // 
            this.timer1.Interval = 30000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmExtraCameras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SlateGray;
            this.ClientSize = new System.Drawing.Size(1914, 1074);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCamera6);
            this.Controls.Add(this.pnlCamera5);
            this.Controls.Add(this.pnlCamera4);
            this.Controls.Add(this.pnlCamera3);
            this.Controls.Add(this.pnlCamera2);
            this.Controls.Add(this.pnlCamera1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExtraCameras";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmExtraCameras_Load);
            this.pnlCamera1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Camera1)).EndInit();
            this.pnlCamera2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Camera2)).EndInit();
            this.pnlCamera3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Camera3)).EndInit();
            this.pnlCamera4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Camera4)).EndInit();
            this.pnlCamera5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Camera5)).EndInit();
            this.pnlCamera6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Camera6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCamera1;
        private AxAXISMEDIACONTROLLib.AxAxisMediaControl Camera1;
        private System.Windows.Forms.Panel pnlCamera2;
        private AxAXISMEDIACONTROLLib.AxAxisMediaControl Camera2;
        private System.Windows.Forms.Panel pnlCamera3;
        private AxAXISMEDIACONTROLLib.AxAxisMediaControl Camera3;
        private System.Windows.Forms.Panel pnlCamera4;
        private AxAXISMEDIACONTROLLib.AxAxisMediaControl Camera4;
        private System.Windows.Forms.Panel pnlCamera5;
        private AxAXISMEDIACONTROLLib.AxAxisMediaControl Camera5;
        private System.Windows.Forms.Panel pnlCamera6;
        private AxAXISMEDIACONTROLLib.AxAxisMediaControl Camera6;
        private System.Windows.Forms.Timer timer1;
    }
}

namespace Mentor
{
    partial class frmAllFormulas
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
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlInnerHeader = new System.Windows.Forms.Panel();
            this.lblFormula = new System.Windows.Forms.Label();
            this.pnlFormulas = new System.Windows.Forms.Panel();
            this.pnlInnerFormulas = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.pnlCbitValues = new System.Windows.Forms.Panel();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.pnlFormulas.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.pnlInnerHeader);
            this.pnlHeader.Location = new System.Drawing.Point(275, 1);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1605, 51);
            this.pnlHeader.TabIndex = 26;
            // 
            // pnlInnerHeader
            // 
            this.pnlInnerHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlInnerHeader.Name = "pnlInnerHeader";
            this.pnlInnerHeader.Size = new System.Drawing.Size(1878, 50);
            this.pnlInnerHeader.TabIndex = 0;
            // 
            // lblFormula
            // 
            this.lblFormula.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormula.Location = new System.Drawing.Point(-3, 35);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Size = new System.Drawing.Size(267, 16);
            this.lblFormula.TabIndex = 1;
            this.lblFormula.Text = "Formula";
            this.lblFormula.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFormulas
            // 
            this.pnlFormulas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFormulas.Controls.Add(this.pnlInnerFormulas);
            this.pnlFormulas.Location = new System.Drawing.Point(0, 55);
            this.pnlFormulas.Name = "pnlFormulas";
            this.pnlFormulas.Size = new System.Drawing.Size(271, 726);
            this.pnlFormulas.TabIndex = 25;
            // 
            // pnlInnerFormulas
            // 
            this.pnlInnerFormulas.Location = new System.Drawing.Point(0, 0);
            this.pnlInnerFormulas.Name = "pnlInnerFormulas";
            this.pnlInnerFormulas.Size = new System.Drawing.Size(270, 725);
            this.pnlInnerFormulas.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(181, 815);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(125, 46);
            this.cmdCancel.TabIndex = 24;
            this.cmdCancel.TabStop = false;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Location = new System.Drawing.Point(36, 815);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(125, 46);
            this.cmdExit.TabIndex = 23;
            this.cmdExit.TabStop = false;
            this.cmdExit.Text = "Save && E&xit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // pnlCbitValues
            // 
            this.pnlCbitValues.AutoScroll = true;
            this.pnlCbitValues.Location = new System.Drawing.Point(275, 55);
            this.pnlCbitValues.Name = "pnlCbitValues";
            this.pnlCbitValues.Size = new System.Drawing.Size(1604, 725);
            this.pnlCbitValues.TabIndex = 27;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.Location = new System.Drawing.Point(365, 813);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(115, 51);
            this.cmdPrint.TabIndex = 28;
            this.cmdPrint.Text = "Print";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // frmAllFormulas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1881, 885);
            this.ControlBox = false;
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.lblFormula);
            this.Controls.Add(this.pnlCbitValues);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlFormulas);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAllFormulas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formulas";
            this.Load += new System.EventHandler(this.frmAllFormulas_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlFormulas.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlFormulas;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Panel pnlInnerHeader;
        private System.Windows.Forms.Panel pnlInnerFormulas;
        private System.Windows.Forms.Panel pnlCbitValues;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.Button cmdPrint;
    }
}

namespace Mentor
{
    partial class frmDataFusionChem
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
            this.txtChemURL = new AlphaNumericTextBox();
            this.lblChemURL = new System.Windows.Forms.Label();
            this.cmdDone = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtChemURL
            // 
            this.txtChemURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChemURL.Location = new System.Drawing.Point(15, 50);
            this.txtChemURL.Name = "txtChemURL";
            this.txtChemURL.Size = new System.Drawing.Size(313, 22);
            this.txtChemURL.TabIndex = 4;
            // 
            // lblChemURL
            // 
            this.lblChemURL.AutoSize = true;
            this.lblChemURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChemURL.Location = new System.Drawing.Point(12, 31);
            this.lblChemURL.Name = "lblChemURL";
            this.lblChemURL.Size = new System.Drawing.Size(193, 16);
            this.lblChemURL.TabIndex = 3;
            this.lblChemURL.Text = "URL for Chemical Web Service";
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new System.Drawing.Point(115, 96);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(111, 44);
            this.cmdDone.TabIndex = 5;
            this.cmdDone.Text = "Done";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // frmDataFusionChem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 164);
            this.ControlBox = false;
            this.Controls.Add(this.cmdDone);
            this.Controls.Add(this.txtChemURL);
            this.Controls.Add(this.lblChemURL);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataFusionChem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Fusion for Chemicals";
            this.Load += new System.EventHandler(this.frmDataFusionChem_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AlphaNumericTextBox txtChemURL;
        private System.Windows.Forms.Label lblChemURL;
        private System.Windows.Forms.Button cmdDone;
    }
}

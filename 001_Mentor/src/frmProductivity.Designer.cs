namespace Mentor
{
    partial class frmProductivity
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support.</summary>
        private void InitializeComponent()
        {
            this.cmdResetLife = new System.Windows.Forms.Button();
            this.cmdResetProd = new System.Windows.Forms.Button();
            this.cmdDone = new System.Windows.Forms.Button();
            this.prntPreview = new System.Windows.Forms.PrintPreviewControl();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdResetLife
            // 
            this.cmdResetLife.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdResetLife.Location = new System.Drawing.Point(251, 867);
            this.cmdResetLife.Name = "cmdResetLife";
            this.cmdResetLife.Size = new System.Drawing.Size(171, 41);
            this.cmdResetLife.TabIndex = 27;
            this.cmdResetLife.Text = "Reset Lifetime Data";
            this.cmdResetLife.UseVisualStyleBackColor = true;
            this.cmdResetLife.Click += new System.EventHandler(this.cmdResetLife_Click);
            // 
            // cmdResetProd
            // 
            this.cmdResetProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdResetProd.Location = new System.Drawing.Point(22, 867);
            this.cmdResetProd.Name = "cmdResetProd";
            this.cmdResetProd.Size = new System.Drawing.Size(171, 41);
            this.cmdResetProd.TabIndex = 28;
            this.cmdResetProd.Text = "Reset Production Data";
            this.cmdResetProd.UseVisualStyleBackColor = true;
            this.cmdResetProd.Click += new System.EventHandler(this.cmdResetProd_Click);
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new System.Drawing.Point(883, 865);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(114, 43);
            this.cmdDone.TabIndex = 26;
            this.cmdDone.Text = "Done";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // prntPreview
            // 
            this.prntPreview.Location = new System.Drawing.Point(7, 8);
            this.prntPreview.Name = "prntPreview";
            this.prntPreview.Size = new System.Drawing.Size(1047, 851);
            this.prntPreview.TabIndex = 29;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.Location = new System.Drawing.Point(718, 865);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(137, 43);
            this.cmdPrint.TabIndex = 30;
            this.cmdPrint.Text = "Print";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // frmProductivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 920);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.prntPreview);
            this.Controls.Add(this.cmdResetLife);
            this.Controls.Add(this.cmdResetProd);
            this.Controls.Add(this.cmdDone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductivity";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Productivity Data";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmProductivity_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button cmdResetLife;
        private System.Windows.Forms.Button cmdResetProd;
        private System.Windows.Forms.Button cmdDone;
        private System.Windows.Forms.PrintPreviewControl prntPreview;
        private System.Windows.Forms.Button cmdPrint;
    }
}

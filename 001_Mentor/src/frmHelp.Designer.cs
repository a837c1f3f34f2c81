namespace Mentor
    {
    partial class frmHelp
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
            this.Browser = new System.Windows.Forms.WebBrowser();
            this.cmdDone = new System.Windows.Forms.Button();
            this.cmdDoc1 = new System.Windows.Forms.Button();
            this.cmdDoc2 = new System.Windows.Forms.Button();
            this.cmdDoc3 = new System.Windows.Forms.Button();
            this.cmdDoc4 = new System.Windows.Forms.Button();
            this.cmdDoc5 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Browser
            // 
            this.Browser.AllowNavigation = false;
            this.Browser.AllowWebBrowserDrop = false;
            this.Browser.Location = new System.Drawing.Point(0, -2);
            this.Browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(1071, 945);
            this.Browser.TabIndex = 0;
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new System.Drawing.Point(12, 973);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(114, 43);
            this.cmdDone.TabIndex = 7;
            this.cmdDone.Text = "Done";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // cmdDoc1
            // 
            this.cmdDoc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDoc1.Location = new System.Drawing.Point(240, 973);
            this.cmdDoc1.Name = "cmdDoc1";
            this.cmdDoc1.Size = new System.Drawing.Size(142, 43);
            this.cmdDoc1.TabIndex = 8;
            this.cmdDoc1.Text = "Doc 1";
            this.cmdDoc1.UseVisualStyleBackColor = true;
            // 
            // cmdDoc2
            // 
            this.cmdDoc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDoc2.Location = new System.Drawing.Point(388, 973);
            this.cmdDoc2.Name = "cmdDoc2";
            this.cmdDoc2.Size = new System.Drawing.Size(142, 43);
            this.cmdDoc2.TabIndex = 9;
            this.cmdDoc2.Text = "Doc 2";
            this.cmdDoc2.UseVisualStyleBackColor = true;
            // 
            // cmdDoc3
            // 
            this.cmdDoc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDoc3.Location = new System.Drawing.Point(536, 973);
            this.cmdDoc3.Name = "cmdDoc3";
            this.cmdDoc3.Size = new System.Drawing.Size(142, 43);
            this.cmdDoc3.TabIndex = 10;
            this.cmdDoc3.Text = "Doc 3";
            this.cmdDoc3.UseVisualStyleBackColor = true;
            // 
            // cmdDoc4
            // 
            this.cmdDoc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDoc4.Location = new System.Drawing.Point(684, 973);
            this.cmdDoc4.Name = "cmdDoc4";
            this.cmdDoc4.Size = new System.Drawing.Size(142, 43);
            this.cmdDoc4.TabIndex = 11;
            this.cmdDoc4.Text = "Doc 4";
            this.cmdDoc4.UseVisualStyleBackColor = true;
            // 
            // cmdDoc5
            // 
            this.cmdDoc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDoc5.Location = new System.Drawing.Point(832, 973);
            this.cmdDoc5.Name = "cmdDoc5";
            this.cmdDoc5.Size = new System.Drawing.Size(142, 43);
            this.cmdDoc5.TabIndex = 12;
            this.cmdDoc5.Text = "Doc 5";
            this.cmdDoc5.UseVisualStyleBackColor = true;
            // 
            // frmHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 1028);
            this.ControlBox = false;
            this.Controls.Add(this.cmdDoc5);
            this.Controls.Add(this.cmdDoc4);
            this.Controls.Add(this.cmdDoc3);
            this.Controls.Add(this.cmdDoc2);
            this.Controls.Add(this.cmdDoc1);
            this.Controls.Add(this.cmdDone);
            this.Controls.Add(this.Browser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmHelp_Load);
            this.ResumeLayout(false);
            }

        #endregion

        private System.Windows.Forms.WebBrowser Browser;
        private System.Windows.Forms.Button cmdDone;
        private System.Windows.Forms.Button cmdDoc1;
        private System.Windows.Forms.Button cmdDoc2;
        private System.Windows.Forms.Button cmdDoc3;
        private System.Windows.Forms.Button cmdDoc4;
        private System.Windows.Forms.Button cmdDoc5;
        }
    }

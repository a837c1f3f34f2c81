namespace Mentor
{
	partial class MyCheckBox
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		this.lblText = new System.Windows.Forms.Label();
		this.picCheck = new System.Windows.Forms.PictureBox();
		((System.ComponentModel.ISupportInitialize)(this.picCheck)).BeginInit();
		this.SuspendLayout();
		// 
		// lblText
		// 
		this.lblText.AutoSize = true;
		this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblText.Location = new System.Drawing.Point(23, 3);
		this.lblText.Name = "lblText";
		this.lblText.Size = new System.Drawing.Size(87, 16);
		this.lblText.TabIndex = 0;
		this.lblText.Text = "MyCheckBox";
		this.lblText.Click += new System.EventHandler(this.lblText_Click);
		// 
		// picCheck
		// 
		this.picCheck.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.picCheck.Location = new System.Drawing.Point(1, 1);
		this.picCheck.Name = "picCheck";
		this.picCheck.Size = new System.Drawing.Size(20, 20);
		this.picCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.picCheck.TabIndex = 1;
		this.picCheck.TabStop = false;
		this.picCheck.Click += new System.EventHandler(this.picCheck_Click);
		// 
		// MyCheckBox
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.Controls.Add(this.picCheck);
		this.Controls.Add(this.lblText);
		this.Name = "MyCheckBox";
		this.Size = new System.Drawing.Size(119, 22);
		((System.ComponentModel.ISupportInitialize)(this.picCheck)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.PictureBox picCheck;

		}
	}

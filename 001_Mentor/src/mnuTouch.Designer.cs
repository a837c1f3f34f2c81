	partial class mnuTouch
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
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mnuTouch));
		this.pnlHashPic = new System.Windows.Forms.Panel();
		this.SuspendLayout();
		// 
		// pnlHashPic
		// 
		this.pnlHashPic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlHashPic.BackgroundImage")));
		this.pnlHashPic.Enabled = false;
		this.pnlHashPic.Location = new System.Drawing.Point(22, 22);
		this.pnlHashPic.Name = "pnlHashPic";
		this.pnlHashPic.Size = new System.Drawing.Size(25, 22);
		this.pnlHashPic.TabIndex = 0;
		this.pnlHashPic.Visible = false;
		// 
		// mnuTouch
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(46, 45, 130);
		this.BackgroundImage = global::Mentor.Properties.Resources.Folder;
		this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Controls.Add(this.pnlHashPic);
		this.DoubleBuffered = true;
		this.Name = "mnuTouch";
		this.Size = new System.Drawing.Size(70, 68);
		this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pnlHashPic;
	}

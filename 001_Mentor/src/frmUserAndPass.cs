/*
 * A modal dialog that collects a user name and a password typed twice. The caller passes a name to
 * the constructor: an empty string leaves the name field editable for a new user, while any other
 * name is shown locked so only the password can change. After ShowDialog returns, the caller reads
 * Canceled, UserName and Password.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
	/// <summary>
	/// Summary description for frmUserAndPass.
	/// </summary>
	public class frmUserAndPass : System.Windows.Forms.Form
	{
		/// <summary>
		/// The name given to the constructor. Load tests it against the empty string to choose
		/// between new-user mode and locked-name mode.
		/// </summary>
		private string name;
		/// <summary>
		/// Load resets this to false. Only the Cancel button sets it to true, so a close through
		/// Done leaves it false.
		/// </summary>
		public bool Canceled;
		public string UserName;
		public string Password;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdDone;
		private AlphaNumericTextBox txtUsername;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.Label lblConfirmPass;
		private AlphaNumericTextBox txtPassword;
		private AlphaNumericTextBox txtConfirmPass;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmUserAndPass(string Username)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			name = Username;
		}

		private void frmUserAndPass_Load(System.Object sender, System.EventArgs e)
		{
			// With a name supplied, the field is filled and disabled, so the UserName returned
			// later equals the name that was passed in.
			if (name != "")
			{
				txtUsername.Text = name;
				txtUsername.Enabled = false;
			}
			Canceled = false;
			Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
			Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
		}
		private void cmdDone_Click(System.Object sender, System.EventArgs e)
		{
			// If the two entries differ, the dialog stays open and UserName and Password keep
			// their previous values.
			if (txtPassword.Text != txtConfirmPass.Text)
				MessageBox.Show(Language.MessageText(Language.MessageNum.NoMatch), "Users Page", MessageBoxButtons.OK);
			else
			{
				// The results are stored before Close so the caller sees them once ShowDialog
				// returns.
				UserName = txtUsername.Text;
				Password = txtPassword.Text;
				this.Close();
			}
		}
		private void cmdCancel_Click(System.Object sender, System.EventArgs e)
		{
			// The dialog closes with Canceled true, and callers skip their Security call.
			Canceled = true;
			this.Close();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdDone = new System.Windows.Forms.Button();
			this.txtUsername = new AlphaNumericTextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblConfirmPass = new System.Windows.Forms.Label();
			this.txtPassword = new AlphaNumericTextBox();
			this.txtConfirmPass = new AlphaNumericTextBox();
			this.SuspendLayout();
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.cmdCancel.Location = new System.Drawing.Point(230, 158);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(114, 43);
			this.cmdCancel.TabIndex = 12;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdDone
			// 
			this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.cmdDone.Location = new System.Drawing.Point(12, 158);
			this.cmdDone.Name = "cmdDone";
			this.cmdDone.Size = new System.Drawing.Size(114, 43);
			this.cmdDone.TabIndex = 11;
			this.cmdDone.Text = "Done";
			this.cmdDone.UseVisualStyleBackColor = true;
			this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
			// 
			// txtUsername
			// 
			this.txtUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.txtUsername.Location = new System.Drawing.Point(168, 18);
			this.txtUsername.MaxLength = 20;
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new System.Drawing.Size(159, 26);
			this.txtUsername.TabIndex = 8;
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lblPassword.Location = new System.Drawing.Point(25, 60);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(78, 20);
			this.lblPassword.TabIndex = 7;
			this.lblPassword.Text = "Password";
			// 
			// lblUserName
			// 
			this.lblUserName.AutoSize = true;
			this.lblUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lblUserName.Location = new System.Drawing.Point(25, 18);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(83, 20);
			this.lblUserName.TabIndex = 6;
			this.lblUserName.Text = "Username";
			// 
			// lblConfirmPass
			// 
			this.lblConfirmPass.AutoSize = true;
			this.lblConfirmPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lblConfirmPass.Location = new System.Drawing.Point(25, 99);
			this.lblConfirmPass.Name = "lblConfirmPass";
			this.lblConfirmPass.Size = new System.Drawing.Size(137, 20);
			this.lblConfirmPass.TabIndex = 12;
			this.lblConfirmPass.Text = "Confirm Password";
			// 
			// txtPassword
			// 
			this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.txtPassword.Location = new System.Drawing.Point(168, 57);
			this.txtPassword.MaxLength = 20;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(159, 26);
			this.txtPassword.TabIndex = 9;
			// 
			// txtConfirmPass
			// 
			this.txtConfirmPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.txtConfirmPass.Location = new System.Drawing.Point(168, 96);
			this.txtConfirmPass.MaxLength = 20;
			this.txtConfirmPass.Name = "txtConfirmPass";
			this.txtConfirmPass.PasswordChar = '*';
			this.txtConfirmPass.Size = new System.Drawing.Size(159, 26);
			this.txtConfirmPass.TabIndex = 10;
			// 
			// frmUserAndPass
			// 
			this.AcceptButton = this.cmdDone;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(356, 227);
			this.ControlBox = false;
			this.Controls.Add(this.txtConfirmPass);
			this.Controls.Add(this.lblConfirmPass);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdDone);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtUsername);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.lblUserName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUserAndPass";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmUserAndPass_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}

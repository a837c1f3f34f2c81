/*
 * Checks a typed user name and password and, on a match, records the logged-on user for the rest
 * of the program. Load translates the labels and buttons. Done, also reached with the Enter key
 * through AcceptButton, calls Security.VerifyPassword and on success sets Security's flag, user
 * and rights before closing. Escape or Cancel, through CancelButton, only closes the form and
 * leaves Security as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
	/// <summary>
	/// Log on with a user name and password from the Users table. On success it sets
	/// Security.LoggedOn, CurrentUser and the user's rights; callers read Security.LoggedOn after
	/// ShowDialog returns.
	/// </summary>
	public class frmLogin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdDone;
		private AlphaNumericTextBox txtUsername;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblUserName;
		private AlphaNumericTextBox txtPassword;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmLogin()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void frmLogin_Load(System.Object sender, System.EventArgs e)
		{
			Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
			Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
			// The designer's English text is the key passed to TranslateString.
			lblUserName.Text = Language.TranslateString(null, lblUserName.Text);
			lblPassword.Text = Language.TranslateString(null, lblPassword.Text);
		}
		private void cmdDone_Click(System.Object sender, System.EventArgs e)
		{
			// SetRights reads the rights only while LoggedOn is set, so LoggedOn comes first.
			if (Security.VerifyPassword(txtUsername.Text, txtPassword.Text))
			{
				Security.LoggedOn = true;
				Security.CurrentUser = txtUsername.Text;
				Security.SetRights(txtUsername.Text);
				this.Close();
			}
			else
			{
				// A wrong name or password leaves the user logged off and the dialog open.
				MessageBox.Show(Language.TranslateString(null, "Invalid Username or Password"), "Log On", MessageBoxButtons.OK);
				// Only the password is cleared, so the user name stays for the next try.
				txtPassword.Text = "";
			}
		}
		private void cmdCancel_Click(System.Object sender, System.EventArgs e)
		{
			// Closing a modal form this way makes ShowDialog return Cancel, the same result a
			// successful log on gives, so callers must check Security.LoggedOn instead.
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
			this.txtPassword = new AlphaNumericTextBox();
			this.SuspendLayout();
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.cmdCancel.Location = new System.Drawing.Point(230, 118);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(114, 43);
			this.cmdCancel.TabIndex = 4;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdDone
			// 
			this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.cmdDone.Location = new System.Drawing.Point(12, 118);
			this.cmdDone.Name = "cmdDone";
			this.cmdDone.Size = new System.Drawing.Size(114, 43);
			this.cmdDone.TabIndex = 3;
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
			this.txtUsername.TabIndex = 1;
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lblPassword.Location = new System.Drawing.Point(25, 60);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(78, 20);
			this.lblPassword.TabIndex = 5;
			this.lblPassword.Text = "Password";
			// 
			// lblUserName
			// 
			this.lblUserName.AutoSize = true;
			this.lblUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lblUserName.Location = new System.Drawing.Point(25, 18);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(83, 20);
			this.lblUserName.TabIndex = 0;
			this.lblUserName.Text = "Username";
			// 
			// txtPassword
			// 
			this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.txtPassword.Location = new System.Drawing.Point(168, 57);
			this.txtPassword.MaxLength = 20;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(159, 26);
			this.txtPassword.TabIndex = 2;
			// 
			// frmLogin
			// 
			this.AcceptButton = this.cmdDone;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(356, 180);
			this.ControlBox = false;
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdDone);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtUsername);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.lblUserName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLogin";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Log On";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmLogin_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}

/*
 * A user administration window. It lists the names from the Users table and shows the selected
 * user's rights as eight checkboxes. Edits are written through Security, and frmUserAndPass is
 * used to add users and change passwords. cmdUpdate.Enabled acts as the unsaved-changes flag: any
 * checkbox change sets it, and saving, deleting or loading a user clears it. Switching users,
 * adding or closing while it is set asks the user to confirm first. Inhibit and LastIndex let the
 * list snap back to the previous user when the user declines to discard changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
	/// <summary>
	/// Summary description for frmUsers.
	/// </summary>
	public class frmUsers : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lstUsers;
		private System.Windows.Forms.Button cmdDone;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Button cmdChangePassword;
		private System.Windows.Forms.Label lblUsers;
		private System.Windows.Forms.Label lblRights;
		private System.Windows.Forms.Panel pnlRights;
		private System.Windows.Forms.CheckBox chkManual;
		private System.Windows.Forms.CheckBox chkClearProd;
		private System.Windows.Forms.CheckBox chkFormulaEdit;
		private System.Windows.Forms.CheckBox chkFunctionEdit;
		private System.Windows.Forms.CheckBox chkConfigEdit;
		private System.Windows.Forms.CheckBox chkHLDOverRide;
		private System.Windows.Forms.CheckBox chkAll;
		private System.Windows.Forms.Button cmdUpdate;
		/// <summary>
		/// Set just before the code moves the selection itself. The SelectedIndexChanged event that
		/// this raises is then skipped once, and Inhibit is cleared.
		/// </summary>
		private bool Inhibit;
		/// <summary>
		/// Holds the index of the user whose rights are on screen. It is used to restore the
		/// selection when a switch is refused.
		/// </summary>
		private int LastIndex;
		private System.Windows.Forms.CheckBox chkReadOnly;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmUsers()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Opens the database, reads every UserName and appends each one, trimmed, to the list. The
		/// list is not cleared first.
		/// </summary>
		private void FillInList()
		{
			System.Data.OleDb.OleDbDataReader Reader;
			System.Data.OleDb.OleDbCommand Command = new System.Data.OleDb.OleDbCommand();
			clsMilanexDB DB = new clsMilanexDB();

			DB.OpenDB();
			Reader = DB.OpenQuery(Command, "SELECT [UserName] FROM Users");
			while(Reader.Read())
				lstUsers.Items.Add(Reader.GetString(0).Trim());
			DB.CloseDB();
		}
		private void frmUsers_Load(System.Object sender, System.EventArgs e)
		{
			FillInList();
			// All eight checkboxes share one handler, so any change enables Update. That includes
			// the programmatic changes made while loading a user.
			chkAll.CheckedChanged += new System.EventHandler(chkBox_CheckedChanged);
			chkClearProd.CheckedChanged += new System.EventHandler(chkBox_CheckedChanged);
			chkConfigEdit.CheckedChanged += new System.EventHandler(chkBox_CheckedChanged);
			chkFormulaEdit.CheckedChanged += new System.EventHandler(chkBox_CheckedChanged);
			chkFunctionEdit.CheckedChanged += new System.EventHandler(chkBox_CheckedChanged);
			chkHLDOverRide.CheckedChanged += new System.EventHandler(chkBox_CheckedChanged);
			chkManual.CheckedChanged += new System.EventHandler(chkBox_CheckedChanged);
			chkReadOnly.CheckedChanged += new System.EventHandler(chkBox_CheckedChanged);
			// No user is selected at start, so the rights panel and the per-user buttons stay
			// disabled until a selection is made.
			pnlRights.Enabled = false;
			cmdUpdate.Enabled = false;
			cmdDelete.Enabled = false;
			cmdChangePassword.Enabled = false;
			Inhibit = false;

			// ---------- Language Translations ----------

			Language.TranslateControls(pnlRights);
			Language.TranslateControls(this);
			Language.TranslateButton(cmdAdd, Language.CommandButtons.Add);
			Language.TranslateButton(cmdDelete, Language.CommandButtons.Delete);
			Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
			cmdChangePassword.Text = Language.TranslateString(null, cmdChangePassword.Text);
			cmdUpdate.Text = Language.TranslateString(null, cmdUpdate.Text);
			this.Text = Language.FileMenu[(int)Language.FileMenuItems.Users];
		}
		private void chkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			cmdUpdate.Enabled = true;
		}
		/// <summary>
		/// Closes at once if nothing is unsaved. Otherwise it closes only when the user answers
		/// Yes, and the pending edits are discarded.
		/// </summary>
		private void cmdDone_Click(System.Object sender, System.EventArgs e)
		{
			bool Proceed = false;
			if (cmdUpdate.Enabled)
			{
				if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Users Page", MessageBoxButtons.YesNo) == DialogResult.Yes)
					Proceed = true;
			}
			else
				Proceed = true;
			if (Proceed)
				this.Close();
		}
		private void lstUsers_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			bool Proceed;

			if (!Inhibit)
			{
				Proceed = false;
				if (cmdUpdate.Enabled)
				{
					if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Users Page", MessageBoxButtons.YesNo) == DialogResult.Yes)
						Proceed = true;
					else
					{
						// Inhibit must be set before SelectedIndex is assigned, because the
						// assignment re-enters this handler. The final else branch clears the
						// flag.
						Inhibit = true;
						lstUsers.SelectedIndex = LastIndex;
					}
				}
				else
					Proceed = true;
				if (Proceed)
				{
					LastIndex = lstUsers.SelectedIndex;
					// An index of -1 means no selection. The panel and the per-user buttons are
					// then disabled.
					if (LastIndex == -1)
					{
						pnlRights.Enabled = false;
						cmdDelete.Enabled = false;
						cmdChangePassword.Enabled = false;
					}
					else
					{
						Security.RightsStruct Rights;
						Rights = new Security.RightsStruct();
						Rights = Security.GetRights(lstUsers.SelectedItem.ToString());
						chkAll.Checked = Rights.All;
						chkClearProd.Checked = Rights.ClearProd;
						chkConfigEdit.Checked = Rights.ConfigEdit;
						chkFormulaEdit.Checked = Rights.FormulaEdit;
						chkFunctionEdit.Checked = Rights.FunctionEdit;
						chkHLDOverRide.Checked = Rights.HLDOverRide;
						chkManual.Checked = Rights.Manual;
						chkReadOnly.Checked = Rights.ReadOnly;
						// This one fixed account is shown read-only: its rights panel and Delete
						// stay disabled, but Change Password remains available.
						if (lstUsers.SelectedItem.ToString() == "Callelin")
						{
							pnlRights.Enabled = false;
							cmdDelete.Enabled = false;
						}
						else
						{
							pnlRights.Enabled = true;
							cmdDelete.Enabled = true;
						}
						// Setting Checked above fired chkBox_CheckedChanged, so Update is disabled
						// again here. This marks the freshly loaded rights as clean.
						cmdUpdate.Enabled = false;
						cmdChangePassword.Enabled = true;
					}
				}
			}
			else
				Inhibit = false;
		}
		/// <summary>
		/// Copies all eight checkboxes into a new RightsStruct and saves it under the selected
		/// name. This is reachable only while the panel is enabled, which requires a selection.
		/// </summary>
		private void cmdUpdate_Click(System.Object sender, System.EventArgs e)
		{
			Security.RightsStruct Rights;
			Rights = new Security.RightsStruct();

			Rights.All = chkAll.Checked;
			Rights.ClearProd = chkClearProd.Checked;
			Rights.ConfigEdit = chkConfigEdit.Checked;
			Rights.FormulaEdit = chkFormulaEdit.Checked;
			Rights.FunctionEdit = chkFunctionEdit.Checked;
			Rights.HLDOverRide = chkHLDOverRide.Checked;
			Rights.Manual = chkManual.Checked;
			Rights.ReadOnly = chkReadOnly.Checked;
			Security.SetNewRights(lstUsers.SelectedItem.ToString(), Rights);
			cmdUpdate.Enabled = false;
		}
		/// <summary>
		/// Asks the same unsaved-changes question, then opens frmUserAndPass in new-user mode by
		/// passing an empty name.
		/// </summary>
		private void cmdAdd_Click(System.Object sender, System.EventArgs e)
		{
			bool Proceed = false;
			if (cmdUpdate.Enabled)
			{
				if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Users Page", MessageBoxButtons.YesNo) == DialogResult.Yes)
					Proceed = true;
			}
			else
				Proceed = true;
			if (Proceed)
			{
				frmUserAndPass F = new frmUserAndPass("");
				F.ShowDialog();
				if (!F.Canceled)
				{
					Security.NewUser(F.UserName, F.Password);
					lstUsers.Items.Add(F.UserName);
					// Selecting the new last entry runs lstUsers_SelectedIndexChanged, which loads
					// the new user's rights.
					lstUsers.SelectedIndex = lstUsers.Items.Count - 1;
				}
			}
		}
		private void cmdDelete_Click(System.Object sender, System.EventArgs e)
		{
			string Prompt;
			DialogResult Answer;

			// The prompt reads as the Delete text, a space, the user name, a newline, then the
			// AreYouSure text.
			Prompt = Language.MessageText(Language.MessageNum.Delete) + " ";
			Prompt += lstUsers.SelectedItem.ToString() + "\n";
			Prompt += Language.MessageText(Language.MessageNum.AreYouSure);
			Answer = MessageBox.Show(Prompt, "Users Page", MessageBoxButtons.YesNo);
			if (Answer == DialogResult.Yes)
			{
				Security.DeleteUser(lstUsers.SelectedItem.ToString());
				// Update is cleared before the item is removed, so the selection change that
				// follows the removal is not treated as unsaved work.
				cmdUpdate.Enabled = false;
				lstUsers.Items.RemoveAt(lstUsers.SelectedIndex);
			}
		}
		private void cmdChangePassword_Click(object sender, EventArgs e)
		{
			// Passing the selected name locks the name field in the dialog, so only the password
			// is changed.
			frmUserAndPass F = new frmUserAndPass(lstUsers.SelectedItem.ToString());

			F.ShowDialog();
			if (!F.Canceled)
				Security.ChangePassword(F.UserName, F.Password);
		}

		#region Windows Form Designer generated code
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lstUsers = new System.Windows.Forms.ListBox();
			this.cmdDone = new System.Windows.Forms.Button();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.cmdChangePassword = new System.Windows.Forms.Button();
			this.lblUsers = new System.Windows.Forms.Label();
			this.lblRights = new System.Windows.Forms.Label();
			this.pnlRights = new System.Windows.Forms.Panel();
			this.cmdUpdate = new System.Windows.Forms.Button();
			this.chkAll = new System.Windows.Forms.CheckBox();
			this.chkHLDOverRide = new System.Windows.Forms.CheckBox();
			this.chkConfigEdit = new System.Windows.Forms.CheckBox();
			this.chkFunctionEdit = new System.Windows.Forms.CheckBox();
			this.chkFormulaEdit = new System.Windows.Forms.CheckBox();
			this.chkClearProd = new System.Windows.Forms.CheckBox();
			this.chkManual = new System.Windows.Forms.CheckBox();
			this.chkReadOnly = new System.Windows.Forms.CheckBox();
			this.pnlRights.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstUsers
			// 
			this.lstUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lstUsers.FormattingEnabled = true;
			this.lstUsers.ItemHeight = 20;
			this.lstUsers.Location = new System.Drawing.Point(12, 25);
			this.lstUsers.Name = "lstUsers";
			this.lstUsers.Size = new System.Drawing.Size(245, 284);
			this.lstUsers.TabIndex = 0;
			this.lstUsers.SelectedIndexChanged += new System.EventHandler(this.lstUsers_SelectedIndexChanged);
			// 
			// cmdDone
			// 
			this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.cmdDone.Location = new System.Drawing.Point(389, 394);
			this.cmdDone.Name = "cmdDone";
			this.cmdDone.Size = new System.Drawing.Size(114, 43);
			this.cmdDone.TabIndex = 3;
			this.cmdDone.Text = "Done";
			this.cmdDone.UseVisualStyleBackColor = true;
			this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
			// 
			// cmdAdd
			// 
			this.cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.cmdAdd.Location = new System.Drawing.Point(12, 332);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(114, 43);
			this.cmdAdd.TabIndex = 4;
			this.cmdAdd.Text = "Add";
			this.cmdAdd.UseVisualStyleBackColor = true;
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// cmdDelete
			// 
			this.cmdDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.cmdDelete.Location = new System.Drawing.Point(143, 332);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(114, 43);
			this.cmdDelete.TabIndex = 5;
			this.cmdDelete.Text = "Delete";
			this.cmdDelete.UseVisualStyleBackColor = true;
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// cmdChangePassword
			// 
			this.cmdChangePassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.cmdChangePassword.Location = new System.Drawing.Point(15, 394);
			this.cmdChangePassword.Name = "cmdChangePassword";
			this.cmdChangePassword.Size = new System.Drawing.Size(242, 43);
			this.cmdChangePassword.TabIndex = 6;
			this.cmdChangePassword.Text = "Change Password";
			this.cmdChangePassword.UseVisualStyleBackColor = true;
			this.cmdChangePassword.Click += new System.EventHandler(this.cmdChangePassword_Click);
			// 
			// lblUsers
			// 
			this.lblUsers.AutoSize = true;
			this.lblUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblUsers.Location = new System.Drawing.Point(12, 8);
			this.lblUsers.Name = "lblUsers";
			this.lblUsers.Size = new System.Drawing.Size(49, 16);
			this.lblUsers.TabIndex = 7;
			this.lblUsers.Text = "Users";
			// 
			// lblRights
			// 
			this.lblRights.AutoSize = true;
			this.lblRights.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblRights.Location = new System.Drawing.Point(279, 8);
			this.lblRights.Name = "lblRights";
			this.lblRights.Size = new System.Drawing.Size(52, 16);
			this.lblRights.TabIndex = 8;
			this.lblRights.Text = "Rights";
			// 
			// pnlRights
			// 
			this.pnlRights.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlRights.Controls.Add(this.chkReadOnly);
			this.pnlRights.Controls.Add(this.cmdUpdate);
			this.pnlRights.Controls.Add(this.chkAll);
			this.pnlRights.Controls.Add(this.chkHLDOverRide);
			this.pnlRights.Controls.Add(this.chkConfigEdit);
			this.pnlRights.Controls.Add(this.chkFunctionEdit);
			this.pnlRights.Controls.Add(this.chkFormulaEdit);
			this.pnlRights.Controls.Add(this.chkClearProd);
			this.pnlRights.Controls.Add(this.chkManual);
			this.pnlRights.Location = new System.Drawing.Point(270, 25);
			this.pnlRights.Name = "pnlRights";
			this.pnlRights.Size = new System.Drawing.Size(364, 350);
			this.pnlRights.TabIndex = 9;
			// 
			// cmdUpdate
			// 
			this.cmdUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.cmdUpdate.Location = new System.Drawing.Point(118, 291);
			this.cmdUpdate.Name = "cmdUpdate";
			this.cmdUpdate.Size = new System.Drawing.Size(114, 43);
			this.cmdUpdate.TabIndex = 10;
			this.cmdUpdate.Text = "Update Rights";
			this.cmdUpdate.UseVisualStyleBackColor = true;
			this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
			// 
			// chkAll
			// 
			this.chkAll.AutoSize = true;
			this.chkAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.chkAll.Location = new System.Drawing.Point(11, 260);
			this.chkAll.Name = "chkAll";
			this.chkAll.Size = new System.Drawing.Size(95, 24);
			this.chkAll.TabIndex = 6;
			this.chkAll.Text = "All Rights";
			this.chkAll.UseVisualStyleBackColor = true;
			// 
			// chkHLDOverRide
			// 
			this.chkHLDOverRide.AutoSize = true;
			this.chkHLDOverRide.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.chkHLDOverRide.Location = new System.Drawing.Point(11, 190);
			this.chkHLDOverRide.Name = "chkHLDOverRide";
			this.chkHLDOverRide.Size = new System.Drawing.Size(165, 24);
			this.chkHLDOverRide.TabIndex = 5;
			this.chkHLDOverRide.Text = "Allow HLD Override";
			this.chkHLDOverRide.UseVisualStyleBackColor = true;
			// 
			// chkConfigEdit
			// 
			this.chkConfigEdit.AutoSize = true;
			this.chkConfigEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.chkConfigEdit.Location = new System.Drawing.Point(11, 155);
			this.chkConfigEdit.Name = "chkConfigEdit";
			this.chkConfigEdit.Size = new System.Drawing.Size(187, 24);
			this.chkConfigEdit.TabIndex = 4;
			this.chkConfigEdit.Text = "Machine Configuration";
			this.chkConfigEdit.UseVisualStyleBackColor = true;
			// 
			// chkFunctionEdit
			// 
			this.chkFunctionEdit.AutoSize = true;
			this.chkFunctionEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.chkFunctionEdit.Location = new System.Drawing.Point(11, 120);
			this.chkFunctionEdit.Name = "chkFunctionEdit";
			this.chkFunctionEdit.Size = new System.Drawing.Size(188, 24);
			this.chkFunctionEdit.TabIndex = 3;
			this.chkFunctionEdit.Text = "Function Programming";
			this.chkFunctionEdit.UseVisualStyleBackColor = true;
			// 
			// chkFormulaEdit
			// 
			this.chkFormulaEdit.AutoSize = true;
			this.chkFormulaEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.chkFormulaEdit.Location = new System.Drawing.Point(11, 85);
			this.chkFormulaEdit.Name = "chkFormulaEdit";
			this.chkFormulaEdit.Size = new System.Drawing.Size(184, 24);
			this.chkFormulaEdit.TabIndex = 2;
			this.chkFormulaEdit.Text = "Formula Programming";
			this.chkFormulaEdit.UseVisualStyleBackColor = true;
			// 
			// chkClearProd
			// 
			this.chkClearProd.AutoSize = true;
			this.chkClearProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.chkClearProd.Location = new System.Drawing.Point(11, 50);
			this.chkClearProd.Name = "chkClearProd";
			this.chkClearProd.Size = new System.Drawing.Size(188, 24);
			this.chkClearProd.TabIndex = 1;
			this.chkClearProd.Text = "Clear Productivity Data";
			this.chkClearProd.UseVisualStyleBackColor = true;
			// 
			// chkManual
			// 
			this.chkManual.AutoSize = true;
			this.chkManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.chkManual.Location = new System.Drawing.Point(11, 15);
			this.chkManual.Name = "chkManual";
			this.chkManual.Size = new System.Drawing.Size(341, 24);
			this.chkManual.TabIndex = 0;
			this.chkManual.Text = "Manual C-bits, Calibrate Scale, Inject Chems";
			this.chkManual.UseVisualStyleBackColor = true;
			// 
			// chkReadOnly
			// 
			this.chkReadOnly.AutoSize = true;
			this.chkReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.chkReadOnly.Location = new System.Drawing.Point(11, 225);
			this.chkReadOnly.Name = "chkReadOnly";
			this.chkReadOnly.Size = new System.Drawing.Size(191, 24);
			this.chkReadOnly.TabIndex = 11;
			this.chkReadOnly.Text = "Full Access, Read Only";
			this.chkReadOnly.UseVisualStyleBackColor = true;
			// 
			// frmUsers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(657, 449);
			this.ControlBox = false;
			this.Controls.Add(this.pnlRights);
			this.Controls.Add(this.lblRights);
			this.Controls.Add(this.lblUsers);
			this.Controls.Add(this.cmdChangePassword);
			this.Controls.Add(this.cmdDelete);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.cmdDone);
			this.Controls.Add(this.lstUsers);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUsers";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "User Rights";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmUsers_Load);
			this.pnlRights.ResumeLayout(false);
			this.pnlRights.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}

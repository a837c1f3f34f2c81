/*
 * Edits the Compatibility table in two tabs, Forward for records with Compatible=1 and Backward
 * for Compatible=2. Each tab has its own CompatClass of row panels and its own list of Cbits that
 * new rows can be created from. Loading opens the database, builds both collections, draws
 * translated column headers, and loads existing rows and candidate Cbits. New appends an unsaved
 * row for a Cbit picked from a list dialog, and Delete marks the row that was last entered. Save &
 * Exit then runs one DELETE, INSERT or UPDATE per flagged row before closing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Mentor.Properties;

namespace Mentor
{
	public partial class frmCompat : Form
	{
		/// <summary>
		/// Value type boxed into the Cbit ArrayLists; cmdNew_Click unboxes it by index.
		/// </summary>
		public struct CompatBitInfoStruct
		{
			public string Name;
			public int Module;
			public int Bit;
		}

		public CompatClass FwdCompat;

		public CompatClass BackCompat;

		/// <summary>
		/// Cbits from CbitTable with Compatible=1 and an Op Code other than 6. Their order is the
		/// order shown in the New pick list, so the dialog's selection indexes this list directly.
		/// </summary>
		private ArrayList FwdCompatBitList;

		private ArrayList BackCompatBitList;

		/// <summary>
		/// Created with the form but only opened in frmCompat_Load; the CompatClass constructors
		/// need it already open.
		/// </summary>
		private clsMilanexDB MilanexDB = new clsMilanexDB();

		private Button cmdCancel;

		private Button cmdExit;

		private Button cmdDelete;

		private Button cmdNew;

		private TabControl tabCompat;

		private TabPage tabFwd;

		private Panel pnlFwdHeader;

		private Panel pnlFwdCompat;

		private TabPage tabBack;

		private Panel pnlBackHeader;

		private Panel pnlBackCompat;

		private IContainer components = null;

		public frmCompat()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Header labels use the same widths as the row cells and sit one pixel to the right of
		/// them (1, 241, 341, 387, 628, 869), so each header lines up over its column. Only the
		/// fifth caption differs between tabs.
		/// </summary>
		private void FillInHeader(bool Forward)
		{
			OleDbConnection conn = Language.OpenLanguageDB();
			Panel panel;
			if (Forward)
			{
				panel = pnlFwdHeader;
			}
			else
			{
				panel = pnlBackHeader;
			}
			Label lblCbit = new Label();
			panel.Controls.Add(lblCbit);
			lblCbit.Left = 1;
			lblCbit.Top = 17;
			lblCbit.Width = 240;
			lblCbit.Height = 16;
			lblCbit.Font = new Font(lblCbit.Font.FontFamily, 9.75f, FontStyle.Bold);
			lblCbit.Text = Language.TranslateString(conn, "Cbit");
			Label lblModule = new Label();
			panel.Controls.Add(lblModule);
			lblModule.Left = 241;
			lblModule.Top = 17;
			lblModule.Width = 100;
			lblModule.Height = 16;
			lblModule.Font = new Font(lblModule.Font.FontFamily, 9.75f, FontStyle.Bold);
			lblModule.Text = Language.TranslateString(conn, "Module");
			lblModule.TextAlign = ContentAlignment.MiddleCenter;
			Label lblBit = new Label();
			panel.Controls.Add(lblBit);
			lblBit.Left = 341;
			lblBit.Top = 17;
			lblBit.Width = 46;
			lblBit.Height = 16;
			lblBit.Font = new Font(lblBit.Font.FontFamily, 9.75f, FontStyle.Bold);
			lblBit.Text = Language.TranslateString(conn, "Bit");
			lblBit.TextAlign = ContentAlignment.MiddleCenter;
			Label lblIn = new Label();
			panel.Controls.Add(lblIn);
			lblIn.Left = 387;
			lblIn.Top = 17;
			lblIn.Width = 240;
			lblIn.Height = 16;
			lblIn.Font = new Font(lblIn.Font.FontFamily, 9.75f, FontStyle.Bold);
			lblIn.Text = Language.TranslateString(conn, "In");
			Label lblWasIn = new Label();
			panel.Controls.Add(lblWasIn);
			lblWasIn.Left = 628;
			lblWasIn.Top = 17;
			lblWasIn.Width = 240;
			lblWasIn.Height = 16;
			lblWasIn.Font = new Font(lblWasIn.Font.FontFamily, 9.75f, FontStyle.Bold);
			if (Forward)
			{
				lblWasIn.Text = Language.TranslateString(conn, "Was In");
			}
			else
			{
				lblWasIn.Text = Language.TranslateString(conn, "Next In");
			}
			Label lblValue = new Label();
			panel.Controls.Add(lblValue);
			lblValue.Left = 869;
			lblValue.Top = 17;
			lblValue.Width = 50;
			lblValue.Height = 16;
			lblValue.Font = new Font(lblValue.Font.FontFamily, 9.75f, FontStyle.Bold);
			lblValue.Text = Language.TranslateString(conn, "Value ");
			lblValue.TextAlign = ContentAlignment.MiddleCenter;
			conn.Close();
		}

		/// <summary>
		/// Columns are read by ordinal: 0 name, 1 module, 2 bit, 3 class in, 4 class was in, 6
		/// value, 7 ID. Column 5 is the Compatible value used in the WHERE clause. That order
		/// matches the INSERT in SaveData. A name that cannot be read as a string becomes empty.
		/// Rows are passed with NewAdd false, so saving updates them rather than inserting them
		/// again.
		/// </summary>
		private void FillInData()
		{
			OleDbCommand command = new OleDbCommand();
			OleDbDataReader reader = MilanexDB.OpenQuery(command, "SELECT * FROM Compatibility WHERE ([Compatible]=1)");
			while (reader.Read())
			{
				string itemText;
				try
				{
					itemText = reader.GetString(0);
				}
				catch
				{
					itemText = "";
				}
				int module = MilanexDB.GetInt(reader, 1);
				int bit = MilanexDB.GetInt(reader, 2);
				int classIn = MilanexDB.GetInt(reader, 3);
				int classWasIn = MilanexDB.GetInt(reader, 4);
				int value = MilanexDB.GetInt(reader, 6);
				int id = MilanexDB.GetInt(reader, 7);
				FwdCompat.AddNewPanel(itemText, module, bit, classIn, classWasIn, value, id, false);
			}
			reader.Close();
			// The first reader is closed before the same command object is reused for the backward
			// query.
			reader = MilanexDB.OpenQuery(command, "SELECT * FROM Compatibility WHERE ([Compatible]=2)");
			while (reader.Read())
			{
				string itemText;
				try
				{
					itemText = reader.GetString(0);
				}
				catch
				{
					itemText = "";
				}
				int module = MilanexDB.GetInt(reader, 1);
				int bit = MilanexDB.GetInt(reader, 2);
				int classIn = MilanexDB.GetInt(reader, 3);
				int classWasIn = MilanexDB.GetInt(reader, 4);
				int value = MilanexDB.GetInt(reader, 6);
				int id = MilanexDB.GetInt(reader, 7);
				BackCompat.AddNewPanel(itemText, module, bit, classIn, classWasIn, value, id, false);
			}
			reader.Close();
		}

		private void FillInCbitList()
		{
			CompatBitInfoStruct item = default(CompatBitInfoStruct);
			OleDbCommand command = new OleDbCommand();
			// Op Code 6 entries are excluded from the choices offered by New.
			OleDbDataReader reader = MilanexDB.OpenQuery(command, "SELECT [Module Number], [Cbit Number], [Cbit Name] FROM CbitTable WHERE ((Compatible=1) AND ([Op Code]<>6))");
			while (reader.Read())
			{
				item = default(CompatBitInfoStruct);
				try
				{
					item.Name = reader.GetString(2);
				}
				catch
				{
					item.Name = "";
				}
				item.Module = MilanexDB.GetInt(reader, 0);
				item.Bit = MilanexDB.GetInt(reader, 1);
				FwdCompatBitList.Add(item);
			}
			reader.Close();
			reader = MilanexDB.OpenQuery(command, "SELECT [Module Number], [Cbit Number], [Cbit Name] FROM CbitTable WHERE ((Compatible=2) AND ([Op Code]<>6))");
			while (reader.Read())
			{
				item = default(CompatBitInfoStruct);
				try
				{
					item.Name = reader.GetString(2);
				}
				catch
				{
					item.Name = "";
				}
				item.Module = MilanexDB.GetInt(reader, 0);
				item.Bit = MilanexDB.GetInt(reader, 1);
				BackCompatBitList.Add(item);
			}
			reader.Close();
		}

		/// <summary>
		/// The checks run in order: deleted, then added, then changed. A row that was added and
		/// then deleted still has ID -1 and is skipped, so it is never inserted. An added row is
		/// inserted with its current values even if it was also edited. Child controls are read by
		/// the position AddNewPanel gave them.
		/// </summary>
		private void SaveData()
		{
			OleDbCommand command = new OleDbCommand();
			for (int i = 0; i < 2; i++)
			{
				CompatClass compatClass = i == 0 ? FwdCompat : BackCompat;
				for (int j = 0; j < compatClass.Count; j++)
				{
					int id = compatClass.GetID(j);
					Label lblModule = (Label)compatClass[j].Controls[1];
					Label lblBit = (Label)compatClass[j].Controls[2];
					ListTextBox txtClassIn = (ListTextBox)compatClass[j].Controls[3];
					ListTextBox txtClassWasIn = (ListTextBox)compatClass[j].Controls[4];
					NumericTextBox txtValue = (NumericTextBox)compatClass[j].Controls[5];
					string query;
					if (compatClass.DataDeleted(j))
					{
						if (id != -1)
						{
							query = "DELETE FROM Compatibility WHERE([ID]=" + id + ");";
							MilanexDB.ExecuteQuery(query);
						}
					}
					else if (compatClass.DataAdded(j))
					{
						// The maximum ID is read again before every insert, so successive new rows
						// get increasing IDs: with 41 stored, the first gets 42 and the next 43.
						// If the query returns no row, the new ID is 0.
						OleDbDataReader reader = MilanexDB.OpenQuery(command, "SELECT MAX([ID]) FROM Compatibility");
						id = ((!reader.Read()) ? 0 : (MilanexDB.GetInt(reader, 0) + 1));
						reader.Close();
						string compatible = (i == 0) ? "1" : "2";
						// Single quotes in the name are doubled so the string literal stays
						// intact; the numeric fields are written from the boxes' NumericValue.
						query = "INSERT INTO Compatibility VALUES('" + compatClass[j].Controls[0].Text.Replace("'", "''") + "', " +
							lblModule.Text + ", " + lblBit.Text + ", " + txtClassIn.NumericValue.ToString() + ", " +
							txtClassWasIn.NumericValue.ToString() + ", " + compatible + ", " + txtValue.NumericValue.ToString() + ", " +
							id.ToString() + ");";
						MilanexDB.ExecuteQuery(query);
					}
					else if (compatClass.DataChanged(j))
					{
						// Only the three editable columns are updated; name, module and bit cannot
						// change on an existing row.
						query = "UPDATE Compatibility SET [Grade In Module]=" + txtClassIn.NumericValue.ToString() + ", [Grade Leaving Module]=" + txtClassWasIn.NumericValue.ToString() + ", [New Value]=" + txtValue.NumericValue.ToString() + " WHERE ([ID]=" + id.ToString() + ");";
						MilanexDB.ExecuteQuery(query);
					}
				}
			}
		}

		/// <summary>
		/// The order matters: the database must be open before the CompatClass constructors load
		/// the class list, and both collections must exist before FillInData and FillInCbitList
		/// fill them. Layout is suspended while the many row controls are created.
		/// </summary>
		private void frmCompat_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			MilanexDB.OpenDB();
			SuspendLayout();
			FwdCompat = new CompatClass(pnlFwdCompat, this, MilanexDB);
			BackCompat = new CompatClass(pnlBackCompat, this, MilanexDB);
			FwdCompatBitList = new ArrayList();
			BackCompatBitList = new ArrayList();
			FillInHeader(Forward: true);
			FillInHeader(Forward: false);
			FillInData();
			FillInCbitList();
			Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
			Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
			Language.TranslateButton(cmdNew, Language.CommandButtons.New);
			Language.TranslateButton(cmdDelete, Language.CommandButtons.Delete);
			tabFwd.Text = Language.TranslateString(null, tabFwd.Text);
			tabBack.Text = Language.TranslateString(null, tabBack.Text);
			Text = Language.ProgramMenu[(int)Language.ProgramMenuItems.Compat];
			ResumeLayout();
			tabCompat.SelectedIndex = 0;
			// Read-only users can still view rows and use Cancel, but cannot save, add or delete.
			if (Security.Rights.ReadOnly)
			{
				cmdExit.Enabled = false;
				cmdNew.Enabled = false;
				cmdDelete.Enabled = false;
			}
			Cursor.Current = Cursors.Default;
		}

		private void cmdExit_Click(object sender, EventArgs e)
		{
			SaveData();
			Close();
		}

		/// <summary>
		/// Read-only users are never prompted. Only Change flags count here, so rows that were only
		/// added or deleted close without a prompt. Answering No leaves the form open.
		/// </summary>
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			bool changed = false;
			if (!Security.Rights.ReadOnly)
			{
				for (int i = 0; i < FwdCompat.Count; i++)
				{
					if (FwdCompat.DataChanged(i))
					{
						changed = true;
					}
				}
				for (int i = 0; i < BackCompat.Count; i++)
				{
					if (BackCompat.DataChanged(i))
					{
						changed = true;
					}
				}
			}
			if (changed)
			{
				if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Compatibility", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					Close();
				}
			}
			else
			{
				Close();
			}
		}

		/// <summary>
		/// Tab 0 selects the forward data; any other tab selects the backward data. A negative
		/// Selection means nothing was chosen. A new row starts with class 0 in both boxes, value
		/// 0, ID -1 and Add set.
		/// </summary>
		private void cmdNew_Click(object sender, EventArgs e)
		{
			ArrayList bitList;
			CompatClass compatClass;
			if (tabCompat.SelectedIndex == 0)
			{
				bitList = FwdCompatBitList;
				compatClass = FwdCompat;
			}
			else
			{
				bitList = BackCompatBitList;
				compatClass = BackCompat;
			}
			frmList list = new frmList();
			for (int i = 0; i < bitList.Count; i++)
			{
				CompatBitInfoStruct bitInfo = (CompatBitInfoStruct)bitList[i];
				list.Add("Module " + bitInfo.Module + " " + bitInfo.Name);
			}
			list.ShowDialog();
			if (list.Selection >= 0)
			{
				CompatBitInfoStruct bitInfo = (CompatBitInfoStruct)bitList[list.Selection];
				if (compatClass.Count > 0)
				{
					compatClass[0].Controls[0].Focus();
				}
				compatClass.AddNewPanel(bitInfo.Name, bitInfo.Module, bitInfo.Bit, 0, 0, 0, -1, true);
				compatClass[compatClass.Count - 1].Controls[0].Focus();
			}
		}

		/// <summary>
		/// Uses the row position that aPanel_Enter stored in the tab's host panel. Nothing happens
		/// if no row on that tab has been entered yet.
		/// </summary>
		private void cmdDelete_Click(object sender, EventArgs e)
		{
			if (tabCompat.SelectedIndex == 0)
			{
				if (pnlFwdCompat.Tag != null)
				{
					int index = (int)pnlFwdCompat.Tag;
					FwdCompat.Delete(index);
				}
			}
			else if (tabCompat.SelectedIndex == 1 && pnlBackCompat.Tag != null)
			{
				int index = (int)pnlBackCompat.Tag;
				BackCompat.Delete(index);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The control box is turned off, so the buttons laid out here are the form's own way to
		/// close it.
		/// </summary>
		private void InitializeComponent()
		{
			cmdCancel = new System.Windows.Forms.Button();
			cmdExit = new System.Windows.Forms.Button();
			cmdDelete = new System.Windows.Forms.Button();
			cmdNew = new System.Windows.Forms.Button();
			tabCompat = new System.Windows.Forms.TabControl();
			tabFwd = new System.Windows.Forms.TabPage();
			pnlFwdHeader = new System.Windows.Forms.Panel();
			pnlFwdCompat = new System.Windows.Forms.Panel();
			tabBack = new System.Windows.Forms.TabPage();
			pnlBackHeader = new System.Windows.Forms.Panel();
			pnlBackCompat = new System.Windows.Forms.Panel();
			tabCompat.SuspendLayout();
			tabFwd.SuspendLayout();
			tabBack.SuspendLayout();
			base.SuspendLayout();
			cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdCancel.Location = new System.Drawing.Point(767, 606);
			cmdCancel.Name = "cmdCancel";
			cmdCancel.Size = new System.Drawing.Size(125, 55);
			cmdCancel.TabIndex = 28;
			cmdCancel.Text = "&Cancel";
			cmdCancel.UseVisualStyleBackColor = true;
			cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
			cmdExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdExit.Location = new System.Drawing.Point(618, 606);
			cmdExit.Name = "cmdExit";
			cmdExit.Size = new System.Drawing.Size(125, 55);
			cmdExit.TabIndex = 27;
			cmdExit.Text = "Save && E&xit";
			cmdExit.UseVisualStyleBackColor = true;
			cmdExit.Click += new System.EventHandler(cmdExit_Click);
			cmdDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdDelete.Location = new System.Drawing.Point(215, 606);
			cmdDelete.Name = "cmdDelete";
			cmdDelete.Size = new System.Drawing.Size(115, 55);
			cmdDelete.TabIndex = 33;
			cmdDelete.Text = "&Delete";
			cmdDelete.UseVisualStyleBackColor = true;
			cmdDelete.Click += new System.EventHandler(cmdDelete_Click);
			cmdNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cmdNew.Location = new System.Drawing.Point(52, 606);
			cmdNew.Name = "cmdNew";
			cmdNew.Size = new System.Drawing.Size(115, 55);
			cmdNew.TabIndex = 32;
			cmdNew.Text = "&New";
			cmdNew.UseVisualStyleBackColor = true;
			cmdNew.Click += new System.EventHandler(cmdNew_Click);
			tabCompat.Controls.Add(tabFwd);
			tabCompat.Controls.Add(tabBack);
			tabCompat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			tabCompat.Location = new System.Drawing.Point(0, 3);
			tabCompat.Name = "tabCompat";
			tabCompat.SelectedIndex = 0;
			tabCompat.Size = new System.Drawing.Size(964, 597);
			tabCompat.TabIndex = 34;
			tabFwd.Controls.Add(pnlFwdHeader);
			tabFwd.Controls.Add(pnlFwdCompat);
			tabFwd.Location = new System.Drawing.Point(4, 29);
			tabFwd.Name = "tabFwd";
			tabFwd.Padding = new System.Windows.Forms.Padding(3);
			tabFwd.Size = new System.Drawing.Size(956, 564);
			tabFwd.TabIndex = 0;
			tabFwd.Text = "Forward";
			tabFwd.UseVisualStyleBackColor = true;
			pnlFwdHeader.Location = new System.Drawing.Point(7, 12);
			pnlFwdHeader.Name = "pnlFwdHeader";
			pnlFwdHeader.Size = new System.Drawing.Size(943, 34);
			pnlFwdHeader.TabIndex = 31;
			pnlFwdCompat.AutoScroll = true;
			pnlFwdCompat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlFwdCompat.Location = new System.Drawing.Point(7, 46);
			pnlFwdCompat.Name = "pnlFwdCompat";
			pnlFwdCompat.Size = new System.Drawing.Size(943, 514);
			pnlFwdCompat.TabIndex = 30;
			tabBack.Controls.Add(pnlBackHeader);
			tabBack.Controls.Add(pnlBackCompat);
			tabBack.Location = new System.Drawing.Point(4, 29);
			tabBack.Name = "tabBack";
			tabBack.Padding = new System.Windows.Forms.Padding(3);
			tabBack.Size = new System.Drawing.Size(956, 564);
			tabBack.TabIndex = 1;
			tabBack.Text = "Backward";
			tabBack.UseVisualStyleBackColor = true;
			pnlBackHeader.Location = new System.Drawing.Point(7, 9);
			pnlBackHeader.Name = "pnlBackHeader";
			pnlBackHeader.Size = new System.Drawing.Size(943, 34);
			pnlBackHeader.TabIndex = 33;
			pnlBackCompat.AutoScroll = true;
			pnlBackCompat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			pnlBackCompat.Location = new System.Drawing.Point(7, 43);
			pnlBackCompat.Name = "pnlBackCompat";
			pnlBackCompat.Size = new System.Drawing.Size(943, 515);
			pnlBackCompat.TabIndex = 32;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(967, 669);
			base.ControlBox = false;
			base.Controls.Add(tabCompat);
			base.Controls.Add(cmdDelete);
			base.Controls.Add(cmdNew);
			base.Controls.Add(cmdCancel);
			base.Controls.Add(cmdExit);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmCompat";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Compatibility";
			base.TopMost = true;
			base.Load += new System.EventHandler(frmCompat_Load);
			tabCompat.ResumeLayout(false);
			tabFwd.ResumeLayout(false);
			tabBack.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}

/*
 * Shows the UserErrors table as editable rows and writes the user's edits back to it. On load,
 * each record becomes a row panel built by the nested collection class. Every row has a module
 * box, a number box, a message box and a signal check box, and the row's Tag object holds change,
 * delete and add flags. Edits only set those flags. Nothing reaches the database until Save &
 * Exit, which turns each row's flags into one DELETE, INSERT or UPDATE. The CheckForAlreadyUsed
 * switch turns the duplicate-number check on after loading and off around dialogs, deletes, cancel
 * and save.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.OleDb;
using System.Collections.Generic;
using Mentor.Properties;


namespace Mentor
{
	public class frmG1UserInputs : System.Windows.Forms.Form
	{
		/// <summary>
		/// Position of the message box among a row panel's child controls, which follow the add
		/// order in AddNewPanel (module 0, number 1, message 2, signal 3).
		/// </summary>
		private const int txtName = 2;

		#region  Windows Form Designer generated code 
		
		public frmG1UserInputs() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlInputs;


        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlInputs = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.Location = new System.Drawing.Point(177, 573);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(133, 48);
            this.cmdDelete.TabIndex = 34;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Location = new System.Drawing.Point(11, 573);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(146, 48);
            this.cmdAdd.TabIndex = 33;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(513, 573);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(125, 46);
            this.cmdCancel.TabIndex = 32;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExit.Location = new System.Drawing.Point(372, 573);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(125, 46);
            this.cmdExit.TabIndex = 31;
            this.cmdExit.Text = "Save && E&xit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(12, 8);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(925, 24);
            this.pnlHeader.TabIndex = 30;
            // 
            // pnlInputs
            // 
            this.pnlInputs.AutoScroll = true;
            this.pnlInputs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInputs.Location = new System.Drawing.Point(12, 34);
            this.pnlInputs.Name = "pnlInputs";
            this.pnlInputs.Size = new System.Drawing.Size(925, 510);
            this.pnlInputs.TabIndex = 29;
            // 
            // frmG1UserInputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 641);
            this.ControlBox = false;
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlInputs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmG1UserInputs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Defined Inputs";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmG1UserInputs_Load);
            this.ResumeLayout(false);

		}
		#endregion 
    private void frmG1UserInputs_Load(System.Object sender, System.EventArgs e)
    {
      // The whole build runs between SuspendLayout and ResumeLayout, so the header and every row
      // are laid out once rather than per control.
      Cursor.Current = Cursors.WaitCursor;
      this.SuspendLayout();

      // The connection must be open before LoadData runs its query, and it is closed again once
      // the rows are built.
      MilanexDB.OpenDB();

      CreateHeader();
      LoadData();

      MilanexDB.CloseDB();
      CenterToScreen();

      this.ResumeLayout();
      Language.TranslateButton(cmdAdd, Language.CommandButtons.Add);
      Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
      Language.TranslateButton(cmdDelete, Language.CommandButtons.Delete);
      Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
      // The window title comes from the translated configuration menu entry for inputs, replacing
      // the designer text.
      this.Text = Language.ConfigMenu[(int)Language.ConfigMenuItems.Inputs];
      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Builds four bold column captions whose Left values (1, 90, 179, 830) line up over the row
    /// controls that AddNewPanel places at 1, 90, 179 and 840.
    /// </summary>
    private void CreateHeader()
    {
      var myLabel = new System.Windows.Forms.Label();
      pnlHeader.Controls.Add(myLabel);
      myLabel.Left = 1;
      myLabel.Top = 4;
      myLabel.Width = 88;
      myLabel.Height = 20;
      myLabel.Font = new Font(myLabel.Font.FontFamily, 9.75f, FontStyle.Bold);
      myLabel.Text = "Module";

      myLabel = new System.Windows.Forms.Label();
      pnlHeader.Controls.Add(myLabel);
      myLabel.Left = 90;
      myLabel.Top = 4;
      myLabel.Width = 88;
      myLabel.Height = 20;
      myLabel.Font = new Font(myLabel.Font.FontFamily, 9.75f, FontStyle.Bold);
      myLabel.Text = "Number";

      myLabel = new System.Windows.Forms.Label();
      pnlHeader.Controls.Add(myLabel);
      myLabel.Left = 179;
      myLabel.Top = 4;
      myLabel.Width = 650;
      myLabel.Height = 20;
      myLabel.Font = new Font(myLabel.Font.FontFamily, 9.75f, FontStyle.Bold);
      myLabel.Text = "Message";

      myLabel = new System.Windows.Forms.Label();
      pnlHeader.Controls.Add(myLabel);
      myLabel.Left = 830;
      myLabel.Top = 4;
      myLabel.Width = 88;
      myLabel.Height = 20;
      myLabel.Font = new Font(myLabel.Font.FontFamily, 9.75f, FontStyle.Bold);
      myLabel.Text = "Signal";

    }

    /// <summary>
    /// Reads every UserErrors record into a fresh row collection. Column ordinals 0 to 3 are taken
    /// as module number, message number, message and signal, the same columns SaveChanges writes by
    /// name.
    /// </summary>
    private void LoadData()
    {
      OleDbCommand dbCommand = new OleDbCommand();
      OleDbDataReader reader;
      string command;

      int modnum, num;
      string message;
      bool signal;

      command = "SELECT * FROM UserErrors";
      reader = MilanexDB.OpenQuery(dbCommand, command);

      G1UserInputs = new InputsClass(pnlInputs, this);
      FuncCount = 0;

      while (reader.Read())
      {
        modnum = MilanexDB.GetInt(reader, 0);
        num = MilanexDB.GetInt(reader, 1);
        try
        {
          // A message that cannot be read as a string, such as a null field, falls back to an
          // empty string instead of stopping the load.
          message = reader.GetString(2);
        }
        catch
        {
          message = "";
        }
        try
        {
          signal = reader.GetBoolean(3);
        }
        catch
        {
          signal = false;
        }

        // Loaded rows pass NewAdd false, so their number boxes are read-only and SaveChanges never
        // inserts them again.
        G1UserInputs.AddNewPanel(modnum, num, message, signal, false);
        // Resets the change flag, so a loaded row is only saved back if the user edits it
        // afterwards. FuncCount always equals the new row's index here.
        G1UserInputs.ClearChangedFlag(FuncCount);
        FuncCount += 1;
      }
      reader.Close(); 
      // The duplicate check is switched on only now, so focus changes while rows are being built
      // cannot trigger it.
      G1UserInputs.CheckForAlreadyUsed = true;
    }

    /// <summary>
    /// Walks every row and sends at most one statement per row. The delete flag wins over add, and
    /// add wins over change, so a new row that was edited is inserted once with its current text.
    /// Rows whose module or number is still 0 are skipped entirely.
    /// </summary>
    private void SaveChanges()
    {
      int i, modnum, num, signal;
      string message;
      string cmd;
      string[] names = new string[1];
      object[] values = new object[1];

      // The message text is passed as the @iname parameter. The numeric fields and the 0/1 signal
      // value are written straight into the SQL text.
      names[0] = "@iname";
      MilanexDB.OpenDB();

      for (i = 0; i < G1UserInputs.Count; i++)
      {
        modnum = G1UserInputs.GetModuleNum(i);
        num = G1UserInputs.GetInputNum(i);
        message = G1UserInputs.GetMessage(i);
        signal = G1UserInputs.GetSignalOption(i);

        if (modnum != 0 && num != 0)
        {
          if (G1UserInputs.DataDeleted(i))
          {
            MilanexDB.ExecuteQuery("DELETE FROM UserErrors WHERE (([Module Number]=" + modnum.ToString() + ") AND ([Message Number]=" + num.ToString() + "));");
          }

          else if (G1UserInputs.DataAdded(i))
          {
            cmd = "INSERT INTO UserErrors ([Module Number], [Message Number], [Message], [Signal]) VALUES (" + modnum.ToString() + ", " + num.ToString() + ", @iname, " + signal.ToString() + ");";
            values[0] = message;
            MilanexDB.ExecuteQuery(cmd,names, values);
          }

          else if (G1UserInputs.DataChanged(i))
          {
            cmd = "UPDATE UserErrors SET [Message]=@iname, [Signal]=" + signal.ToString() + " WHERE (([Module Number]=" + modnum.ToString() + ") AND ([Message Number]=" + num.ToString() + "));";
            values[0] = message;
            MilanexDB.ExecuteQuery(cmd, names, values);
          }
                     
        }
      }
      MilanexDB.CloseDB();
    }

    private clsMilanexDB MilanexDB = new clsMilanexDB();

    #region Main panel routines

    /// <summary>
    /// Row collection that LoadData rebuilds and the button handlers and SaveChanges read.
    /// </summary>
    private InputsClass G1UserInputs;
    private int FuncCount;
    /// <summary>
    /// Row index set by aPanel_Enter whenever a row gains focus, and read by the Delete button. It
    /// stays 0 until some row has been entered.
    /// </summary>
    private int DeleteIndex;

    /// <summary>
    /// Collection of row panels. A row's index is its position in the list, and that same number is
    /// stored in each child control's Tag and in the row's info object. Nothing here removes a row
    /// except the last one, so these stored indexes stay valid.
    /// </summary>
    public class InputsClass : CollectionBase
    {
      public bool CheckForAlreadyUsed;

      private readonly Panel HostPanel;
      private readonly frmG1UserInputs HostForm;

      public InputsClass(Panel host, frmG1UserInputs hostfrm)
      {
        HostPanel = host;
        HostForm = hostfrm;
        CheckForAlreadyUsed = false;
      }

      /// <summary>
      /// Shared by the message box and the signal check box. The sender's Tag gives the row index.
      /// Because the info object is a class, setting Change on the reference taken from the panel's
      /// Tag updates the stored object.
      /// </summary>
      private void Data_TextChanged(System.Object sender, System.EventArgs e)
      {
        int i;
        Control ctl = (Control)sender;

        i = (int)ctl.Tag;
        InputInfoStruct info = (InputInfoStruct)this[i].Tag;
        info.Change = true;
      }

      /// <summary>
      /// Adds a row panel below the existing ones, 30 pixels per row, so the third row (index 2)
      /// gets Top 60. It then creates the four child controls in the fixed order that the Get
      /// methods index into.
      /// </summary>
      public Panel AddNewPanel(int module, int number, string message, bool signal, bool NewAdd)
      {
        Panel NewPanel = new Panel();
        List.Add(NewPanel);

        NewPanel.BorderStyle = BorderStyle.FixedSingle;

        HostPanel.Controls.Add(NewPanel);
        NewPanel.Width = HostPanel.Width - 32;
        NewPanel.Height = 30;
        NewPanel.Top = (this.Count - 1) * 30;
        NewPanel.Left = 0;

        InputInfoStruct info = new InputInfoStruct();

        // For example, module 3 and number 7 give 37. The number box is capped at 9, so the number
        // always fills the units digit.
        info.FuncNumber = module * 10 + number;
        info.Change = false;
        info.Delete = false;
        info.Add = NewAdd;
        info.index = this.Count - 1;
        
        NewPanel.Tag = info;
        NewPanel.BackColor = System.Drawing.Color.Silver;
        NewPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
        NewPanel.AutoSize = false;
        NewPanel.Name = "InputPanel";
        NewPanel.Enter += new System.EventHandler(this.aPanel_Enter);

        NumericTextBox txtModuleNum = new NumericTextBox();
        NewPanel.Controls.Add(txtModuleNum);
        txtModuleNum.Width = 88;
        txtModuleNum.Height = 26;
        txtModuleNum.Top = 1;
        txtModuleNum.Left = 1;
        txtModuleNum.Tag = this.Count - 1;
        txtModuleNum.MaximumValue = Config.hconfig.NumOfModules;
        // New rows get editable gray number boxes. Loaded rows get read-only beige ones, because
        // their numbers identify the existing record in the UPDATE and DELETE WHERE clauses.
        if (NewAdd)
          txtModuleNum.BackColor = System.Drawing.Color.Gray;
        else
        {
          txtModuleNum.BackColor = System.Drawing.Color.Beige;
          txtModuleNum.ReadOnly = true;
        }
        txtModuleNum.Font = new Font(txtModuleNum.Font.FontFamily, 12.0f, txtModuleNum.Font.Style);
        txtModuleNum.Text = module.ToString();
        txtModuleNum.TextAlign = HorizontalAlignment.Center;
        txtModuleNum.Leave += new System.EventHandler(txtNum_Leave);

        NumericTextBox txtFunctionNum = new NumericTextBox();
        NewPanel.Controls.Add(txtFunctionNum);
        txtFunctionNum.Width = 88;
        txtFunctionNum.Height = 26;
        txtFunctionNum.Top = 1;
        txtFunctionNum.Left = 90;
        txtFunctionNum.Tag = this.Count - 1;
        txtFunctionNum.MaximumValue = 9;
        if (NewAdd)
          txtFunctionNum.BackColor = System.Drawing.Color.Gray;
        else
        {
          txtFunctionNum.BackColor = System.Drawing.Color.Beige;
          txtFunctionNum.ReadOnly = true;
        }
        txtFunctionNum.Font = new Font(txtFunctionNum.Font.FontFamily, 12.0f, txtFunctionNum.Font.Style);
        txtFunctionNum.Text = number.ToString();
        txtFunctionNum.TextAlign = HorizontalAlignment.Center;
        txtFunctionNum.Leave += new System.EventHandler(txtNum_Leave);

        AlphaNumericTextBox txtName = new AlphaNumericTextBox();
        NewPanel.Controls.Add(txtName);
        txtName.Width = 652;
        txtName.Height = 26;
        txtName.Top = 1;
        txtName.Left = 179;
        txtName.Tag = this.Count - 1;
        txtName.BackColor = System.Drawing.Color.LightBlue;
        txtName.Font = new Font(txtName.Font.FontFamily, 12.0f, txtName.Font.Style);
        txtName.Text = message;
        txtName.TextChanged += new System.EventHandler(this.Data_TextChanged);

        MyCheckBox chkSignal = new MyCheckBox();
        NewPanel.Controls.Add(chkSignal);
        chkSignal.Width = 26;
        chkSignal.Height = 26;
        chkSignal.Top = 1;
        chkSignal.Left = 840;
        chkSignal.Tag = this.Count - 1;
        chkSignal.BackColor = System.Drawing.Color.LightBlue;
        chkSignal.Font = new Font(chkSignal.Font.FontFamily, 12.0f, chkSignal.Font.Style);
        chkSignal.NoText = true;
        chkSignal.Checked = signal;
        chkSignal.CheckedChanged += new MyCheckBox.CheckChangedEventHandler(this.Data_TextChanged);
       
       
        return NewPanel;
      }

      /// <summary>
      /// Runs when either number box loses focus. If the same non-zero module and number pair
      /// appears in any other row, the user is warned and the box just left is set back to "0", so
      /// SaveChanges will skip that row.
      /// </summary>
      private void txtNum_Leave(System.Object sender, System.EventArgs e)
      {
        // Leaving toward Cancel turns the check off, so no warning blocks the cancel.
        if (HostForm.ActiveControl == HostForm.cmdCancel)
          CheckForAlreadyUsed = false;
        
        if (CheckForAlreadyUsed)
        {
          // The switch stays off while the check runs, so a Leave raised when the message box
          // takes focus does not start the check again. It is turned back on at the end.
          CheckForAlreadyUsed = false;
          
          int i, index, modnum1, num1;

          NumericTextBox ctl = (NumericTextBox)sender;

          index = (int)ctl.Tag;
          modnum1 = GetModuleNum(index);
          num1 = GetInputNum(index);

          for (i = 0; i < this.Count; i++)
          {
            if (i != index)
            {
              if (modnum1 != 0 && num1 != 0 && modnum1 == GetModuleNum(i) && num1 == GetInputNum(i))
              {
                MessageBox.Show(Language.MessageText(Language.MessageNum.AlreadyUsed));
                ctl.Text = "0";
              }
            }
          }
          CheckForAlreadyUsed = true;
        }
      }

      private void aPanel_Enter(System.Object sender, System.EventArgs e)
      {
        Panel pnl = (Panel)sender;
        InputInfoStruct info = (InputInfoStruct)pnl.Tag;
        HostForm.DeleteIndex = info.index;
      }

      public Panel this[int Index]
      {
        get { return (Panel)List[Index]; }
      }

      /// <summary>
      /// Takes away only the last row, both from the host panel's controls and from the list, so
      /// the indexes of the remaining rows do not change.
      /// </summary>
      public void Remove()
      {
        if (this.Count > 0)
        {
          HostPanel.Controls.Remove(this[this.Count - 1]);
          List.RemoveAt(this.Count - 1);
        }
      }

      /// <summary>
      /// Only marks the row for deletion. The row stays in the list with a hatched background and
      /// is disabled, so SaveChanges can still read its numbers and send the DELETE.
      /// </summary>
      public void Delete(int index)
      {
        InputInfoStruct info = (InputInfoStruct)this[index].Tag;
        info.Delete = true;
        this[index].BackgroundImage = Resources.hash;
        this[index].Enabled = false;
      }

      public bool DataChanged(int index)
      {
        InputInfoStruct info = (InputInfoStruct)this[index].Tag;
        return info.Change;
      }

      public bool DataAdded(int index)
      {
        InputInfoStruct info = (InputInfoStruct)this[index].Tag;
        return info.Add;
      }

      public bool DataDeleted(int index)
      {
        InputInfoStruct info = (InputInfoStruct)this[index].Tag;
        return info.Delete;
      }

      public int GetModuleNum(int index)
      {
        NumericTextBox ctl = (NumericTextBox)this[index].Controls[0];
        return ctl.NumericValue;
      }

      public int GetInputNum(int index)
      {
        NumericTextBox ctl = (NumericTextBox)this[index].Controls[1];
        return ctl.NumericValue;
      }

      public string GetMessage(int index)
      {
        return this[index].Controls[2].Text;
      }

      /// <summary>
      /// Returns 1 or 0 instead of a bool, because SaveChanges puts the value straight into the SQL
      /// text.
      /// </summary>
      public int GetSignalOption(int index)
      {
        MyCheckBox ctl = (MyCheckBox)this[index].Controls[3];
        if (ctl.Checked)
          return 1;
        else
          return 0;
      }

      public void ClearChangedFlag(int index)
      {
        InputInfoStruct info = (InputInfoStruct)this[index].Tag;
        info.Change = false;
      }

      /// <summary>
      /// Per-row state kept in the panel's Tag. Change is set by edits, Delete by the Delete
      /// button, and Add only for rows created with the Add button.
      /// </summary>
      public class InputInfoStruct
      {
        public int FuncNumber;
        public int index;
        public bool Change;
        public bool Delete;
        public bool Add;
      }
    }

    #endregion



    #region Command Button Routines

    /// <summary>
    /// Moving focus to the first row before adding makes a number box that is still being edited
    /// lose focus, so its duplicate check runs first. The new row starts at 0/0 with empty text and
    /// receives the focus.
    /// </summary>
    private void cmdAdd_Click(System.Object sender, System.EventArgs e)
    {
      if (G1UserInputs.Count > 0)
        G1UserInputs[0].Controls[0].Focus();
      G1UserInputs.AddNewPanel(0, 0, "", false, true);
      G1UserInputs[G1UserInputs.Count - 1].Controls[0].Focus();
    }

    /// <summary>
    /// The duplicate check is off while the confirmation dialog is shown and is turned back on
    /// afterwards, whatever the answer. The prompt names the row's current message text.
    /// </summary>
    private void cmdDelete_Click(System.Object sender, System.EventArgs e)
    {
      if (G1UserInputs.Count > 0)
      {
        G1UserInputs.CheckForAlreadyUsed = false;
        string s = G1UserInputs[DeleteIndex].Controls[txtName].Text;
        if (MessageBox.Show(Language.MessageText(Language.MessageNum.Delete) + " " + s + "\n" + Language.MessageText(Language.MessageNum.AreYouSure), "Input Page", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          G1UserInputs.Delete(DeleteIndex);
        }
        G1UserInputs.CheckForAlreadyUsed = true;
      }
    }

    /// <summary>
    /// The form only asks for confirmation if some row carries a change, delete or add flag.
    /// Answering No keeps the form open and turns the duplicate check back on.
    /// </summary>
    private void cmdCancel_Click(System.Object sender, System.EventArgs e)
    {
      int i;
      bool changes = false;

      G1UserInputs.CheckForAlreadyUsed = false;

      for (i=0;i < G1UserInputs.Count;i++)
        if (G1UserInputs.DataChanged(i) || G1UserInputs.DataDeleted(i) || G1UserInputs.DataAdded(i))
          changes = true;

      if (changes)
      {
        if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "User Input Page", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          MilanexDB.CloseDB();
          this.Close();
        }
        else
          G1UserInputs.CheckForAlreadyUsed = true;
      }
      else
      {
        MilanexDB.CloseDB();
        this.Close();
      }
    }

    /// <summary>
    /// The duplicate check is turned off first, so Leave events raised while saving and closing
    /// show no warnings.
    /// </summary>
    private void cmdExit_Click(System.Object sender, System.EventArgs e)
    {
      G1UserInputs.CheckForAlreadyUsed = false;
      this.SaveChanges();
      this.Close();
    }

    #endregion

  }
}

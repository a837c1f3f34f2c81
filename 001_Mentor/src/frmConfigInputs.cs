/*
 * Lets the user edit the rows of the Inputs table. Each row is shown as a panel holding a name
 * box, an op-code box and one bit box per configured module, and the nested InputsClass keeps
 * these panels. Load builds the header, creates the panels from the database, then marks every bit
 * number already in use in the shared InputUsed array, which the bit boxes check against when they
 * lose focus. Edits, additions and deletions only set flags on each panel. Save & Exit turns those
 * flags into DELETE, INSERT or UPDATE statements, and if anything was written it rebuilds
 * InputTable and UserErrors.
 */
namespace Mentor
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// Summary description for frmConfigInputs.
    /// </summary>		
    public class frmConfigInputs : Form
    {
        /// <summary>
        /// Indexes into each row panel's Controls collection. They match the order in which
        /// AddNewPanel adds controls: name at 0, op code at 1, and the bit box for module i at 2 +
        /// i.
        /// </summary>
        private const int txtName = 0;

        private const int txtOp = 1;

        private const int txtBit1 = 2;

        /// <summary>
        /// Opened in the Load handler and closed by Save &amp; Exit or Cancel; every query in this
        /// form goes through it.
        /// </summary>
        private readonly clsMilanexDB MilanexDB = new clsMilanexDB();

        /// <summary>
        /// Index of the row panel that last received focus, written by InputsClass.aPanel_Enter and
        /// read by cmdDelete_Click. It starts at 0.
        /// </summary>
        private int DeleteIndex;

        private IContainer components = null;

        /// <summary>
        /// Counts the rows read by LoadData and serves as the index of the panel being filled.
        /// Panels are appended one per row, so it stays equal to Function.Count - 1 + 1 during the
        /// load.
        /// </summary>
        private int FuncCount;

        /// <summary>
        /// Null until LoadData creates it, so FillInInputUsed and the button handlers depend on
        /// Load having run first.
        /// </summary>
        private InputsClass Function;

        /// <summary>
        /// Panel that contains contains everything
        /// </summary>
        private Panel pnlInputs;

        /// <summary>
        /// Panel that contains the header information
        /// </summary>
        private Panel pnlHeader;

        private Button cmdDelete;

        private Button cmdAdd;

        private Button cmdCancel;

        private Button cmdExit;

        public frmConfigInputs()
        {
            this.InitializeComponent();
        }

        //---------------------------------------------------------------
        private void CreateHeader()
        {
            int i;

            // create a label for assign column (header)
            Label lbl = new Label();
            this.pnlHeader.Controls.Add(lbl);
            lbl.Left = 1;
            lbl.Top = 34;
            lbl.Width = 240;
            lbl.Height = 16;
            lbl.Font = new Font(lbl.Font.FontFamily, 9.75F, FontStyle.Bold);
            lbl.Text = "Name";
            Label lbl2 = new Label();
            this.pnlHeader.Controls.Add(lbl2);
            lbl2.Left = 244;
            lbl2.Top = 34;
            lbl2.Width = 28;
            lbl2.Height = 16;
            lbl2.Font = new Font(lbl.Font.FontFamily, 9.75F, FontStyle.Bold);
            lbl2.Text = "Op";

            // header for moduel columns
            for (i = 0; i < Config.hconfig.NumOfModules; i++)
            {
                Label lblModNumber = new Label();
                this.pnlHeader.Controls.Add(lblModNumber);
                lblModNumber.Left = (i * 37) + 275;
                lblModNumber.Top = 3;
                lblModNumber.Width = 36;
                lblModNumber.Height = 30;
                lblModNumber.Font = new Font(
                    lbl.Font.FontFamily, 9.75F, FontStyle.Bold);
                lblModNumber.Text = (i + 1).ToString();
                lblModNumber.TextAlign = ContentAlignment.MiddleCenter;
                lblModNumber.BorderStyle = BorderStyle.FixedSingle;
                Label lbl1 = new Label();
                this.pnlHeader.Controls.Add(lbl1);
                lbl1.Left = (i * 37) + 275;
                lbl1.Top = 34;
                lbl1.Width = 36;
                lbl1.Height = 16;
                lbl1.Font = new Font(
                    lbl.Font.FontFamily, 9.75F, FontStyle.Regular);
                lbl1.Text = "Bit";
                lbl1.TextAlign = ContentAlignment.MiddleCenter;
            }

            // Called after every label has been added, so all of them are in pnlHeader when it
            // runs.
            Language.TranslateControls(this.pnlHeader);
        }

        //---------------------------------------------------------------
        /// <summary>
        /// Put all used inputs into the array InputsUsed
        /// </summary>
        private void FillInInputUsed()
        {
            string Query;
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            // Reads all 16 module columns no matter how many modules are configured, so bit
            // numbers on modules beyond NumOfModules are also marked as used.
            Query =
                "SELECT [Module 1 Cbit #], [Module 2 Cbit #], [Module 3 Cbit #], [Module 4 Cbit #], [Module 5 Cbit #], [Module 6 Cbit #], [Module 7 Cbit #], [Module 8 Cbit #], [Module 9 Cbit #], [Module 10 Cbit #], [Module 11 Cbit #], [Module 12 Cbit #], [Module 13 Cbit #], [Module 14 Cbit #], [Module 15 Cbit #], [Module 16 Cbit #] "
                + "FROM Inputs";
            reader = this.MilanexDB.OpenQuery(comm, Query);
            while (reader.Read())
            {
                for (byte i = 0; i < 16; i++)
                {
                    try
                    {
                        // A stored bit number n sets InputUsed[n]. A null column makes GetInt16
                        // throw, and the empty catch skips that column.
                        int Number = reader.GetInt16(i);

                        // Set the input to be used
                        this.Function.InputUsed[Number] = true;
                    }
                    catch
                    {
                    } // Ignore any nulls
                }
            }
            reader.Close();
        }

        private void LoadData()
        {
            // Column order matters: name at 0, op code at 1, module 1..16 at 2..17 and Input
            // Number at 18. This puts module i at reader column i + 2, the same index as its bit
            // box in the panel.
            string Query = "SELECT [Input Name], [Op Code], [Module 1 Cbit #], "
                           + "[Module 2 Cbit #], [Module 3 Cbit #], [Module 4 Cbit #], "
                           + "[Module 5 Cbit #], [Module 6 Cbit #], [Module 7 Cbit #], [Module 8 Cbit #], [Module 9 Cbit #], [Module 10 Cbit #], [Module 11 Cbit #], [Module 12 Cbit #], [Module 13 Cbit #], [Module 14 Cbit #], [Module 15 Cbit #], [Module 16 Cbit #], [Input Number] FROM Inputs ORDER BY [Input Number]";
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader = this.MilanexDB.OpenQuery(comm, Query);
            // Replaces the collection with a fresh one whose InputUsed flags are all false;
            // FillInInputUsed fills them afterwards.
            this.Function = new InputsClass(this.pnlInputs, this);
            this.FuncCount = 0;

            while (reader.Read())
            {
                int i;
                int FuncNumber = this.MilanexDB.GetInt(reader, 18);
                // NewAdd is false, so the panel is not flagged as added and its bit boxes start
                // beige.
                this.Function.AddNewPanel(FuncNumber, false);

                // set the values
                try
                {
                    // A null name makes GetString throw, and the name box is left empty.
                    this.Function[this.FuncCount].Controls[txtName].Text = reader.GetString(0);
                }
                catch
                {
                }

                // Op Code
                this.Function[this.FuncCount].Controls[txtOp]
                    .Text = Inputs.CodeFromValue((byte)this.MilanexDB.GetInt(reader, 1));

                // module bits # (indexing depends upon the number of modules selected in config
                for (i = 0; i < Config.hconfig.NumOfModules; i++)
                {
                    int j = this.MilanexDB.GetInt(reader, i + 2);
                    // Zero means the module has no bit for this input: the box stays blank and is
                    // shaded grey.
                    if (j != 0)
                    {
                        this.Function[this.FuncCount].Controls[i + 2].Text = j.ToString();
                    }

                    // set the background of used inputs
                    else
                    {
                        this.Function.SetBitBackground(
                            (NumericTextBox)
                            this.Function[this.FuncCount].Controls[i + 2],
                            false);
                    }
                }

                // Setting Text above fired Data_TextChanged and set Change. Clearing it here means
                // only edits made after loading are saved as updates.
                this.Function.ClearChangedFlag(this.FuncCount);
                this.FuncCount++;
            }

            reader.Close();
        }

        //---------------------------------------------------------------
        /// <summary>
        /// Create the Input table which will contain used inputs
        /// (may have less rows than inputs table)
        /// </summary>
        private void CreateInputTable()
        {
            // Empties InputTable, then writes one row for each nonzero module bit of each input.
            // For example, input 7 with bit 15 on module 2 gives the values (2, 15, 7, name, op).
            int Number, i;
            string tmp;
            OleDbDataReader reader;
            OleDbCommand comm = new OleDbCommand();
            string[] ParamName = { "@iname" };
            object[] ParamValue = new object[1];

            this.MilanexDB.ExecuteQuery("DELETE FROM InputTable");
            // load the name into text box
            reader = this.MilanexDB.OpenQuery(comm, "SELECT * FROM Inputs");

            while (reader.Read())
            {
                for (i = 0; i < Config.hconfig.NumOfModules; i++)
                {
                    Number = this.MilanexDB.GetInt(reader, i + 3);
                    if (Number != 0)
                    {
                        try
                        {
                            // A null name is stored as an empty string.
                            tmp = reader.GetString(0);
                        }
                        catch
                        {
                            tmp = "";
                        }

                        // Only the name goes in as the @iname parameter; the numbers are written
                        // into the SQL text.
                        ParamValue[0] = tmp;
                        this.MilanexDB.ExecuteQuery(
                            "INSERT INTO InputTable "
                            + "([Module Number], [Number], [Input Number], [Input Name], [Op COde])"
                            + "VALUES(" + (i + 1).ToString() + ", " + Number.ToString()
                            + ", " + this.MilanexDB.GetInt(reader, 51) + ", "
                            + "@iname, " + this.MilanexDB.GetInt(reader, 1) + ");",
                            ParamName,
                            ParamValue);
                    }
                }
            }

            reader.Close();
        }

        //---------------------------------------------------------------
        private void SaveChanges()
        {
            // The local int Function holds an input number and hides the field of the same name,
            // which is why the collection is reached as this.Function. Later in this method the
            // local is reused as the 0/1 value for UserErrors.
            int i, j, Function;
            string Query, strNumValue, tmp;
            ListTextBox lstVal;
            NumericTextBox txtNum;
            bool ClearErrorBuffer = false;

            OleDbDataReader reader;
            OleDbCommand comm = new OleDbCommand();
            string[] ParamName = { "@iname" };
            object[] ParamValue = new object[1];

            // save the changes of the input bits to the database
            for (i = 0; i < this.Function.Count; i++)
            {
                // Find the original function that was loaded
                Function = this.Function.GetFunctionNumber(i);

                // Check to see if Data has been deleted
                if (this.Function.DataDeleted(i))
                {
                    this.MilanexDB.ExecuteQuery(
                        "DELETE FROM Inputs WHERE ([Input Number]=" + Function + ");");
                    ClearErrorBuffer = true;
                }
                else if (this.Function.DataAdded(i))
                {
                    lstVal = (ListTextBox)this.Function[i].Controls[txtOp];
                    ParamValue[0] = this.Function[i].Controls[txtName].Text;
                    // Only the configured module columns are listed. For example, with 2 modules,
                    // name "Door", op 3 and bits 12 and blank, input 9 gives INSERT INTO Inputs
                    // ([Input Name], [Op Code], [Module 1 Cbit #], [Module 2 Cbit #], [Input
                    // Number]) VALUES (@iname, 3, 12, NULL, 9);
                    Query = "INSERT INTO Inputs ([Input Name], [Op Code], ";

                    for (j = 0; j < Config.hconfig.NumOfModules; j++)
                    {
                        Query = Query + "[Module " + (j + 1).ToString() + " Cbit #], ";
                    }

                    Query = Query + "[Input Number])";

                    // values
                    Query = Query + " VALUES (@iname, " + lstVal.NumericValue
                            + ", ";

                    for (j = 0; j < Config.hconfig.NumOfModules; j++)
                    {
                        txtNum = (NumericTextBox)this.Function[i].Controls[txtBit1 + j];
                        // A blank or zero bit box is stored as NULL, which LoadData reads back as
                        // an unassigned module.
                        if (txtNum.NumericValue == 0)
                        {
                            strNumValue = "NULL";
                        }
                        else
                        {
                            strNumValue = txtNum.NumericValue.ToString();
                        }

                        Query = Query + strNumValue + ", ";
                    }

                    Query = Query + Function.ToString() + ");";

                    this.MilanexDB.ExecuteQuery(Query, ParamName, ParamValue);
                    ClearErrorBuffer = true;
                }
                else if (this.Function.DataChanged(i))
                {
                    lstVal = (ListTextBox)this.Function[i].Controls[txtOp];
                    ParamValue[0] = this.Function[i].Controls[txtName].Text;
                    // Only the configured module columns are set; columns for higher module
                    // numbers keep their stored values.
                    Query = "UPDATE Inputs SET [Input Name]=@iname, [Op Code]="
                            + lstVal.NumericValue + ", ";

                    for (j = 0; j < Config.hconfig.NumOfModules; j++)
                    {
                        // Get the value of the bit
                        txtNum = (NumericTextBox)this.Function[i].Controls[txtBit1 + j];
                        if (txtNum.NumericValue == 0)
                        {
                            strNumValue = "NULL";
                        }
                        else
                        {
                            strNumValue = txtNum.NumericValue.ToString();
                        }

                        Query = Query + "[Module " + (j + 1).ToString() + " Cbit #]="
                                + strNumValue + ", ";
                    }

                    // add the Function#
                    Query = Query + "[Input Number]=" + Function.ToString()
                            + " WHERE ([Input Number]=" + Function.ToString() + ");";

                    this.MilanexDB.ExecuteQuery(Query, ParamName, ParamValue);
                    ClearErrorBuffer = true;
                }
            }

            // Set whenever any statement above ran. InputTable and UserErrors are derived from
            // Inputs, so they are rebuilt after it changes.
            if (ClearErrorBuffer)
            {
                // Create new inputs table
                this.CreateInputTable();

                // Clear all the user errors because the address/bit/op  has 
                // been changed
                this.MilanexDB.ExecuteQuery("DELETE FROM UserErrors");

                // Fill in user errors default to factory state
                for (i = 0; i < Config.hconfig.NumOfModules; i++)
                {
                    // One pass per module over the InputTable rows whose op code is 1 or 2, in
                    // input-number order.
                    reader = this.MilanexDB.OpenQuery(
                        comm,
                        "SELECT [Number], [Input Name], [Op Code] FROM InputTable WHERE (([Op Code]=1 OR [Op Code]=2) "
                        + "AND [Module Number]=" + (i + 1).ToString()
                        + ") ORDER BY [input number];");

                    // The error number j restarts at 1 for each module.
                    j = 1;
                    while (reader.Read())
                    {
                        try
                        {
                            tmp = reader.GetString(1);
                        }
                        catch
                        {
                            tmp = "";
                        }

                        ParamValue[0] = tmp;

                        // The last UserErrors value is 1 for op code 1 and 0 for op code 2. For
                        // example, a module with an op-2 row followed by an op-1 row gets (m, 1,
                        // name, 0) and then (m, 2, name, 1).
                        if (this.MilanexDB.GetInt(reader, 2) == 1)
                        {
                            Function = 1;
                        }
                        else
                        {
                            Function = 0;
                        }

                        this.MilanexDB.ExecuteQuery(
                            "INSERT INTO UserErrors VALUES(" + (i + 1).ToString() + ", "
                            + j + ", @iname, " + Function.ToString() + ");",
                            ParamName,
                            ParamValue);

                        j++;
                    }

                    reader.Close();
                }
            }
        }

        //--------------------------------------------------------------
        private void frmConfigInputs_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.SuspendLayout();

            this.MilanexDB.OpenDB();
            // Each module adds 37 pixels to the fixed 314. With 16 modules the panels are 906 wide
            // and the form 934; with 4 modules the panels are 462 wide and the form, 490, is
            // raised to the 764 minimum.
            int W = (Config.hconfig.NumOfModules * 37) + 314;
            this.pnlInputs.Width = W;
            this.pnlHeader.Width = W;
            W = W + 28;
            if (W < 764)
                W = 764;

            this.Width = W;

            // The order is needed: the header uses the module count, LoadData creates Function,
            // and FillInInputUsed writes into Function.InputUsed.
            this.CreateHeader();

            this.LoadData();
            this.FillInInputUsed(); // Set the number of inputs used
            this.CenterToScreen();

            this.ResumeLayout();

            // Sets the language
            Language.TranslateButton(this.cmdAdd, Language.CommandButtons.Add);
            Language.TranslateButton(this.cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(this.cmdDelete, Language.CommandButtons.Delete);
            Language.TranslateButton(this.cmdExit, Language.CommandButtons.SaveAndExit);
            this.Text = Language.ConfigMenu[(int)Language.ConfigMenuItems.Inputs];
            // In read-only mode only Cancel stays enabled, so nothing can be saved.
            if (Security.Rights.ReadOnly)
            {
                this.cmdAdd.Enabled = false;
                this.cmdDelete.Enabled = false;
                this.cmdExit.Enabled = false;
            }

            Cursor.Current = Cursors.Default;
        }

        //-----------------------------------------------------------------
        private void cmdExit_Click(object sender, EventArgs e)
        {
            // SaveChanges runs while the database is still open; the database is closed before the
            // module configuration is sent.
            this.SaveChanges();
            this.MilanexDB.CloseDB();
            Config.SendModuleConfig();
            this.Close();
        }

        //-----------------------------------------------------
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // In read-only mode change stays false, so the form closes without asking.
            int i;
            bool change = false;

            // check to see if any data has been modified
            if (!Security.Rights.ReadOnly)
            {
                for (i = 0; i < this.Function.Count; i++)
                {
                    if (this.Function.DataChanged(i) || this.Function.DataDeleted(i)
                        || this.Function.DataAdded(i))
                    {
                        change = true;
                    }
                }
            }

            // Answering No leaves the form open with its edits intact.
            if (change)
            {
                if (MessageBox.Show(
                    Language.MessageText(Language.MessageNum.ChangesNotSaved),
                    "Input Page",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.MilanexDB.CloseDB();
                    this.Close();
                }
            }
            else
            {
                this.MilanexDB.CloseDB();
                this.Close();
            }
        }

        ///----------------------------------------------------------------------------
        /// <summary>
        /// Adds a new panel
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            int i, NewFuncNum;
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader = this.MilanexDB.OpenQuery(comm, "SELECT MAX([Input Number]) FROM Inputs");

            if (reader.Read())
            {
                // The next number after the highest saved input number.
                NewFuncNum = this.MilanexDB.GetInt(reader, 0) + 1;
            }
            else
            {
                // Forces the lowest-free search below.
                NewFuncNum = 256;
            }
            reader.Close();

            // Inputs added since the last save are not in the database yet
            for (i = 0; i < this.Function.Count; i++)
                if (this.Function.GetFunctionNumber(i) >= NewFuncNum) NewFuncNum = this.Function.GetFunctionNumber(i) + 1;

            // check to see if this number has been used
            if (NewFuncNum > 255)
            {
                // The lowest number no panel holds, whatever the panels' order; with 1, 2 and 4
                // it picks 3.
                for (NewFuncNum = 1; NewFuncNum <= 255; NewFuncNum++)
                {
                    // Empty-bodied loop: it stops at the first panel holding NewFuncNum, or at
                    // Count if none does. Panels marked deleted are still in the collection, so
                    // their numbers count as taken until the form is saved and reopened.
                    for (i = 0; i < this.Function.Count && this.Function.GetFunctionNumber(i) != NewFuncNum; i++) ;
                    if (i == this.Function.Count)
                        break;
                }
            }

            // Every number from 1 to 255 is held by a panel, so no panel is added.
            if (NewFuncNum > 255)
                MessageBox.Show("Cannot have more than 255 Inputs");
            else
            {
                if (this.Function.Count > 0)
                    this.Function[0].Controls[0].Focus();
                this.Function.AddNewPanel(NewFuncNum, true);
                // Focusing the new panel's name box fires that panel's Enter handler, which points
                // DeleteIndex at the new row.
                this.Function[this.Function.Count - 1].Controls[0].Focus();
            }
        }

        //--------------------------------------------------
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // With no panels, DeleteIndex would index an empty collection.
            if (this.Function.Count == 0)
                return;

            // Control 0 is the name box; its text names the row in the confirmation message.
            string tmpString = this.Function[this.DeleteIndex].Controls[0].Text;
            
            if (MessageBox.Show(
                Language.MessageText(Language.MessageNum.Delete) + " "
                + tmpString + "\n"
                + Language.MessageText(Language.MessageNum.AreYouSure),
                "Input Page",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // This only marks and greys out the panel; the database row is removed when Save &
                // Exit runs SaveChanges.
                this.Function.Delete(this.DeleteIndex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.pnlHeader = new Panel();
            this.pnlInputs = new Panel();
            this.cmdDelete = new Button();
            this.cmdAdd = new Button();
            this.cmdCancel = new Button();
            this.cmdExit = new Button();
            this.SuspendLayout();

            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new Point(12, 12);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(1028, 51);
            this.pnlHeader.TabIndex = 24;

            // 
            // pnlInputs
            // 
            this.pnlInputs.AutoScroll = true;
            this.pnlInputs.BorderStyle = BorderStyle.FixedSingle;
            this.pnlInputs.Location = new Point(12, 69);
            this.pnlInputs.Name = "pnlInputs";
            this.pnlInputs.Size = new Size(1028, 493);
            this.pnlInputs.TabIndex = 23;

            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = new Font(
                "Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 
                ((byte)(0)));
            this.cmdDelete.Location = new Point(178, 583);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new Size(133, 48);
            this.cmdDelete.TabIndex = 28;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new EventHandler(this.cmdDelete_Click);

            // 
            // cmdAdd
            // 
            this.cmdAdd.Font = new Font(
                "Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 
                ((byte)(0)));
            this.cmdAdd.Location = new Point(12, 583);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new Size(146, 48);
            this.cmdAdd.TabIndex = 27;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new EventHandler(this.cmdAdd_Click);

            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new Font(
                "Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 
                ((byte)(0)));
            this.cmdCancel.Location = new Point(514, 583);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(125, 46);
            this.cmdCancel.TabIndex = 26;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);

            // 
            // cmdExit
            // 
            this.cmdExit.Font = new Font(
                "Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 
                ((byte)(0)));
            this.cmdExit.Location = new Point(373, 583);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size(125, 46);
            this.cmdExit.TabIndex = 25;
            this.cmdExit.Text = "Save && E&xit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new EventHandler(this.cmdExit_Click);

            // 
            // frmConfigInputs
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1065, 643);
            this.ControlBox = false;
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlInputs);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigInputs";
            this.ShowInTaskbar = false;
            this.Text = "Inputs";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmConfigInputs_Load);
            this.ResumeLayout(false);
        }

        #endregion

        #region Nested type: InputsClass

        /// <summary>
        /// A CollectionBase of row panels. Each panel's Tag holds an InputInfoStruct with its flags
        /// and input number, and each child control's Tag holds the panel's index as an int, which
        /// is how the event handlers find their row.
        /// </summary>
        public class InputsClass : CollectionBase
        {
            // flags for the inputs that are in use
            public bool[] InputUsed;

            /// <summary>
            /// Used by aPanel_Enter to write the form's DeleteIndex.
            /// </summary>
            private readonly frmConfigInputs HostForm;

            /// <summary>
            /// Parent of every row panel; its width sets the panel width.
            /// </summary>
            private readonly Panel HostPanel;

            public InputsClass(Panel host, frmConfigInputs hostfrm)
            {
                this.HostPanel = host;
                this.HostForm = hostfrm;

                // Don't count the 0th input as a signal
                this.InputUsed = new bool[481];
            }

            /// <summary>
            /// Flags the data in this panel as having been changed
            /// (used to check if edits are necessary when saving to database)
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void Data_TextChanged(object sender, EventArgs e)
            {
                // The control's Tag is the index of its row panel, set in AddNewPanel.
                Control tmp = (Control)sender;
                int index = (int)tmp.Tag;

                // Get the flag object / information
                InputInfoStruct Info = (InputInfoStruct)this[index].Tag;
                // InputInfoStruct is a class, so this writes to the same object stored in the
                // panel's Tag.
                Info.Change = true;
            }

            // Add a new panel onto the form at the bottom of the list
            public Panel AddNewPanel(int number, bool NewAdd)
            {
                // Appends a row panel. It sets its flags in a new InputInfoStruct, then adds the
                // name, op-code and per-module bit boxes in that order, which is the order the
                // txtName, txtOp and txtBit1 constants rely on.
                int i;

                Panel aPanel = new Panel();
                // Added to the list first, so Count - 1 is this panel's index for Top, Info.index
                // and every child Tag.
                List.Add(aPanel);
                aPanel.BorderStyle = BorderStyle.FixedSingle;
                this.HostPanel.Controls.Add(aPanel);
                aPanel.Width = this.HostPanel.Width - 32;
                aPanel.Height = 30;
                // Rows stack 30 pixels apart: the fourth panel (index 3) gets Top 90.
                aPanel.Top = (this.Count - 1) * 30;
                aPanel.Left = 0;

                // Set the data in the floating object
                InputInfoStruct Info = new InputInfoStruct();
                Info.FuncNumber = number;
                Info.Change = false;
                Info.Delete = false;
                Info.Add = NewAdd;
                Info.index = Count - 1; // The index it was added to
                aPanel.Tag = Info;

                aPanel.BackColor = Color.Silver;
                aPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                aPanel.AutoSize = false;
                aPanel.Name = "InputPanel";
                aPanel.Enter += this.aPanel_Enter;

                // txName
                AlphaNumericTextBox txtName = new AlphaNumericTextBox();
                aPanel.Controls.Add(txtName);
                txtName.Width = 240;
                txtName.Height = 26;
                txtName.Top = 1;
                txtName.Left = 1;
                txtName.Tag = (this.Count - 1);
                txtName.BackColor = Color.LightBlue;
                txtName.Font = new Font(txtName.Font.FontFamily, 12, txtName.Font.Style);
                txtName.Text = "";
                txtName.TextChanged += this.Data_TextChanged;

                // op code
                ListTextBox txtOp = new ListTextBox();
                aPanel.Controls.Add(txtOp);
                // The op box is given the op-code lists that it shows and maps to values;
                // SaveChanges reads the mapped value through NumericValue.
                txtOp.NumberOfItems = Inputs.NUM_OF_OP_CODES;
                txtOp.List = Inputs.OpCodeDescriptions;
                txtOp.DisplayedText = Inputs.Codes;
                txtOp.ReturnedValues = Inputs.CodeValueMap;
                txtOp.Width = 28;
                txtOp.Height = 26;
                txtOp.Top = 1;
                txtOp.Left = 244;
                txtOp.Tag = (this.Count - 1);
                txtOp.BackColor = Color.LightBlue;
                txtOp.Font = new Font(txtName.Font.FontFamily, 12, txtName.Font.Style);
                txtOp.Text = "";
                txtOp.TextAlign = HorizontalAlignment.Center;
                txtOp.TextChanged += this.Data_TextChanged;

                // bit inputs
                for (i = 0; i < Config.hconfig.NumOfModules; i++)
                {
                    NumericTextBox txtBitX = new NumericTextBox();
                    aPanel.Controls.Add(txtBitX);
                    txtBitX.Width = 36;
                    txtBitX.Height = 26;
                    txtBitX.Top = 1;
                    txtBitX.Left = (i * 37) + 275;
                    txtBitX.Tag = (this.Count - 1);
                    // Keeps bit numbers within the bounds of InputUsed.
                    txtBitX.MaximumValue = 480;

                    // Set the colors
                    if (NewAdd)
                        txtBitX.BackColor = Color.Gray;
                    else
                        txtBitX.BackColor = Color.Beige;
                    txtBitX.Font = new Font(txtName.Font.FontFamily, 12, txtName.Font.Style);
                    txtBitX.Text = "";
                    txtBitX.TextAlign = HorizontalAlignment.Center;
                    txtBitX.LostFocus += this.BitX_LostFocus;
                    txtBitX.TextChanged += this.Data_TextChanged;
                }

                // The shown callers ignore the returned panel.
                return aPanel;
            }

            //------------------------------------------------------------------------------
            // This method is called when a function is selected
            // *** This event handler is attached from InputClass.AddNewPanel
            private void aPanel_Enter(object sender, EventArgs e)
            {
                // Get the panel and the index that is selected
                var aPanel = (Panel)sender;
                var Info = (InputInfoStruct)aPanel.Tag;

                // Info.index was fixed when the panel was created. Panels are only ever removed
                // from the end, so every remaining index still matches its position.
                this.HostForm.DeleteIndex = Info.index;
            }

            //------------------------------------------------------------------------------
            /// <summary>
            /// a lose focus event is associated with the bit fields.
            /// This method will verify that the input is correct and set the color of the BitInput.
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void BitX_LostFocus(object sender, EventArgs e)
            {
                // Runs when a bit box loses focus: it shades the box, then moves the box's claim
                // in InputUsed from its previous value to the new one.
                var txtBit = (NumericTextBox)sender;

                // set the background according to if the input is used
                this.SetBitBackground(txtBit, txtBit.NumericValue != 0);

                // Check to see if this input is already in use
                // If the input has changed then verify it has not been used if
                if (txtBit.NumericValue != 0)
                {
                    // Check to make sure it has not been used if the value has changed
                    if (this.InputUsed[txtBit.NumericValue]
                        && (txtBit.NumericValue != txtBit.OriginalValue))
                    {
                        MessageBox.Show(Language.MessageText(Language.MessageNum.AlreadyUsed));
                        txtBit.Text = txtBit.OriginalValue.ToString();
                    }
                    else
                    {
                        // Set the input since it has not been used
                        this.InputUsed[txtBit.OriginalValue] = false; // clear the old value
                        this.InputUsed[txtBit.NumericValue] = true;
                    }

                    // set the original value to the new one
                    try
                    {
                        // Records the value now in the box, which may be the reverted one, as the
                        // value to compare against next time; text that does not parse gives 0.
                        txtBit.OriginalValue = int.Parse(txtBit.Text);
                    }
                    catch
                    {
                        txtBit.OriginalValue = 0;
                    }
                }
                else if (txtBit.OriginalValue != 0)

                    // Clear the flag, because there is no value in this field anymore
                    this.InputUsed[txtBit.OriginalValue] = false;
            }

            //------------------------------------------------------------------------------
            /// <summary>
            /// Item is the indexer for the repeater
            /// </summary>
            public Panel this[int Index] => (Panel)List[Index];

            //------------------------------------------------------------------------------
            public void Remove()
            {
                // Only the last panel is removed, so the stored indices of the other panels stay
                // correct.
                if (Count > 0)
                {
                    // Just remove the last one
                    this.HostPanel.Controls.Remove(this[(this.Count - 1)]);
                    List.RemoveAt(Count - 1);
                }
            }

            //------------------------------------------------------------------------------
            // This method will mark an index as deleted
            public void Delete(int index)
            {
                // Marks the row deleted, covers it with a hatch image and disables it so it can no
                // longer be edited. The panel stays in the collection, so SaveChanges still sees
                // it.
                InputInfoStruct Info = (InputInfoStruct)this[index].Tag;
                Info.Delete = true;

                // draw a hatch mark over the panel
                this[index].BackgroundImage = Properties.Resources.hash;
                this[index].Enabled = false;
            }

            //------------------------------------------------------------------------------
            public void SetBitBackground(NumericTextBox txtBit, bool Assigned)
            {
                // Beige marks an assigned bit and grey an unassigned one.
                if (Assigned)
                    txtBit.BackColor = Color.Beige;
                else
                    txtBit.BackColor = Color.Gray;
            }

            //------------------------------------------------------------------------------
            // Return the status of these functions
            public bool DataChanged(int index)
            {
                // These flag readers, like GetFunctionNumber and ClearChangedFlag below, cast the
                // panel's Tag. They work only on panels created by AddNewPanel.
                InputInfoStruct Info = (InputInfoStruct)this[index].Tag;
                return Info.Change;
            }

            //------------------------------------------------------------------------------
            public bool DataAdded(int index)
            {
                InputInfoStruct Info = (InputInfoStruct)this[index].Tag;
                return Info.Add;
            }

            //------------------------------------------------------------------------------
            public bool DataDeleted(int index)
            {
                InputInfoStruct Info = (InputInfoStruct)this[index].Tag;
                return Info.Delete;
            }

            //------------------------------------------------------------------------------
            // Return the function number that was origianlly loaded with each panel
            public int GetFunctionNumber(int index)
            {
                // The number given to AddNewPanel; nothing here changes it later.
                InputInfoStruct Info = (InputInfoStruct)this[index].Tag;
                return Info.FuncNumber;
            }

            //------------------------------------------------------------------------------
            // Clear out the flag
            public void ClearChangedFlag(int index)
            {
                InputInfoStruct Info = (InputInfoStruct)this[index].Tag;
                Info.Change = false;
            }

            //------------------------------------------------------------------------------
            // This will store the index, and data flags
            public class InputInfoStruct
            {
                /// <summary>
                /// Set by any text change, cleared by ClearChangedFlag after loading.
                /// </summary>
                public bool Change;

                /// <summary>
                /// Set by Delete; the panel is never removed from the collection.
                /// </summary>
                public bool Delete;

                /// <summary>
                /// True for rows created with the Add button, whose rows are not in the Inputs
                /// table yet.
                /// </summary>
                public bool Add;

                /// <summary>
                /// Position in the collection when the panel was created; used as DeleteIndex.
                /// </summary>
                public int index;

                /// <summary>
                /// The Input Number key used by SaveChanges and by the number search in
                /// cmdAdd_Click.
                /// </summary>
                public int FuncNumber;
            }
        }

        #endregion
    }
}

/*
 * Edits the Functions table on screen. On load the form sizes itself to the screen and to the
 * number of modules, builds a header row, and loads each stored function except op code 200 into a
 * row panel built by FunctionClass. It then marks every stored cbit as used in the shared CbitUsed
 * array. Edits, adds and deletes only set flags kept in each panel's Tag. Save & Exit turns those
 * flags into DELETE, INSERT or UPDATE statements, rebuilds the cbit table and resends the module
 * configuration, while Cancel asks before discarding flagged work.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    public partial class frmFunctions : Form
    {
	    // form controls
        private Button cmdExit;
        private Button cmdCancel;
        private Button cmdAdd;
        private Button cmdDelete;
        private Panel pnlFunctions;
        
        private Panel pnlHeader;
        private Button cmdUnused;
        private Panel pnlButtons;
        private Button cmdPrint;
        private System.ComponentModel.IContainer components = null;
        // end of form controls

        // copy of the interface that's used
        private readonly clsMilanexDB MilanexDB = new clsMilanexDB();

        /// <summary>
        /// The row collection. LoadData replaces it with a new instance, which also starts CbitUsed
        /// and ModuleBitCount over from empty.
        /// </summary>
        private FunctionClass Function;
        /// <summary>
        /// Index of the next panel while LoadData runs. Rows with op code 200 get no panel and do
        /// not advance it, so it stays in step with Function.Count and not with the reader's row
        /// count.
        /// </summary>
        private int FuncCount;
        /// <summary>
        /// Set by FunctionClass.aPanel_Enter whenever a row panel gets focus, and read by
        /// cmdDelete_Click. It starts at 0, so the first row is the target until another row is
        /// entered.
        /// </summary>
        private int DeleteIndex;
        /// <summary>
        /// One above the highest stored function number, or 256 when none is read. cmdAdd_Click
        /// hands it out and moves it on by one.
        /// </summary>
        private int NextFuncNum;

        // define indexes to controls in FunctionClass
        private const int txtName = 0;
        private const int txtOp = 1;
        private const int txtCompat = 2;
        private const int chkHold = 3;
        private const int chkShow = 4;
        private const int chkAll = 5;
        /// <summary>
        /// AddNewPanel adds six fixed controls and then a bit box and an init box for each module,
        /// so module m's bit box sits at 6 + 2m and its init box at 7 + 2m. For example, the third
        /// module (m = 2) uses controls 10 and 11.
        /// </summary>
        private const int txtBit1 = 6;
        private const int txtInit1 = 7;

        // for compatibility options
        private static string[] CompatibilityOptions;
        /// <summary>
        /// The three arrays share an index: option name, symbol shown in the row, and value saved.
        /// They are static and must be filled by FillInCompatibilityText before any row panel is
        /// built or loaded.
        /// </summary>
        private static string[] CompatText;
        private static int[] CompatValues;

        // for screen resolution
        public bool SmallScreen;
        /// <summary>
        /// Either 1 or 0.75. Every horizontal position and width in the header and in the row
        /// panels is multiplied by it, so the labels stay above their columns.
        /// </summary>
        public double ScaleFactor;

        public frmFunctions()
        {
	        InitializeComponent();
        }

        /// <summary>
        /// Builds the column labels at the same scaled x positions that AddNewPanel uses for the
        /// matching row controls. Module titles go in a top band at y 3, and the per-column
        /// captions go at y 34.
        /// </summary>
        private void CreateHeader()
        {
            float fontSize;
            // Connection used only to translate the label captions. The "C" compatibility caption
            // is not translated.
            OleDbConnection dbLang = Language.OpenLanguageDB();
            // create rectangles and text
            if (SmallScreen)
                fontSize = 8.25f;
            else
                fontSize = 9.75f;
            Label lblHead1 = new Label();   // name
            pnlHeader.Controls.Add(lblHead1);
            lblHead1.Left = 1; lblHead1.Top = 34;
            lblHead1.Width = (int)(240 * ScaleFactor); lblHead1.Height = 16;
            lblHead1.Font = new Font(lblHead1.Font.FontFamily, fontSize, FontStyle.Bold);
            lblHead1.Text = Language.TranslateString(dbLang, "Name");

            Label lblHead2 = new Label();   // op code
            pnlHeader.Controls.Add(lblHead2);
            lblHead2.Left = (int)(244 * ScaleFactor); lblHead2.Top = 34;
            lblHead2.Width = (int)(28 * ScaleFactor) + 2; lblHead2.Height = 16;
            lblHead2.Font = new Font(lblHead1.Font.FontFamily, fontSize, FontStyle.Bold);
            lblHead2.Text = Language.TranslateString(dbLang, "Op");

            Label lblHead3 = new Label();   // hold
            pnlHeader.Controls.Add(lblHead3);
            lblHead3.Left = (int)(302 * ScaleFactor); lblHead3.Top = 34;
            lblHead3.Width = (int)(42 * ScaleFactor) + 2; lblHead3.Height = 16;
            lblHead3.Font = new Font(lblHead1.Font.FontFamily, fontSize, FontStyle.Bold);
            lblHead3.Text = Language.TranslateString(dbLang, "Hold");

            Label lblHead4 = new Label();   // show
            pnlHeader.Controls.Add(lblHead4);
            lblHead4.Left = (int)(342 * ScaleFactor); lblHead4.Top = 34;
            lblHead4.Width = (int)(45 * ScaleFactor) + 6; lblHead4.Height = 16;
            lblHead4.Font = new Font(lblHead1.Font.FontFamily, fontSize, FontStyle.Bold);
            lblHead4.Text = Language.TranslateString(dbLang, "Show");

            Label lblHead5 = new Label();   // all
            pnlHeader.Controls.Add(lblHead5);
            lblHead5.Left = (int)(394 * ScaleFactor); lblHead5.Top = 34;
            lblHead5.Width = (int)(45 * ScaleFactor) + 6; lblHead5.Height = 16;
            lblHead5.Font = new Font(lblHead1.Font.FontFamily, fontSize, FontStyle.Bold);
            lblHead5.Text = Language.TranslateString(dbLang, "All");

            Label lblHead6 = new Label();   // compatibility
            pnlHeader.Controls.Add(lblHead6);
            lblHead6.Left = (int)(275 * ScaleFactor); lblHead6.Top = 34;
            lblHead6.Width = (int)(26 * ScaleFactor); lblHead6.Height = 16;
            lblHead6.Font = new Font(lblHead1.Font.FontFamily, fontSize, FontStyle.Bold);
            lblHead6.Text = "C"; lblHead6.TextAlign = ContentAlignment.MiddleCenter;

            // Each configured module gets a 90-unit-wide group. At scale 1 the second module (mod
            // = 1) starts at 531, its Bit caption sits at 531 and its Init caption at 574, above
            // the row boxes at 535 and 575.
            for (int mod = 0; mod < Config.hconfig.NumOfModules; mod++)
            {
                Label lblHead7 = new Label();   // module number
                pnlHeader.Controls.Add(lblHead7);
                lblHead7.Left = (int)((mod * 90 + 441) * ScaleFactor); lblHead7.Top = 3;
                lblHead7.Width = (int)(90 * ScaleFactor); lblHead7.Height = 30;
                lblHead7.Font = new Font(lblHead1.Font.FontFamily, fontSize, FontStyle.Bold);
                lblHead7.Text = Language.TranslateString(dbLang, "Module") + " " + (mod + 1).ToString();
                lblHead7.TextAlign = ContentAlignment.MiddleCenter;
                lblHead7.BorderStyle = BorderStyle.FixedSingle;

                Label lblHead8 = new Label();
                pnlHeader.Controls.Add(lblHead8);
                lblHead8.Left = (int)((mod * 90 + 441) * ScaleFactor); lblHead8.Top = 34;
                lblHead8.Width = (int)(36 * ScaleFactor); lblHead8.Height = 16;
                lblHead8.Font = new Font(lblHead1.Font.FontFamily, fontSize, FontStyle.Regular);
                lblHead8.Text = Language.TranslateString(dbLang, "Bit");
                lblHead8.TextAlign = ContentAlignment.MiddleCenter;

                Label lblHead9 = new Label();   // init
                pnlHeader.Controls.Add(lblHead9);
                lblHead9.Left = (int)((mod * 90 + 484) * ScaleFactor); lblHead9.Top = 34;
                lblHead9.Width = (int)(27 * ScaleFactor) + 4; lblHead9.Height = 16;
                lblHead9.Font = new Font(lblHead1.Font.FontFamily, fontSize, FontStyle.Regular);
                lblHead9.Text = Language.TranslateString(dbLang, "Init");
            }

        }

        /// <summary>
        /// Marks in Function.CbitUsed every cbit stored in any row, including op code 200 rows that
        /// LoadData skips. It must run after LoadData, because LoadData creates a new FunctionClass
        /// and that replaces the array.
        /// </summary>
        private void FillInCbitUsed()
        {
            // search database to find the cbits they are used, go through function in formula
            OleDbCommand dbCommand = new OleDbCommand();
            string cmdString = "SELECT [Module 1 Cbit #], [Module 2 Cbit #], [Module 3 Cbit #], [Module 4 Cbit #], [Module 5 Cbit #], [Module 6 Cbit #], [Module 7 Cbit #], [Module 8 Cbit #], [Module 9 Cbit #], [Module 10 Cbit #], [Module 11 Cbit #], [Module 12 Cbit #], [Module 13 Cbit #], [Module 14 Cbit #], [Module 15 Cbit #], [Module 16 Cbit #] FROM Functions";
            OleDbDataReader dbReader = MilanexDB.OpenQuery(dbCommand, cmdString);

            while (dbReader.Read())
            {
                for (short mod = 0; mod < 16; mod++)
                {
                    try
                    {
                        short bit;
                        // G1 stores a per-module bit, which is flattened into one index as mod ×
                        // 16 + b. For example, the third module (mod 2) with bit 5 gives 37, the
                        // same formula BitX_LostFocus uses. A stored 0 stays 0.
                        if (Config.G1CBW)
                        {
                            // g1 cbus special config use mod and bit
                            short b = (short)MilanexDB.GetInt(dbReader, mod);
                            if (b == 0)
                                bit = 0;
                            else
                                bit = (short)(mod * 16 + b);
                        }
                        else
                            // g2 cbus use just the global cbit
                            bit = dbReader.GetInt16(mod);

                        // Any read that throws, such as a null column, is caught and leaves the
                        // array unchanged. A G2 value of 0 marks index 0.
                        Function.CbitUsed[bit] = true;
                    }
                    catch
					{
						// must have null data
					}
                }
            }
            dbReader.Close();

        }

        /// <summary>
        /// Reader columns are: 0 name, 1 compatible, 2 hold, 3 op code, 4 show, then module m's
        /// cbit at 5 + 2m and its init at 6 + 2m, then 37 function number and 38 AllFormulas.
        /// Module columns are one lower than the matching panel control indexes.
        /// </summary>
        private void LoadData()
        {
            int number, op;
	        int init;
            string cmdString;
            OleDbCommand dbCommand = new OleDbCommand();

            // open the database, skip functions with op code 200
            cmdString = "SELECT [Function Name], [Compatible], [Hold Code], [Op Code], [Show in Formula], " +
                "[Module 1 Cbit #], [Init 1], [Module 2 Cbit #], [Init 2], [Module 3 Cbit #], [Init 3], " +
                "[Module 4 Cbit #], [Init 4], [Module 5 Cbit #], [Init 5], [Module 6 Cbit #], [Init 6], " +
                "[Module 7 Cbit #], [Init 7], [Module 8 Cbit #], [Init 8], [Module 9 Cbit #], [Init 9], " +
                "[Module 10 Cbit #], [Init 10], [Module 11 Cbit #], [Init 11], [Module 12 Cbit #], [Init 12], " +
                "[Module 13 Cbit #], [Init 13], [Module 14 Cbit #], [Init 14], [Module 15 Cbit #], [Init 15], " +
                "[Module 16 Cbit #], [Init 16], [Function Number], [AllFormulas]" +
                " FROM Functions ORDER BY [Function Number]";

            OleDbDataReader dbReader = MilanexDB.OpenQuery(dbCommand, cmdString);

            // Built once per load, after the compatibility arrays are filled and ScaleFactor is
            // known, because AddNewPanel reads both.
            Function = new FunctionClass(pnlFunctions, this);
            FuncCount = 0;
            while (dbReader.Read())
            {
                number = MilanexDB.GetInt(dbReader, 37);
                op = MilanexDB.GetInt(dbReader, 3);
                // Rows with op code 200 are never shown. SaveChanges only visits panels, so those
                // rows are never updated or deleted from this form.
                if (op != 200)
                {
                    Function.AddNewPanel(number, false);
                    try
                    {
                        // A null name throws and is caught, which leaves the box empty.
                        Function[FuncCount].Controls[0].Text = dbReader.GetString(0);
                    }
                    catch
					{
						// must have null
					}
                    Function[FuncCount].Controls[1].Text = OpCode.CodeFromValue((byte)op);
                    MyCheckBox chkBox = (MyCheckBox)Function[FuncCount].Controls[3];
                    try
                    {
                        chkBox.Checked = dbReader.GetBoolean(2);
                    }
                    catch
					{
						// must have null
					}
                    chkBox = (MyCheckBox)Function[FuncCount].Controls[4];
                    try
                    {
                        chkBox.Checked = dbReader.GetBoolean(4);
                    }
                    catch
					{
						// must have null
					}
                    chkBox = (MyCheckBox)Function[FuncCount].Controls[5];
                    try
                    {
                        chkBox.Checked = dbReader.GetBoolean(38);
                    }
                    catch
					{
						// must have null
					}
                    // Taking the stored value modulo 3 keeps the lookup inside the three-entry
                    // array. For example, a stored 4 shows "+".
                    Function[FuncCount].Controls[2].Text = CompatText[MilanexDB.GetInt(dbReader, 1) % 3];
                    for (int mod = 0; mod < Config.hconfig.NumOfModules; mod++)
                    {
                        // A nonzero cbit is shown and counted toward the module's limit of 16. Its
                        // value becomes OriginalValue, which BitX_LostFocus compares against to
                        // release or recount the bit later.
                        int bit = MilanexDB.GetInt(dbReader, mod * 2 + 5);
                        NumericTextBox txtBit = (NumericTextBox)Function[FuncCount].Controls[mod * 2 + 6];
                        if (bit != 0)
                        {
                            Function[FuncCount].Controls[mod * 2 + 6].Text = bit.ToString();
                            Function.ModuleBitCount[mod]++;
                            txtBit.OriginalValue = bit;
                        }
                        else
                        {
                            Function.SetBitBackground(txtBit, false);
                            txtBit.OriginalValue = 0;
                        }
                        // A missing or unreadable init byte becomes -1, which leaves the init box
                        // empty and grays it as unassigned.
                        try
                        {
                            init = dbReader.GetByte(mod * 2 + 6);
                        }
                        catch
                        {
                            init = -1;
                        }
                        if (init >= 0)
                        {
                            Function[FuncCount].Controls[mod * 2 + 7].Text = InitCode.CodeFromValue((byte)init);
                        }
                        else
                            // make field gray (unassigned) instead of beige (assigned)
                            Function.SetInitBackground((ListTextBox)Function[FuncCount].Controls[mod * 2 + 7], false);
                    } // for
                    // Filling the controls above fires their change handlers, which set Change.
                    // Clearing it here means only later user edits count as changes.
                    Function.ClearChangedFlag(FuncCount);
                    FuncCount++;
                } // op code 200 check
            }  // read
            dbReader.Close();

        }  // loaddata


        private void SaveChanges()
        {
            // save changes to the database
            int i; // looping
            int number;
            int hold, show, all;
            string cmdString, bitdata, initdata;
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dbReader;

            string[] FuncName = new string[1];
            object[] FuncValue = new object[1];

            FuncName[0] = "@fname";

            // all should be assigned
            for (int index = 0; index < Function.Count; index++)
            {
                number = Function.GetFunctionNumber(index);
                if (Function.DataDeleted(index))
                {
                    // Removes the function row, then every cbits link row that refers to that
                    // function number.
                    MilanexDB.ExecuteQuery("DELETE FROM Functions WHERE ([Function Number]=" +
                                    number.ToString() + ");");
                    // delete the cbit links too
                    MilanexDB.ExecuteQuery("DELETE DISTINCTROW cbits.* FROM cbits WHERE (((cbits.[Function Number])= " +
                            number.ToString() + "));");
                }
                else
                {
                    if (Function.DataAdded(index))
                    {
                        // get the data
                        ListTextBox txtCompat = (ListTextBox)Function[index].Controls[frmFunctions.txtCompat];
                        ListTextBox txtOpCode = (ListTextBox)Function[index].Controls[txtOp];
                        MyCheckBox chkHold = (MyCheckBox)Function[index].Controls[frmFunctions.chkHold];
                        MyCheckBox chkShow = (MyCheckBox)Function[index].Controls[frmFunctions.chkShow];
                        MyCheckBox chkAll = (MyCheckBox)Function[index].Controls[frmFunctions.chkAll];
                        if (chkHold.Checked)
                            hold = 1;
                        else
                            hold = 0;
                        if (chkShow.Checked)
                            show = 1;
                        else
                            show = 0;
                        if (chkAll.Checked)
                            all = 1;
                        else
                            all = 0;
                        FuncValue[0] = Function[index].Controls[txtName].Text; //function name

                        // build insert statement to add the row
                        cmdString =
                            "INSERT INTO Functions ([Function Name], [Compatible], [Hold Code], [Op Code], [Show in Formula], ";

                        // Only the configured modules' columns are named, so the columns of higher
                        // modules receive their table defaults.
                        for (i = 0; i < Config.hconfig.NumOfModules; i++)
                        {
                            cmdString += "[Module " + (i+1).ToString() + " Cbit #], [Init " + (i+1).ToString() + "], ";
                        }
                        cmdString += "[Function Number], [AllFormulas]) VALUES (@fname, " +

                        // values
                        txtCompat.NumericValue.ToString() + ", " + hold.ToString() + ", " + txtOpCode.NumericValue.ToString() + ", " +
                        show.ToString() + ", ";

                        for (i = 0; i < Config.hconfig.NumOfModules; i++)
                        {
                            // look at cbit assignment to bit
                            NumericTextBox txt = (NumericTextBox)Function[index].Controls[txtBit1 + i * 2];
                            // A zero bit writes NULL for both the cbit and its init code, so any
                            // init code picked for an empty bit is dropped.
                            if (txt.NumericValue == 0)
                            {
                                bitdata = "NULL";
                                initdata = "NULL";
                            }
                            else
                            {
                                bitdata = txt.NumericValue.ToString();
                                ListTextBox init = (ListTextBox)Function[index].Controls[txtInit1 + i * 2];
                                initdata = init.NumericValue.ToString();
                            }
                            cmdString += bitdata + ", " + initdata + ", ";
                        }
                        cmdString += number.ToString() + ", " + all.ToString() + ");";
                        MilanexDB.ExecuteQuery(cmdString, FuncName, FuncValue);
                        // need to add an instance in the cbits links table for every formula
                        dbReader = MilanexDB.OpenQuery(dbCommand, "SELECT [formula number] FROM Formulas");
                        while (dbReader.Read())
                        {
                            // build insert statement to add the row
                            MilanexDB.ExecuteQuery(("INSERT INTO cbits ([formula number], [function number]) VALUES (" +
                                MilanexDB.GetInt(dbReader, 0).ToString() + ", " + number.ToString() + ");"));
                        }
                        dbReader.Close();
                    } // if matches a new one
                    else if (Function.DataChanged(index))
                    {
                        // get the data
                        ListTextBox txtCompat = (ListTextBox)Function[index].Controls[frmFunctions.txtCompat];
                        ListTextBox txtOpCode = (ListTextBox)Function[index].Controls[txtOp];
                        MyCheckBox chkHold = (MyCheckBox)Function[index].Controls[frmFunctions.chkHold];
                        MyCheckBox chkShow = (MyCheckBox)Function[index].Controls[frmFunctions.chkShow];
                        MyCheckBox chkAll = (MyCheckBox)Function[index].Controls[frmFunctions.chkAll];
                        if (chkHold.Checked)
                            hold = 1;
                        else
                            hold = 0;
                        if (chkShow.Checked)
                            show = 1;
                        else
                            show = 0;
                        if (chkAll.Checked)
                            all = 1;
                        else
                            all = 0;
                        FuncValue[0] = Function[index].Controls[txtName].Text; //function name
                        // build insert statement to update the row
                        cmdString = "UPDATE Functions SET [Function Name] = @fname, [Compatible] = " +
                        txtCompat.NumericValue.ToString() + ", [Hold Code] = " + hold.ToString() + ", [Op Code] = " +
                        txtOpCode.NumericValue.ToString() + ", [Show in Formula] = " + show.ToString() + ", ";

                        // The UPDATE sets only the configured modules' columns, so the columns of
                        // higher modules keep their stored values.
                        for (i = 0; i < Config.hconfig.NumOfModules; i++)
                        {
                            NumericTextBox txt = (NumericTextBox)Function[index].Controls[txtBit1 + i * 2];
                            if (txt.NumericValue == 0)
                            {
                                bitdata = "NULL";
                                initdata = "NULL";
                            }
                            else
                            {
                                bitdata = txt.NumericValue.ToString();
                                ListTextBox txtInit = (ListTextBox)Function[index].Controls[txtInit1 + i * 2];
                                initdata = txtInit.NumericValue.ToString();
                            }
                            cmdString += "[Module " + (i+1).ToString() + " Cbit #]=" +
                            bitdata + ", [Init " + (i+1).ToString() + "]=" + initdata + ", ";
                        }
                        cmdString += "[Function Number]=" + number.ToString() + ", [AllFormulas]=" + all.ToString() +
                            " WHERE ([Function Number]=" + number.ToString() + ");";
                        // Rewrites every listed column of the row, whichever control was edited.
                        // The Change flag is not cleared afterwards.
                        MilanexDB.ExecuteQuery(cmdString, FuncName, FuncValue);

                    } // if changed

                }  // else
            } // for
        } // save changes


        /// <summary>
        /// Index 0 is None (" ", 0), index 1 Forward ("+", 1) and index 2 Backward ("-", 2). The
        /// ListTextBox maps the selected symbol back to the saved value through these arrays.
        /// </summary>
        private void FillInCompatibilityText()
        {
            CompatibilityOptions = new string[3];
            CompatText = new string[3];
            CompatValues = new int[3];
            CompatibilityOptions[0] = "None";
            CompatibilityOptions[1] = "Forward";
            CompatibilityOptions[2] = "Backward";
            CompatText[0] = " ";
            CompatText[1] = "+";
            CompatText[2] = "-";
            CompatValues[0] = 0;
            CompatValues[1] = 1;
            CompatValues[2] = 2;

        }

        /// <summary>
        /// The order matters: screen scaling is set first, then the compatibility arrays, the
        /// header, LoadData and finally FillInCbitUsed, each relying on the one before it. Layout
        /// is suspended for the whole build.
        /// </summary>
        private void frmFunctions_Load(object sender, EventArgs e)
        {
            int tmpWidth;
            OleDbCommand dbCommand = new OleDbCommand();
            Cursor.Current = Cursors.WaitCursor;
            // check to see if small screen resolution (16:9 vs 4:3) and scale widths to fit if necessary
            SuspendLayout();
            MilanexDB.OpenDB();
            SmallScreen = false; ScaleFactor = 1;
            // If the designed height does not fit the screen, the form, list panel and buttons are
            // shrunk and every column width is reduced to 0.75.
            if (Screen.PrimaryScreen.Bounds.Height < Height)
            {
                Height = Screen.PrimaryScreen.Bounds.Height - 20;
                pnlFunctions.Height = Height - 185;
                pnlButtons.Top = Height - 95;
                SmallScreen = true; ScaleFactor = 0.75;
            }
            // adjust width for number of i/o modules and comms (scale accordingly)
            tmpWidth = (int)((Config.hconfig.NumOfModules * 90 + 474) * ScaleFactor);
            // Width comes from the module count. For example, 4 modules at scale 1 give 4 × 90 +
            // 474 = 834, so the form would be 862 wide and is raised to 1000.
            pnlFunctions.Width = tmpWidth;
            pnlHeader.Width = tmpWidth;
            this.Width = tmpWidth + 28; // 16 + 12
            if (Width < 1000)	// keep it at least wide enough for the buttons (4X 146 wide + 3X 12 space)
                Width = 1000;
            // If the width still does not fit, the form is clipped to the screen and the scale
            // drops to 0.75. The width itself is not recomputed from the smaller scale.
            if (Screen.PrimaryScreen.Bounds.Width < Width)
            {
                Width = Screen.PrimaryScreen.Bounds.Width - 10;
                pnlFunctions.Width = Width - 15;
                pnlHeader.Width = Width - 15;
                SmallScreen = true; ScaleFactor = 0.75;
            }
            FillInCompatibilityText();
            CreateHeader();
            LoadData();
            FillInCbitUsed();
            CenterToScreen();
            ResumeLayout();
            Language.TranslateButton(cmdAdd, Language.CommandButtons.Add);
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdDelete, Language.CommandButtons.Delete);
            Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
            Language.TranslateButton(cmdPrint, Language.CommandButtons.Print);
            cmdUnused.Text = Language.TranslateString(null, cmdUnused.Text);
            Text = Language.ConfigMenu[(int)Language.ConfigMenuItems.Functions];

            // get a new sequence of function numbers
            OleDbDataReader dbReader = MilanexDB.OpenQuery(dbCommand, "SELECT MAX([Function Number]) FROM Functions");
            // The next function number is the stored maximum plus one, or 256 when no row is read.
            // Any value above 255 makes cmdAdd_Click search for a free number.
            if (dbReader.Read())
                NextFuncNum = MilanexDB.GetInt(dbReader, 0) + 1;
            else
                NextFuncNum = 256;
            dbReader.Close();
            // The unused-cbit view is hidden for G1.
            if (Config.G1CBW)
            {
                cmdUnused.Enabled = false;
                cmdUnused.Visible = false;
            }
            // Read-only users cannot add, delete or save. Cancel then skips the change check and
            // simply closes.
            if (Security.Rights.ReadOnly)
            {
                cmdAdd.Enabled = false;
                cmdDelete.Enabled = false;
                cmdExit.Enabled = false;
            }
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Saves and closes the database before the cbit table is built. The table is built twice
        /// with half-second pauses, then the pulse-flow data (if enabled), the module configuration
        /// and the static cbit data are sent, and a log entry is written.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // save the data in the database
            SaveChanges();
            MilanexDB.CloseDB();

            System.Threading.Thread.Sleep(500);

            // build info about which cbits are used
            Cbits.CreateCbitTable();
            System.Threading.Thread.Sleep(500);
            Cbits.CreateCbitTable();

            // resends the config info to the drivers
            if (Config.PulseFlow != 0)
            {
                PulseFlowInfo.FillInPulseFlowInfo();
                PulseFlowInfo.ReadModValveData();
            }
            Config.SendModuleConfig();
            Cbits.SendStaticCbitData();

            LogFile Log = new LogFile();
            Log.Write("Function Page Save");
            Cursor.Current = Cursors.Default;
            Close();
        }

        /// <summary>
        /// The change check runs only for users who can edit. Yes on the warning closes without
        /// saving, and No keeps the form open.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            int i; bool Changes = false;
            if (!Security.Rights.ReadOnly)
            {
                // see if anything was changed, delete, added
                for (i = 0; i < Function.Count; i++)
                    if (Function.DataChanged(i) || Function.DataDeleted(i) || Function.DataAdded(i))
                        Changes = true;
            }
            if (Changes)
            {
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Function Page", MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                {
                    MilanexDB.CloseDB();
                    Close();
                }
            }
            else
            {
                MilanexDB.CloseDB();
                Close();
            }
        }

        /// <summary>
        /// Normally takes NextFuncNum and moves it on by one. For example, 12 is used and the next
        /// call gets 13. NextFuncNum is advanced even when the search below finds no free number.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            int newnum;
            int i;
            NextFuncNum = (newnum = NextFuncNum) + 1; // assign a temp variable and go ahead and clear it out
            // Past 255, the lowest number not held by any panel is taken as the gap.
            // For example, numbers 1, 2, 4 give 3. Panels added since load count too, whatever
            // their order.
            if (newnum > 255)
            {
                // number was already taken (we reset the sequence because of delete, etc)
                // find out what numbers below 255 are unused (last check function num is this->last list entry)
                for (newnum = 1; newnum <= 255; newnum++)
                {
                    // Scans every panel, including rows marked deleted and rows added but not
                    // saved. Reaching Count means no panel holds newnum.
                    for (i = 0; i < (Function.Count) && Function.GetFunctionNumber(i) != newnum; i++) ;
                    if (i == Function.Count)
                        break;
                }
                // found a gap or came to the end of the list
            }
            // If every number from 1 to 255 is held, the search loop ends at 256 and no panel is
            // added.
            if (newnum > 255)
                MessageBox.Show("Cannot have more than 255 functions");
            else
            {
                if (Function.Count > 0)
                    Function[0].Controls[txtName].Focus();
                // The new panel is flagged Add and shows gray bit and init boxes. Giving its name
                // box focus fires aPanel_Enter, which points DeleteIndex at the new row.
                Function.AddNewPanel(newnum, true);
                Function[Function.Count - 1].Controls[txtName].Focus();
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            string FuncName;
            // With no rows there is nothing to delete, and indexing DeleteIndex would throw.
            if (Function.Count == 0)
                return;
            int FuncNumber = Function.GetFunctionNumber(DeleteIndex);
            // Function numbers 0 and 1 can never be deleted from this form. Delete only marks the
            // panel; the row is removed when changes are saved.
            if (FuncNumber != 0 && FuncNumber != 1)
            {
                FuncName = Function[DeleteIndex].Controls[txtName].Text;
                // ask for verification
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.Delete) + " " + FuncName
                    + "\n" + Language.MessageText(Language.MessageNum.AreYouSure), "Function Page", MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                    Function.Delete(DeleteIndex);
            }
        }

        private void cmdUnused_Click(object sender, EventArgs e)
        {
            // Passes the live CbitUsed array, which includes edits made since load that have not
            // been saved.
            frmUnusedCbits frm = new frmUnusedCbits(Function.CbitUsed);
            frm.Show();
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // TopMost is turned off before the print view opens, and it is not turned back on.
            TopMost = false;
            PrintCbits PrintFunc = new PrintCbits(pnlFunctions);
            PrintFunc.ShowIt();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when one was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a large screen. frmFunctions_Load then resizes the form and panels
        /// to the screen and the module count.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdExit = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.pnlFunctions = new System.Windows.Forms.Panel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.cmdUnused = new System.Windows.Forms.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmdExit.Location = new System.Drawing.Point(705, 9);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(125, 46);
            this.cmdExit.TabIndex = 1;
            this.cmdExit.Text = "Save && E&xit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmdCancel.Location = new System.Drawing.Point(846, 9);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(125, 46);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmdAdd.Location = new System.Drawing.Point(7, 7);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(146, 48);
            this.cmdAdd.TabIndex = 19;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmdDelete.Location = new System.Drawing.Point(173, 7);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(133, 48);
            this.cmdDelete.TabIndex = 20;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.AutoScroll = true;
            this.pnlFunctions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFunctions.Location = new System.Drawing.Point(12, 81);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(1880, 726);
            this.pnlFunctions.TabIndex = 21;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(12, 30);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1879, 51);
            this.pnlHeader.TabIndex = 22;
            // 
            // cmdUnused
            // 
            this.cmdUnused.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmdUnused.Location = new System.Drawing.Point(332, 7);
            this.cmdUnused.Name = "cmdUnused";
            this.cmdUnused.Size = new System.Drawing.Size(133, 48);
            this.cmdUnused.TabIndex = 23;
            this.cmdUnused.Text = "Unused Cbits";
            this.cmdUnused.UseVisualStyleBackColor = true;
            this.cmdUnused.Click += new System.EventHandler(this.cmdUnused_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.cmdPrint);
            this.pnlButtons.Controls.Add(this.cmdUnused);
            this.pnlButtons.Controls.Add(this.cmdDelete);
            this.pnlButtons.Controls.Add(this.cmdAdd);
            this.pnlButtons.Controls.Add(this.cmdCancel);
            this.pnlButtons.Controls.Add(this.cmdExit);
            this.pnlButtons.Location = new System.Drawing.Point(12, 813);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(984, 65);
            this.pnlButtons.TabIndex = 24;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmdPrint.Location = new System.Drawing.Point(486, 7);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(133, 46);
            this.cmdPrint.TabIndex = 24;
            this.cmdPrint.Text = "&Print";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // frmFunctions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(1864, 874);
            this.ControlBox = false;
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlFunctions);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Location = new System.Drawing.Point(726, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFunctions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Functions";
            this.Load += new System.EventHandler(this.frmFunctions_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

}

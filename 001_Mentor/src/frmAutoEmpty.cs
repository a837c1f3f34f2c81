/*
 * Edits the rows of the AutoTable database table, where each row holds a last storage class, a
 * module 1 class, a purge/empty action and a pocket count. On load the form opens the database and
 * builds an AutoEmptyClass, which loads the translated purge/empty names and the class list. It
 * then adds header labels and one row panel for each table record. Edits, new rows and deletions
 * only set flags in each row panel's Tag object until Save & Exit, which turns those flags into
 * DELETE, INSERT or UPDATE statements. The row that Delete acts on is the one whose panel last had
 * focus, recorded in pnlAutoEmpty.Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using Mentor.Properties;

namespace Mentor
{
    public partial class frmAutoEmpty : Form
    {
        /// <summary>
        /// Row collection for the form, created in frmAutoEmpty_Load; it is null before the form
        /// loads.
        /// </summary>
        public AutoEmptyClass AutoEmpty;

        public frmAutoEmpty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds four bold column captions whose Left positions (1, 241, 479, 597) sit near the
        /// column offsets used for the boxes in AddNewPanel (0, 240, 480, 590), so the captions
        /// line up with the row controls.
        /// </summary>
        private void FillInHeader()
        {
            OleDbConnection LanguageDB = Language.OpenLanguageDB();
            Label lab = new Label();
            pnlHeader.Controls.Add(lab);
            lab.Left = 1;
            lab.Top = 17;
            lab.Width = 240;
            lab.Height = 16;
            lab.Font = new Font(lab.Font.FontFamily, 9.75f, FontStyle.Bold);
            lab.Text = Language.TranslateString(LanguageDB, "Last Storage");
            lab = new Label();
            pnlHeader.Controls.Add(lab);
            lab.Left = 241;
            lab.Top = 17;
            lab.Width = 240;
            lab.Height = 16;
            lab.Font = new Font(lab.Font.FontFamily, 9.75f, FontStyle.Bold);
            lab.Text = Language.TranslateString(LanguageDB, "Module") + " 1";
            lab = new Label();
            pnlHeader.Controls.Add(lab);
            lab.Left = 479;
            lab.Top = 17;
            lab.Width = 120;
            lab.Height = 16;
            lab.Font = new Font(lab.Font.FontFamily, 9.75f, FontStyle.Bold);
            lab.Text = Language.TranslateString(LanguageDB, "Empty / Purge");
            lab = new Label();
            pnlHeader.Controls.Add(lab);
            lab.Left = 597;
            lab.Top = 17;
            lab.Width = 100;
            lab.Height = 16;
            lab.Font = new Font(lab.Font.FontFamily, 9.75f, FontStyle.Bold);
            lab.Text = Language.TranslateString(LanguageDB, "Pockets");
            LanguageDB.Close();
        }

        /// <summary>
        /// Adds one row panel per AutoTable record, passing columns 0 to 4 as last storage, module
        /// 1, purge/empty, pockets and ID. This is the same column order that SaveData uses in its
        /// INSERT. NewAdd is false so loaded rows are never re-inserted on save.
        /// </summary>
        private void FillInData(clsMilanexDB MilanexDB)
        {
            OleDbDataReader data;
            OleDbCommand LogCommand = new OleDbCommand();

            data = MilanexDB.OpenQuery(LogCommand, "SELECT * FROM AutoTable");
            while (data.Read())
            {
                AutoEmpty.AddNewPanel(MilanexDB.GetInt(data, 0), MilanexDB.GetInt(data, 1), MilanexDB.GetInt(data, 2),
                    MilanexDB.GetInt(data, 3), MilanexDB.GetInt(data, 4), false);
            }
            data.Close();
        }

        /// <summary>
        /// Writes every flagged row using its own database connection. Delete takes precedence over
        /// add, and add over change. A new row also gets Change set as soon as the user types in
        /// it, so that order keeps it from being sent as an UPDATE.
        /// </summary>
        private void SaveData()
        {
            int i, ID;
            string SQLCommand;
            OleDbDataReader data;
            OleDbCommand sqlcom = new OleDbCommand();
            ListTextBox lastStorageList, modList, EmptyList;
            NumericTextBox pockets;
            clsMilanexDB MilanexDB = new clsMilanexDB();

            MilanexDB.OpenDB();

            for (i = 0; i < AutoEmpty.Count; i++)
            {
                ID = AutoEmpty.GetID(i);
                // Child indexes 0 to 3 follow the order in which AddNewPanel adds the controls to
                // each row panel.
                lastStorageList = (ListTextBox)AutoEmpty[i].Controls[0];
                modList = (ListTextBox)AutoEmpty[i].Controls[1];
                EmptyList = (ListTextBox)AutoEmpty[i].Controls[2];
                pockets = (NumericTextBox)AutoEmpty[i].Controls[3];

                if (AutoEmpty.DataDeleted(i))
                {
                    // ID -1 marks a row created with New and never saved, so there is no record to
                    // delete.
                    if (ID != -1)
                    {
                        SQLCommand = "DELETE FROM AutoTable WHERE([ID]=" + ID.ToString() + ");";
                        MilanexDB.ExecuteQuery(SQLCommand);
                    }
                }
                else
                {
                    if (AutoEmpty.DataAdded(i))
                    {
                        // The new ID is one above the current maximum, for example 7 gives 8. Each
                        // added row runs this query after the previous INSERT, so two new rows get
                        // consecutive IDs.
                        data = MilanexDB.OpenQuery(sqlcom, "SELECT MAX([ID]) FROM AutoTable");
                        if (data.Read())
                            ID = MilanexDB.GetInt(data, 0) + 1;
                        else
                            ID = 0;
                        data.Close();
                        // Values follow the table's column order with ID last, the same order
                        // FillInData reads them in.
                        SQLCommand = "INSERT INTO AutoTable VALUES(" + lastStorageList.NumericValue + ", "
                             + modList.NumericValue + ", " + EmptyList.NumericValue + ", " + pockets.NumericValue
                             + ", " + ID + ");";
                        MilanexDB.ExecuteQuery(SQLCommand);
                    }
                    else
                    {
                        if (AutoEmpty.DataChanged(i))
                        {
                            SQLCommand = "UPDATE AutoTable SET [Last Storage]=" + lastStorageList.NumericValue
                                + ", [Module 1]=" + modList.NumericValue
                                + ", [PurgeEmpty]=" + EmptyList.NumericValue
                                + ", [Pockets]=" + pockets.NumericValue
                                + " WHERE ([ID]=" + ID.ToString() + ");";
                            MilanexDB.ExecuteQuery(SQLCommand);
                        }
                    }
                }
            }
            MilanexDB.CloseDB();
        }

        /// <summary>
        /// Opens the database only long enough to load the class list and the rows. Layout is
        /// suspended while the panels are built.
        /// </summary>
        private void frmAutoEmpty_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.SuspendLayout();

            clsMilanexDB MilanexDB = new clsMilanexDB();
            MilanexDB.OpenDB();

            // Must run before FillInData, because AddNewPanel uses the class and purge/empty lists
            // that this constructor loads.
            AutoEmpty = new AutoEmptyClass(pnlAutoEmpty, this, MilanexDB);

            FillInHeader();
            FillInData(MilanexDB);

            MilanexDB.CloseDB();

            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdExit, Language.CommandButtons.SaveAndExit);
            Language.TranslateButton(cmdNew, Language.CommandButtons.New);
            Language.TranslateButton(cmdDelete, Language.CommandButtons.Delete);
            Text = Language.ProgramMenu[(int)Language.ProgramMenuItems.AutoEmpty];

            this.ResumeLayout();

            // In read-only mode only Cancel stays usable, so nothing can be saved.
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
        /// Asks before closing only when some row has an add, change or delete flag. In read-only
        /// mode the check is skipped and the form closes at once. Answering Yes closes the form and
        /// drops the unsaved flags.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            int i;
            bool changed = false;

            if (!Security.Rights.ReadOnly)
                for (i = 0; i < AutoEmpty.Count; i++)
                    if ((AutoEmpty.DataChanged(i)) || (AutoEmpty.DataDeleted(i)) || (AutoEmpty.DataAdded(i)))
                        changed = true;

            if (changed)
            {
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "Automatic Purge/Empty",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                    Close();
            }
            else
                Close();
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            if (AutoEmpty.Count > 0)
                AutoEmpty[0].Controls[0].Focus();
            // A new row starts with all values 0, ID -1 and the Add flag set. Focusing its first
            // box raises the panel's Enter event, which makes it the row Delete will act on.
            AutoEmpty.AddNewPanel(0, 0, 0, 0, -1, true);
            AutoEmpty[AutoEmpty.Count - 1].Controls[0].Focus();
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // The tag stays null until some row panel has received focus.
            if (pnlAutoEmpty.Tag == null)
                return;
            int index = (int)pnlAutoEmpty.Tag;
            AutoEmpty.Delete(index);
        }

        /// <summary>
        /// A CollectionBase of row panels shown inside the host panel. Each row panel's Tag holds
        /// its AutoEmptyStruct state, and each child box's Tag holds the row's index in the list.
        /// </summary>
        public class AutoEmptyClass : System.Collections.CollectionBase
        {
            /// <summary>
            /// Per-row state. index is the row's position in the collection, and ID is the table
            /// key, or -1 for a row not yet saved. Add, Change and Delete are the flags SaveData
            /// and cmdCancel_Click read.
            /// </summary>
            public class AutoEmptyStruct
            {
                public int index;
                public int ID;
                public bool Add;
                public bool Change;
                public bool Delete;
            }

            private readonly Panel HostPanel;
            private readonly frmAutoEmpty HostForm;
            private string[] ClassList;
            private int[] ClassNums;
            private string[] PurgeEmptyList;
            private int[] PurgeEmptyNum;
            private int NumberOfClassItems;

            public AutoEmptyClass(Panel host, frmAutoEmpty hostfrm, clsMilanexDB MilanexDB)
            {
                HostPanel = host;
                HostForm = hostfrm;
                FillInLists(MilanexDB);
            }

            /// <summary>
            /// The purge/empty value stored in the table is the position in PurgeEmptyList, so
            /// PurgeEmptyNum is simply 0 to 5. The class names and numbers, and how many there are,
            /// come from the database.
            /// </summary>
            private void FillInLists(clsMilanexDB MilanexDB)
            {
                OleDbConnection LanguageDB = Language.OpenLanguageDB();
                PurgeEmptyList = new string[6];
                PurgeEmptyNum = new int[6];
                PurgeEmptyList[0] = Language.TranslateString(LanguageDB, "Purge");
                PurgeEmptyList[1] = Language.TranslateString(LanguageDB, "Empty");
                PurgeEmptyList[2] = Language.TranslateString(LanguageDB, "Alt PF Purge");
                PurgeEmptyList[3] = Language.TranslateString(LanguageDB, "User Empty 1");
                PurgeEmptyList[4] = Language.TranslateString(LanguageDB, "User Empty 2");
                PurgeEmptyList[5] = Language.TranslateString(LanguageDB, "User Empty 3");
                for (int i = 0; i < 6; i++)
                    PurgeEmptyNum[i] = i;

                NumberOfClassItems = MilanexDB.FillInClassList(ref ClassList, ref ClassNums);
                LanguageDB.Close();
            }

            /// <summary>
            /// Linear search for the class numbered index. If several entries match, the last one
            /// wins. Returns an empty string when no class has that number, so the box shows blank.
            /// </summary>
            private string GetClassName(int index)
            {
                string ret = "";

                for (int i = 0; i < NumberOfClassItems; i++)
                {
                    if (index == ClassNums[i])
                        ret = ClassList[i];
                }
                return ret;
            }

            /// <summary>
            /// Reads the row index from the edited box's Tag and sets that row's Change flag.
            /// AddNewPanel sets each box's initial Text before attaching this handler, so filling a
            /// row does not mark it as changed.
            /// </summary>
            private void Data_TextChanged(object sender, EventArgs e)
            {
                int index;
                Control obj = (Control)sender;
                index = (int)obj.Tag;
                AutoEmptyStruct aes = (AutoEmptyStruct)this[index].Tag;
                aes.Change = true;
            }

            public Panel AddNewPanel(int LastStorage, int Mod1, int PurgeEmpty, int Pockets, int ID, bool NewAdd)
            {
                Panel npan = new Panel();
                List.Add(npan);
                npan.BorderStyle = BorderStyle.FixedSingle;
                HostPanel.Controls.Add(npan);
                npan.Width = HostPanel.Width - 20;
                npan.Height = 30;
                // Rows are stacked 30 pixels apart, so the third row sits at Top 60. Deleting a
                // row only disables it, so later rows keep their positions.
                npan.Top = (Count - 1) * 30;
                npan.Left = 1;

                AutoEmptyStruct aes = new AutoEmptyStruct();
                aes.Change = false;
                aes.Delete = false;
                aes.Add = NewAdd;
                // Stored so aPanel_Enter can tell the host panel which row is selected. It equals
                // the panel's position in List because the panel was just appended.
                aes.index = Count - 1;
                aes.ID = ID;
                npan.Tag = aes;

                npan.BackColor = System.Drawing.Color.DarkGray;
                npan.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                npan.AutoSize = false;
                npan.Name = "MultPanel";
                npan.Enter += new EventHandler(aPanel_Enter);

                ListTextBox lastSToB = new ListTextBox();
                npan.Controls.Add(lastSToB);
                lastSToB.Width = 240;
                lastSToB.Height = 26;
                lastSToB.Top = 1;
                lastSToB.Left = 0;
                // Row index that Data_TextChanged uses to find this row's panel.
                lastSToB.Tag = Count - 1;
                lastSToB.BackColor = System.Drawing.Color.Beige;
                lastSToB.Font = new Font(lastSToB.Font.FontFamily, 12f, lastSToB.Font.Style);
                lastSToB.List = ClassList;
                lastSToB.DisplayedText = ClassList;
                lastSToB.TextSameAsList = true;
                lastSToB.ReturnedValues = ClassNums;
                lastSToB.NumberOfItems = NumberOfClassItems;
                lastSToB.Text = GetClassName(LastStorage);
                lastSToB.TextChanged += new EventHandler(Data_TextChanged);

                ListTextBox aClass = new ListTextBox();
                npan.Controls.Add(aClass);
                aClass.Width = 240;
                aClass.Height = 26;
                aClass.Top = 1;
                aClass.Left = 240;
                aClass.Tag = Count - 1;
                aClass.BackColor = System.Drawing.Color.Beige;
                aClass.Font = new Font(aClass.Font.FontFamily, 12f, aClass.Font.Style);
                aClass.List = ClassList;
                aClass.DisplayedText = ClassList;
                aClass.TextSameAsList = true;
                aClass.ReturnedValues = ClassNums;
                aClass.NumberOfItems = NumberOfClassItems;
                aClass.Text = GetClassName(Mod1);
                aClass.TextChanged += new EventHandler(Data_TextChanged);

                ListTextBox PurgeEmptyTextBox = new ListTextBox();
                npan.Controls.Add(PurgeEmptyTextBox);
                PurgeEmptyTextBox.Width = 110;
                PurgeEmptyTextBox.Height = 26;
                PurgeEmptyTextBox.Top = 1;
                PurgeEmptyTextBox.Left = 480;
                PurgeEmptyTextBox.Tag = Count - 1;
                PurgeEmptyTextBox.BackColor = System.Drawing.Color.Beige;
                PurgeEmptyTextBox.Font = new Font(PurgeEmptyTextBox.Font.FontFamily, 12f,
                    PurgeEmptyTextBox.Font.Style);
                PurgeEmptyTextBox.List = PurgeEmptyList;
                PurgeEmptyTextBox.DisplayedText = PurgeEmptyList;
                PurgeEmptyTextBox.TextSameAsList = true;
                PurgeEmptyTextBox.ReturnedValues = PurgeEmptyNum;
                PurgeEmptyTextBox.NumberOfItems = 6;
                // Uses the stored purge/empty value directly as an array index, so it must be 0 to
                // 5 or this line throws.
                PurgeEmptyTextBox.Text = PurgeEmptyList[PurgeEmpty];
                PurgeEmptyTextBox.TextChanged += new EventHandler(Data_TextChanged);

                NumericTextBox aPockets = new NumericTextBox();
                npan.Controls.Add(aPockets);
                aPockets.Width = 100;
                aPockets.Height = 26;
                aPockets.Top = 1;
                aPockets.Left = 590;
                aPockets.Tag = Count - 1;
                // Pocket count is limited to the configured number of modules.
                aPockets.MaximumValue = Config.hconfig.NumOfModules;
                aPockets.BackColor = System.Drawing.Color.Beige;
                aPockets.Font = new Font(aPockets.Font.FontFamily, 12f, aPockets.Font.Style);
                aPockets.TextAlign = HorizontalAlignment.Center;
                aPockets.Text = Pockets.ToString();
                aPockets.TextChanged += new EventHandler(Data_TextChanged);

                return npan;
            }

            /// <summary>
            /// Records the focused row's index in the host panel's Tag for cmdDelete_Click.
            /// </summary>
            private void aPanel_Enter(object sender, EventArgs e)
            {
                Panel p = (Panel)sender;
                AutoEmptyStruct aes = (AutoEmptyStruct)p.Tag;
                HostPanel.Tag = aes.index;
            }

            public Panel this[int Index]
            {
                get
                {
                    return (Panel)List[Index];
                }
            }

            /// <summary>
            /// Removes the last row panel from both the host panel and the list at once, without
            /// setting any flag, so SaveData never sees that row.
            /// </summary>
            public void Remove()
            {
                if (Count > 0)
                {
                    HostPanel.Controls.Remove(this[Count - 1]);
                    List.RemoveAt(Count - 1);
                }
            }

            public bool DataAdded(int index)
            {
                AutoEmptyStruct aes = (AutoEmptyStruct)this[index].Tag;
                return aes.Add;
            }

            public bool DataChanged(int index)
            {
                AutoEmptyStruct aes = (AutoEmptyStruct)this[index].Tag;
                return aes.Change;
            }

            public bool DataDeleted(int index)
            {
                AutoEmptyStruct aes = (AutoEmptyStruct)this[index].Tag;
                return aes.Delete;
            }

            public void ClearChangedFlag(int index)
            {
                AutoEmptyStruct aes = (AutoEmptyStruct)this[index].Tag;
                aes.Change = false;
            }

            public int GetID(int index)
            {
                AutoEmptyStruct aes = (AutoEmptyStruct)this[index].Tag;
                return aes.ID;
            }

            /// <summary>
            /// Only marks the row for deletion and greys it out. The panel stays in the list so
            /// later rows keep their indexes and Tags, and disabling it stops further edits and
            /// focus.
            /// </summary>
            public void Delete(int index)
            {
                AutoEmptyStruct aes = (AutoEmptyStruct)this[index].Tag;
                aes.Delete = true;
                this[index].BackgroundImage = Resources.hash;
                this[index].Enabled = false;
            }
        }
    }
}

/*
 * Shows one database table as an editable grid inside a user control, with a header row of column
 * labels and one bordered row panel per record. Fill reads the table's schema and rows through OLE
 * DB, FillHeader sizes the column labels, and RecordClass builds each row panel with controls
 * whose widths follow those labels. Edits are tracked per row and written back with INSERT, UPDATE
 * or DELETE keyed on the first primary key column, mostly when a row panel loses focus. The data
 * panel's Tag holds the index of the row last entered, which the Delete button and form closing
 * use. Printing walks the row panels page by page, keeping page and record counters in fields
 * between PrintPage calls.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;

namespace Mentor
{
    /// <summary>
    /// User control that edits one table; set OleDatabaseConnection and DataTable before calling
    /// Fill, which builds every row.
    /// </summary>
    public class DataTableEditor: UserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fixed pixel width of the header label, and so of the text box, for every column that is
        /// not numeric or boolean.
        /// </summary>
        const int TextBoxWidth = 300;
        /// <summary>
        /// Minimum pixel width for Int16, Int32, Byte and Boolean columns; a longer translated
        /// heading widens the column instead.
        /// </summary>
        const int NumberBoxWidth = 50;

        /// <summary>
        /// Table name used both as the DataSet table name and in the SELECT, INSERT, UPDATE and
        /// DELETE text.
        /// </summary>
        private string Table;

        private OleDbConnection DBConn;
        /// <summary>
        /// Holds the table loaded by Fill, whose Columns and PrimaryKey drive the layout and the
        /// key used for saves.
        /// </summary>
        private DataSet dSet;
        private OleDbDataAdapter adapter;
        /// <summary>
        /// Column collection of the loaded table; its order matches the header labels and the
        /// controls in each row panel.
        /// </summary>
        private DataColumnCollection Cols;
        /// <summary>
        /// Row panels for the current table; null until Fill succeeds, which the Add and Print
        /// handlers check.
        /// </summary>
        private RecordClass Records;

        // True if the defined table is valid
        private bool GoodTable = false;

        // Print page number
        private int PageNum;

        /// <summary>
        /// Index of the next record to print; reset on page 1 and advanced across PrintPage calls
        /// so each page continues where the last one stopped.
        /// </summary>
        private int RecordCount;

        /// <summary>
        /// Scrolling host for row panels; its Tag holds the index of the row last entered, or -1
        /// when none is selected.
        /// </summary>
        private Panel pnlData;
        /// <summary>
        /// Holds one label per column; the labels' widths set the widths of the matching controls
        /// in every row.
        /// </summary>
        private Panel pnlHeader;
        private Button cmdAdd;
        private Button cmdDelete;
        private Button cmdPrint;

        /// <summary>
        /// Keeps the row panels in list order, so a panel's list index equals the index stored in
        /// its Tag info and in each of its controls' Tags, and writes each panel's values back to
        /// the table.
        /// </summary>
        public class RecordClass: CollectionBase
        {
            private readonly System.Windows.Forms.Panel HostPanel;
            private readonly DataColumnCollection columns;
            private DataSet dSet;
            private string tbl;
            private OleDbConnection dbConn;
            /// <summary>
            /// Ordinal of the first primary key column, or -1 when the table has none; with -1 rows
            /// can still be inserted but are never updated or deleted in the database.
            /// </summary>
            private int keyColumn;

            /// <summary>
            /// Per-row state kept in each panel's Tag; as a class it is shared by reference, so
            /// flags set through any handler change the stored object.
            /// </summary>
            public class RecordInfoStruct
            {
                public int index;      // PANEL Number (Q1 - n)
                /// <summary>
                /// Set by any edit; cleared once an UPDATE has been built.
                /// </summary>
                public bool Change;
                public bool Delete;
                /// <summary>
                /// True for a row made by the Add button until its INSERT has been built.
                /// </summary>
                public bool Add;
                /// <summary>
                /// Empty for a new row; refreshed after each successful write so the next UPDATE or
                /// DELETE matches the stored row.
                /// </summary>
                public string Key;     // Key column value as stored in the table
            };

            /// <summary>
            /// Reads the column list and primary key from the already loaded DataSet table;
            /// FillSchema in Fill is what supplies the primary key, otherwise keys is empty and
            /// keyColumn becomes -1.
            /// </summary>
            public RecordClass(Panel host, DataSet set, OleDbConnection conn, string TableName)
            {
                HostPanel = host;
                dSet = set;
                tbl = TableName;
                columns = dSet.Tables[tbl].Columns;
                dbConn = conn;
                DataColumn[] keys = dSet.Tables[tbl].PrimaryKey;
                
                if (keys.Length > 0) keyColumn = columns[keys[0].ColumnName].Ordinal;
                else keyColumn = -1;
            }

            /// <summary>
            /// Marks the row as changed on every keystroke; the write happens later, when the row
            /// panel loses focus.
            /// </summary>
            private void Data_TextChanged(object sender, System.EventArgs e)
            {
                int index;
                Control Data = (Control)sender;

                // Each control's Tag holds its row index, set when the panel was built.
                index = (int)Data.Tag;
                RecordInfoStruct info;
                info = (RecordInfoStruct)this[index].Tag;
                info.Change = true;
            }

            /// <summary>
            /// A checkbox change is saved at once rather than waiting for the panel to lose focus.
            /// </summary>
            private void Data_CheckedChanged(object sender, System.EventArgs e)
            {
                int index;
                Control Data = (Control)sender;

                index = (int)Data.Tag;
                RecordInfoStruct info;
                info = (RecordInfoStruct)this[index].Tag;
                info.Change = true;

                // Parent is the row panel, so rInfo is the same object fetched through the index
                // above.
                Panel p = (Panel)Data.Parent;
                RecordInfoStruct rInfo = (RecordInfoStruct)p.Tag;

                SaveData(p, rInfo);
            }

            /// <summary>
            /// Builds one row panel at the bottom of the list and one control per column, placed to
            /// line up under the header labels; with NewAdd false it fills the controls from the
            /// reader's current row, with NewAdd true it leaves them empty and rdr may be null.
            /// </summary>
            public Panel AddNewPanel(bool NewAdd, Panel HeaderPanel, OleDbDataReader rdr)
            {
                int i;
                int pos;
                int Width;

                Panel aPanel = new Panel();
                // Added to the list before anything reads Count, so Count - 1 is this panel's
                // index from here on.
                List.Add(aPanel);
                aPanel.BorderStyle = BorderStyle.FixedSingle;
                HostPanel.Controls.Add(aPanel);
                aPanel.Width = HostPanel.Width - 20;
                aPanel.Height = 30;
                // Rows are stacked 30 pixels apart: the third panel (Count 3) goes at Top 60.
                aPanel.Top = (Count - 1) * 30;
                aPanel.Left = 0;

                RecordInfoStruct info = new RecordInfoStruct();
                info.Change = false;
                info.Delete = false;
                info.Add = NewAdd;
                info.index = Count - 1;
                aPanel.Tag = info;
                aPanel.BackColor = Color.White;
                aPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                aPanel.AutoSize = false;
                aPanel.Name = "RecordPanel";
                aPanel.Enter += new EventHandler(aPanel_Enter);
                aPanel.Leave += new EventHandler(aPanel_Leave);

                pos = 1;
                for (i = 0; i < columns.Count; i++)
                {
                    // Header labels were added in column order, so label i gives the width for
                    // column i.
                    Width = HeaderPanel.Controls[i].Width;

                    if (columns[i].DataType == Type.GetType("System.Int16") ||
                         columns[i].DataType == Type.GetType("System.Int32") ||
                          columns[i].DataType == Type.GetType("System.Byte"))
                    {
                        NumericTextBox Data = new NumericTextBox();

                        aPanel.Controls.Add(Data);
                        Data.Width = Width;
                        Data.Height = 26;
                        Data.Top = 1;
                        Data.Left = pos;
                        // Row index lets the change handlers find this panel's info.
                        Data.Tag = Count - 1;
                        Data.Font = new Font(Data.Font.FontFamily, 12, Data.Font.Style);

                        // Update the screen with the data from DB
                        int colValue = 0;
                        // Limit for new rows; existing rows get a limit from the column type
                        // below.
                        Data.MaximumValue = 9999;
                        if (NewAdd) Data.Text = "";
                        else
                        {
                            if (columns[i].DataType == Type.GetType("System.Int16"))
                            {
                                try
                                {
                                    // A NULL or unreadable value throws here and is ignored,
                                    // leaving colValue 0 so the box shows 0.
                                    colValue = rdr.GetInt16(i);
                                }
                                catch { }
                                Data.MaximumValue = 65535;
                            }
                            else if (columns[i].DataType == Type.GetType("System.Int32"))
                            {
                                try
                                {
                                    colValue = rdr.GetInt32(i);
                                }
                                catch { }
                                Data.MaximumValue = Int32.MaxValue;
                            }
                            else if (columns[i].DataType == Type.GetType("System.Byte"))
                            {
                                try
                                {
                                    colValue = rdr.GetByte(i);
                                }
                                catch { }
                                Data.MaximumValue = 255;
                            }

                            Data.Text = colValue.ToString();
                        }
                        Data.TextAlign = HorizontalAlignment.Center;

                        Data.TextChanged += Data_TextChanged;
                    }
                    else if (columns[i].DataType == Type.GetType("System.Boolean"))
                    {
                        const int CheckBoxWidth = 25;

                        MyCheckBox Data = new MyCheckBox();

                        aPanel.Controls.Add(Data);
                        Data.Width = CheckBoxWidth;
                        Data.Height = CheckBoxWidth;
                        Data.Top = 2;
                        // Centres the 25-pixel box in its column: at pos 1 with width 50 it lands
                        // at 1 + 25 / 2 = 13 with integer division.
                        Data.Left = pos + (Width - CheckBoxWidth) / 2;
                        Data.Tag = Count - 1;
                        Data.NoText = true;

                        // Update the screen with the data from DB
                        bool state = false;
                        if (NewAdd) Data.Checked = false;
                        else
                        {
                            try
                            {
                                // A NULL value throws here and leaves the box unchecked.
                                state = rdr.GetBoolean(i);
                            }
                            catch { }
                            Data.Checked = state;
                        }

                        Data.CheckedChanged += new MyCheckBox.CheckChangedEventHandler(Data_CheckedChanged);
                    }
                    else
                    {
                        AlphaNumericTextBox Data = new AlphaNumericTextBox();
                        aPanel.Controls.Add(Data);
                        Data.Width = Width;
                        Data.Height = 26;
                        Data.Top = 1;
                        Data.Left = pos;
                        Data.Tag = Count - 1;
                        Data.Font = new Font(Data.Font.FontFamily, 12, Data.Font.Style);

                        // Update the screen with the data from DB
                        if (NewAdd) Data.Text = "";
                        else
                        {
                            try
                            {
                                // NULL shows as an empty field; other values show as their text.
                                Data.Text = rdr.IsDBNull(i) ? "" : Convert.ToString(rdr.GetValue(i));
                            }
                            catch { Data.Text = ""; }
                        }
                        Data.TextAlign = HorizontalAlignment.Left;

                        Data.TextChanged += Data_TextChanged;

                        if (Config.CurrentLanguage == Language.Languages.Chinese)
                        {
                            Data.DisableAlphaNumericPad = true;
                            Data.ImeMode = ImeMode.On;    // Patch to enter CHINESE characters in a textbox
                        }
                    }

                    // Next column starts one pixel past this one: widths 50 and 300 from pos 1
                    // give starts at 1, 52 and 353.
                    pos += Width + 1;
                }

                // Controls were added in column order, so control keyColumn holds the key text;
                // for a new row this is empty.
                if (keyColumn != -1) info.Key = aPanel.Controls[keyColumn].Text;
                aPanel.Width = HeaderPanel.Width;
                return aPanel;
            }

            /// <summary>
            /// Writes one row only if it is new or changed: a new row gets an INSERT of every
            /// column, a changed row an UPDATE matched on the key value last saved. Read-only users
            /// write nothing.
            /// </summary>
            private void SaveData(Panel p, RecordInfoStruct r)
            {
                int i;
                string s;
                string c;
                string delim;

                if (Security.Rights.ReadOnly) return;

                if (r.Add || r.Change)
                {
                    OleDbCommand command = dbConn.CreateCommand();
                    bool adding = r.Add;

                    if (r.Add)
                    {
                        // With three columns this builds INSERT INTO table VALUES (@param0,
                        // @param1, @param2); with values supplied in column order.
                        command.CommandText = "INSERT INTO " + tbl + " VALUES (";

                        for (i = 0; i < columns.Count; i++)
                        {
                            c = "@param" + i.ToString();

                            if (i == columns.Count - 1) delim = "";
                            else delim = ", ";

                            command.CommandText = command.CommandText + c + delim;
                        }

                        command.CommandText += ");";

                        // Values are added in column order to match the placeholders, as OLE DB
                        // binds parameters by position; a checkbox gives a boolean, empty text
                        // gives DBNull and any other text is passed as a string.
                        for (i = 0; i < columns.Count; i++)
                        {
                            if (p.Controls[i].GetType() == typeof(MyCheckBox))
                            {
                                MyCheckBox mChk = (MyCheckBox)p.Controls[i];
                                if (mChk.Checked) command.Parameters.AddWithValue("@param" + i.ToString(), true);
                                else command.Parameters.AddWithValue("@param" + i.ToString(), false);
                            }
                            else
                            {
                                // update database with EMPTY table to NULL data in database field
                                if (p.Controls[i].Text == "") command.Parameters.AddWithValue("@param" + i.ToString(), DBNull.Value);
                                else command.Parameters.AddWithValue("@param" + i.ToString(), p.Controls[i].Text);
                            }
                        }

                        // Flags are cleared before the command runs, whatever its outcome.
                        r.Add = r.Change = false;
                    }
                    else if (r.Change && keyColumn != -1)
                    {
                        command.CommandText = "UPDATE " + tbl + " SET ";

                        for (i = 0; i < columns.Count; i++)
                        {
                            c = "@param" + i.ToString();

                            if (i == columns.Count - 1) delim = "";
                            else delim = ", ";

                            // With columns A and B and key A this builds UPDATE table SET
                            // [A]=@param0, [B]=@param1 WHERE [A]=@key;
                            command.CommandText = command.CommandText + "[" + columns[i].ColumnName + "]=";
                            command.CommandText = command.CommandText + c + delim;
                        }

                        command.CommandText = command.CommandText + " WHERE [" + columns[keyColumn].ColumnName + "]=@key;";

                        for (i = 0; i < columns.Count; i++)
                        {
                            if (p.Controls[i].GetType() == typeof(MyCheckBox))
                            {
                                MyCheckBox mChk = (MyCheckBox)p.Controls[i];
                                if (mChk.Checked) command.Parameters.AddWithValue("@param" + i.ToString(), true);
                                else command.Parameters.AddWithValue("@param" + i.ToString(), false);
                            }
                            else
                            {
                                // update database with EMPTY table to NULL data in database field
                                if (p.Controls[i].Text == "") command.Parameters.AddWithValue("@param" + i.ToString(), DBNull.Value);
                                else command.Parameters.AddWithValue("@param" + i.ToString(), p.Controls[i].Text);
                            }
                        }

                        // Key goes last to match the WHERE placeholder's position; it holds the
                        // value from load or the last save, so an edit to the key column still
                        // finds the old row.
                        command.Parameters.AddWithValue("@key", r.Key);

                        r.Change = false;
                    }

                    // Runs only when a command was built: an insert, or an update on a table with
                    // a key.
                    if ((adding) || (keyColumn != -1))
                    {
                        try
                        {
                            command.ExecuteNonQuery();
                            // Stores the key as now saved so the next UPDATE or DELETE matches the
                            // new value.
                            if (keyColumn != -1) r.Key = p.Controls[keyColumn].Text;
                        }
                        catch (Exception ee)
                        {
                            MessageBox.Show(ee.Message + "\n\n" + tbl + " was not updated");
                        }
                    }
                }
            }

            /// <summary>
            /// Leaving a row panel is the main save point for text edits.
            /// </summary>
            private void aPanel_Leave(object sender, EventArgs e)
            {
                Panel p = (Panel)sender;
                RecordInfoStruct r = (RecordInfoStruct)p.Tag;

                SaveData(p, r);
            }

            private void aPanel_Enter(object sender, EventArgs e)
            {
                Panel p = (Panel)sender;
                RecordInfoStruct r = (RecordInfoStruct)p.Tag;

                // Records which row is current, for the Delete button and form closing.
                HostPanel.Tag = r.index;
            }

            /// <summary>
            /// Returns the row panel at a list position; an index outside the list throws.
            /// </summary>
            public Panel this[int Index]
            {
                get
                {
                    return (Panel)List[Index];
                }
            }

            /// <summary>
            /// Removes the last row panel from both the screen and the list; nothing is written to
            /// the database.
            /// </summary>
            public void Remove()
            {
                if (Count > 0)
                {
                    HostPanel.Controls.Remove(this[Count - 1]);
                    List.RemoveAt(Count - 1);
                }
            }

            /// <summary>
            /// Deletes the row's record by its key value, then disables the panel; the panel stays
            /// in the list, so the row indices held in the other panels' Tags keep matching list
            /// positions.
            /// </summary>
            public void Delete(int index)
            {
                // Only delete from the database when there is a primary key
                if (keyColumn != -1)
                {
                    OleDbCommand command;
                    RecordInfoStruct rInfo = (RecordInfoStruct)this[index].Tag;

                    rInfo.Delete = true;

                    command = dbConn.CreateCommand();

                    command.CommandText = "DELETE FROM " + tbl + " WHERE [" + columns[keyColumn].ColumnName + "]=@key;";
                    command.Parameters.AddWithValue("@key", rInfo.Key);

                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ee)
                    {
                        MessageBox.Show(ee.Message + "\n\nRecord not Deleted");
                    }

                    // Clears the current row so a second Delete click does nothing until another
                    // row is entered.
                    HostPanel.Tag = -1;
                }

                // Disable the Panel to indicate to the user it is deleted
                this[index].Enabled = false;
            }

            /// <summary>
            /// Saves the given row if it holds pending changes; -1, meaning no row entered, is
            /// skipped.
            /// </summary>
            public void Close(int index)
            {
                if (index != -1)
                {
                    Panel p = this[index];
                    RecordInfoStruct r = (RecordInfoStruct)p.Tag;

                    SaveData(p, r);
                }
            }
        };

        public DataTableEditor()
        {
            InitializeComponent();
        }

        // Print the defined line of data to the printer
        private void PrintText(string text, Font prnFont, float LineNum, float Position, PrintPageEventArgs e)
        {
            // Draws text Position units right of the left margin, on line LineNum counted in
            // heights of prnFont from the top margin.
            float lMargin = e.MarginBounds.Left;
            float tMargin = e.MarginBounds.Top;

            e.Graphics.DrawString(text, prnFont,
                 Brushes.Black, lMargin + Position, tMargin + LineNum * prnFont.GetHeight(e.Graphics), new StringFormat());
        }

        /// <summary>
        /// Same placement as PrintText with no horizontal offset.
        /// </summary>
        private void PrintLine(string line, Font prnFont, float LineNum, PrintPageEventArgs e)
        {
            float lMargin = e.MarginBounds.Left;
            float tMargin = e.MarginBounds.Top;

            e.Graphics.DrawString(line, prnFont,
                 Brushes.Black, lMargin, tMargin + LineNum * prnFont.GetHeight(e.Graphics), new StringFormat());
        }

        // Print The page number
        private void PrintPageNum(int page, PrintPageEventArgs e)
        {
            // Places the page number four times its own width in from the right page edge and four
            // line heights below the top edge, outside the margin area used for the table.
            string s = page.ToString();
            Font prnFont = new Font("Arial", 8, FontStyle.Regular);

            e.Graphics.DrawString(s, prnFont, Brushes.Black, e.PageBounds.Right - TextRenderer.MeasureText(s, prnFont).Width * 4,
                (e.PageBounds.Top + prnFont.GetHeight(e.Graphics) * 4), new StringFormat());
        }

        /// <summary>
        /// Sizes the data panel and buttons from the control's height, leaving 100 pixels below the
        /// rows for the buttons, and starts with no row selected.
        /// </summary>
        private void DataTableEditor_Load(object sender, EventArgs e)
        {
            // Fill loads into this DataSet; if Fill runs before Load, dSet is null, the load
            // throws and GoodTable stays false.
            dSet = new DataSet();

            pnlData.Height = this.Height - 100;
            cmdAdd.Top = this.Height - 50;
            cmdDelete.Top = this.Height - 50;
            cmdPrint.Top = this.Height - 50;
            pnlData.Tag = -1;

            // Check for closing form
            FindForm().FormClosing += new FormClosingEventHandler(DataTableEditor_FormClosing);

            Language.TranslateButton(cmdAdd, Language.CommandButtons.Add);
            Language.TranslateButton(cmdDelete, Language.CommandButtons.Delete);
            Language.TranslateButton(cmdPrint, Language.CommandButtons.Print);

            // Read-only users without full rights cannot add or delete rows; SaveData separately
            // refuses writes for read-only users.
            if(Security.Rights.ReadOnly && !Security.Rights.All)
            {
                cmdAdd.Enabled = false;
                cmdDelete.Enabled = false;
            }
           
        }

        /// <summary>
        /// Saves the row last entered when the form closes; any exception, such as when Fill never
        /// built Records, is ignored.
        /// </summary>
        private void DataTableEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Records.Close((int)pnlData.Tag);
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Builds one label per column with the translated column name, measuring the text with
        /// AutoSize before fixing the width: a numeric or boolean column whose heading measures 80
        /// pixels gets 80, one measuring 30 gets 50, and text columns always get 300.
        /// </summary>
        private void FillHeader()
        {
            int i;
            int p;
            int tWidth;     // Total panel width
            // Opened for the translations on each call and closed at the end.
            OleDbConnection lDBConn = Language.OpenLanguageDB();

            tWidth = 1;
            for (i = 0; i < Cols.Count; i++)
            {
                Label hLabel = new Label();
                pnlHeader.Controls.Add(hLabel);
                hLabel.BorderStyle = BorderStyle.FixedSingle;
                hLabel.AutoSize = true;
                hLabel.Top = 1;
                hLabel.Left = tWidth;
                hLabel.Tag = i;
                hLabel.Font = new Font(hLabel.Font.FontFamily, 12, FontStyle.Bold);
                hLabel.Text = Language.TranslateString(lDBConn, Cols[i].ColumnName) + " ";
                hLabel.TextAlign = ContentAlignment.MiddleLeft;
                p = hLabel.Width;
                hLabel.AutoSize = false;

                if (Cols[i].DataType == Type.GetType("System.Int16") || Cols[i].DataType == Type.GetType("System.Int32") ||
                    Cols[i].DataType == Type.GetType("System.Byte") || Cols[i].DataType == Type.GetType("System.Boolean"))
                {
                    if(p > NumberBoxWidth) hLabel.Width = p;
                    else hLabel.Width = NumberBoxWidth;
                }
                else hLabel.Width = TextBoxWidth;

                hLabel.Height = 26;

                // Running total of label widths plus a 2-pixel gap each, starting at 1.
                tWidth += hLabel.Width + 2;
            }

            p = tWidth;
            if (p > this.Width-40) p = this.Width-40;   // Allow for Scrollbar
            pnlHeader.Width = p;

            lDBConn.Close();
        }
        
        /// <summary>
        /// Loads the table named by DataTable over OleDatabaseConnection: the adapter fills the
        /// DataSet and its schema, then the same SELECT runs again as a reader to build one row
        /// panel per record. If either property is null nothing loads; a failed load leaves
        /// GoodTable false and builds no rows.
        /// </summary>
        public void Fill()
        {
            GoodTable = false;
            if (DBConn != null && Table != null)
            {
                OleDbDataReader reader;
                // pull all of the data out
                OleDbCommand MyOleDbCommand = new OleDbCommand("SELECT * FROM " + Table + " ORDER BY 1", DBConn);

                try
                {
                    adapter = new OleDbDataAdapter(MyOleDbCommand);
                    OleDbCommandBuilder cb = new OleDbCommandBuilder(adapter);
                    cb.QuotePrefix = "[";
                    cb.QuoteSuffix = "]";
                    adapter.Fill(dSet, Table);
                    // FillSchema supplies the column types and primary key that RecordClass uses.
                    adapter.FillSchema(dSet.Tables[Table], SchemaType.Mapped);
                    Cols = dSet.Tables[Table].Columns;
                    GoodTable = true;
                }
                catch
                {
                    GoodTable = false;
                }

                // Fill the data until EOF
                if (GoodTable)
                {
                    // Setup colummns
                    reader = MyOleDbCommand.ExecuteReader();

                    // Records is replaced by each successful Fill.
                    Records = new RecordClass(pnlData, dSet, DBConn, Table);

                    // Fill the header for Column names
                    FillHeader();
                    // The extra 25 pixels leave room for the data panel's vertical scrollbar.
                    pnlData.Width = pnlHeader.Width + 25;

                    // Fill the data. 1 Panel per Record
                    while (reader.Read())
                    {
                        // The header must already exist, because each row takes its control widths
                        // from the header labels.
                        Records.AddNewPanel(false, pnlHeader, reader);
                    }

                    reader.Close();
                }
            }
        }

        // Print one page
        private void pDoc_PrintPage(System.Object sender, PrintPageEventArgs e)
        {
            // Called by the print document once per page; PageNum and RecordCount carry over
            // between calls.
            float Lines = 0;
            int line = 0;
            float lMargin = e.MarginBounds.Left;
            float tMargin = e.MarginBounds.Top;
            Font prnFont = new Font("Courier New", 10, FontStyle.Regular);
            Font prnFontB = new Font("Courier New", 10, FontStyle.Bold);
            float lineHeight;
            string s;
            int i;
            int position = 0;

            lineHeight = prnFont.GetHeight(e.Graphics);     // Height of the line
            Lines = e.MarginBounds.Height / lineHeight;     // Number of data lines that will fit on the page

            line = 0;
            position = 0;

            // Print the page number
            PrintPageNum(PageNum, e);
            if (PageNum == 1)
            {
                // Print the table name and the print date
                PrintLine(Table, prnFontB, line++, e);
                PrintLine(System.DateTime.Now.ToString(), prnFont, line++, e);
                line++;

                RecordCount = 0;
            }

            // Print the column names
            for (i = 0; i < Cols.Count; i++)
            {
                // Print the Column Name
                s = pnlHeader.Controls[i].Text;
                // Each heading is placed at the summed widths of the earlier header labels, the
                // same offsets the records use.
                PrintText(s, prnFontB, line, position, e);

                position += pnlHeader.Controls[i].Width;
            }
            // Leaves one blank line between the headings and the data.
            line+=2;

            // While lines left on page then print the data
            while ((line < Lines) && (RecordCount < Records.Count))
            {
                position = 0;

                // Print the record's columns
                for (i = 0; i < Cols.Count; i++)
                {
                    // Print the Data
                    s = Records[RecordCount].Controls[i].Text;
                    // Prints each control's Text as shown on screen, including edits not yet
                    // saved.
                    PrintText(s, prnFont, line, position, e);

                    position += pnlHeader.Controls[i].Width;
                }

                line ++;
                RecordCount ++;
            }

            PageNum ++;

            // Stopping because the page filled asks for another page; stopping because the records
            // ran out ends the job and resets PageNum so the next print starts at page 1.
            if (line >= Lines)  e.HasMorePages = true;      // Ask for next page
            else
            {
                e.HasMorePages = false;
                PageNum = 1;
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.pnlData = new System.Windows.Forms.Panel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pnlData
            // 
            this.pnlData.AutoScroll = true;
            this.pnlData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlData.Location = new System.Drawing.Point(3, 32);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(381, 300);
            this.pnlData.TabIndex = 0;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(3, 4);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(381, 28);
            this.pnlHeader.TabIndex = 1;
            // 
            // cmdAdd
            // 
            this.cmdAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Location = new System.Drawing.Point(14, 350);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(95, 39);
            this.cmdAdd.TabIndex = 2;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.Location = new System.Drawing.Point(127, 350);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(95, 39);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.Location = new System.Drawing.Point(278, 350);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(95, 39);
            this.cmdPrint.TabIndex = 4;
            this.cmdPrint.Text = "Print";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // DataTableEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlData);
            this.Name = "DataTableEditor";
            this.Size = new System.Drawing.Size(388, 396);
            this.Load += new System.EventHandler(this.DataTableEditor_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Name of the table to load; must be set before Fill.
        /// </summary>
        public string DataTable
        {
            get { return Table; }
            set { Table = value; }
        }
        #endregion
       
        /// <summary>
        /// Connection used for loading and for every save; the reader and the save commands need it
        /// open.
        /// </summary>
        public OleDbConnection OleDatabaseConnection
        {
            set { DBConn = value; }
            get { return DBConn; }
        }

        /// <summary>
        /// Adds an empty row panel; its INSERT is sent when that row loses focus.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {

            if (Records == null) return;
            if (Records.Count > 0) Records[0].Controls[0].Focus();      // Force the 1st panel focus so the edit box does not capture the key board
            // A null reader is allowed because a new row reads nothing.
            Records.AddNewPanel(true, pnlHeader, null);
            // Focusing the new row's first control fires its panel's Enter, making it the current
            // row.
            Records[Records.Count - 1].Controls[0].Focus();
        }

        /// <summary>
        /// Deletes the row last entered; -1 means none is selected.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            int rec = (int)pnlData.Tag;
            if (rec != -1) Records.Delete(rec);

        }

        /// <summary>
        /// Opens a preview of the printed grid; PageNum is reset here, and the print handler resets
        /// it again after the last page.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            if (Records == null) return;
            frmPrintPreview p;
            PrintDocument pDoc = new PrintDocument();
            pDoc.PrintPage += new PrintPageEventHandler(pDoc_PrintPage);

            p = new frmPrintPreview(pDoc);
            PageNum = 1;

            // The preview is modeless in Config.MildataMode and modal otherwise.
            if (Config.MildataMode) p.Show();
            else p.ShowDialog();
        }

        public void Close()
        {

        }

    }
}

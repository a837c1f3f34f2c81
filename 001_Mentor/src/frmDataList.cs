/*
 * A modal picker dialog that lists records of one kind (formulas, customers, goods, operators or
 * templates) from the database and hands the chosen number back through the static Selection
 * field. The constructor stores the kind and the starting number. On Load, FillInList reads number
 * and name pairs, or, when UnusedOnly is nonzero, FillInUnusedList lists the formula numbers from
 * 0 to 999 that are not yet taken. Either fill leaves index at the row to preselect. UnusedOnly
 * and Prompt must be set before the form loads.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Mentor
{
    public class frmDataList : Form
    {
        public enum ListType { FormulaList, CustomerList, GoodsList, OperatorList, TemplateList};

        /// <summary>
        /// Static, so every instance shares it. It carries the starting number in and the result
        /// out, and Cancel sets it to -1. Pressing Select with no row highlighted leaves it
        /// unchanged.
        /// </summary>
        public static int Selection;
        /// <summary>
        /// Read only by Load and Select; any nonzero value switches to the unused-number list.
        /// </summary>
        public int UnusedOnly = 0;
        public string Prompt;


        ListType ltype;
        /// <summary>
        /// In the full list, entry i holds the number shown on listbox row i, because the row text
        /// also contains the name.
        /// </summary>
        private ArrayList ItemNum = new ArrayList(); // Store item number for <Selection> option
        int LastItem;
        /// <summary>
        /// Shared between the fill methods and Load: it holds the row to preselect, and inside
        /// FillInUnusedList it holds the next number expected.
        /// </summary>
        int index = 0;

        private Button cmdCancel;
        private Button cmdSelect;
        private Label lblPrompt;
        private ListBox lstDataList;
        private System.ComponentModel.IContainer components = null;

        public frmDataList(ListType Type, int InitialSelection)
        {
            Selection = InitialSelection;	
            ltype = Type;

            InitializeComponent();

        }

        #region Create the list

        void FillInUnusedList()
        {

            OleDbCommand myCommand = new OleDbCommand();
            OleDbDataReader myReader;
            int i;
            string mySQL;

            clsMilanexDB MilanexDB = new clsMilanexDB();
            MilanexDB.OpenDB();


            // Templates are stored from 1000 upward and are shown minus 1000, so both kinds map
            // onto 0..999.
            if (ltype == ListType.TemplateList)
                mySQL = "SELECT [Formula Number] FROM Formulas WHERE [Formula Number]>999 ORDER BY [Formula Number];";
            else
                mySQL = "SELECT [Formula Number] FROM Formulas WHERE [Formula Number]<1000 ORDER BY [Formula Number];";

            myReader = MilanexDB.OpenQuery(myCommand, mySQL);
            index = 0;

            while (myReader.Read())
            {
                LastItem = myReader.GetInt32(0);
                if (ltype == ListType.TemplateList)
                    LastItem -= 1000;
                // Any gap before this number is added as unused. For example, stored numbers 0, 1
                // and 4 move index 0→1→2; at 4 the loop adds 2 and 3, sets index to 4, then
                // advances it to 5.
                if (LastItem != index)
                {
                    for (i = index; i < LastItem; i++)
                        lstDataList.Items.Add(i.ToString());
                    index = LastItem;
                }
                index++;
            }
            // Every number above the last stored one, up to 999, is unused.
            for (i = index; i < 1000; i++)
                lstDataList.Items.Add(i.ToString());
            // Reset so Load preselects the first row of the unused list.
            index = 0;
            myReader.Close();
            MilanexDB.CloseDB();
        }

        void FillInList()
        {

            OleDbCommand myCommand = new OleDbCommand();
            OleDbDataReader myReader;
            string mySQL, str;

            clsMilanexDB MilanexDB = new clsMilanexDB();
            MilanexDB.OpenDB();

            switch (ltype)
            {
                case ListType.FormulaList:
                    mySQL = "SELECT [Formula Number], [Formula Name] FROM Formulas WHERE [Formula Number]<1000 ORDER BY [Formula Number];";
                    break;

                case ListType.CustomerList:
                    mySQL = "SELECT [Number], [Name] FROM Customers ORDER BY [Number];";
                    break;

                case ListType.GoodsList:
                    mySQL = "SELECT [Goods Code], [Name] FROM Goods ORDER BY [Goods Code];";
                    break;

                case ListType.OperatorList:
                    mySQL = "SELECT [Number], [Name] FROM Employee ORDER BY [Number];";
                    break;

                case ListType.TemplateList:
                    mySQL = "SELECT [Formula Number], [Formula Name] FROM Formulas WHERE [Formula Number]>999 ORDER BY [Formula Number];";
                    break;

                default:
                    mySQL = "";
                    break;
            }

            myReader = MilanexDB.OpenQuery(myCommand, mySQL);
            // -1 means no row chosen yet; it stays -1 if every number is below Selection, and then
            // no row is selected.
            index = -1;
            while (myReader.Read())
            {
                LastItem = MilanexDB.GetInt(myReader, 0);

                if (ltype == ListType.TemplateList)
                    LastItem -= 1000;

                // A name that cannot be read as a string is shown as empty, and the row is still
                // kept.
                try
                {
                    str = myReader.GetString(1);
                }
                catch
                {
                    str = "";
                }

                ItemNum.Add(LastItem);  // Add item to list array so array index = listbox index
                lstDataList.Items.Add(LastItem + "  " + str);

                // Picks the first row whose number reaches Selection. With Selection 7 and numbers
                // 3, 5 and 9, the row for 9 is preselected.
                if (LastItem >= Selection && index == -1)
                    index = lstDataList.Items.Count - 1;  // Select item close to originally selected
            }
            myReader.Close();
            MilanexDB.CloseDB();
        }


        #endregion 


        private void frmDataList_Load(object sender, EventArgs e)
        {
            if (UnusedOnly == 0)
                FillInList();
            else
                FillInUnusedList();
            // Must run after the fill, because only the fill computes index.
            lstDataList.SelectedIndex = index;
            
            lblPrompt.Text = Prompt;
            switch (ltype)
            {
                case ListType.FormulaList:
                    this.Text = "Formula";
                    break;

                case ListType.CustomerList:
                    this.Text = "Customer";
                    break;

                case ListType.GoodsList:
                    this.Text = "Goods";
                    break;

                case ListType.OperatorList:
                    this.Text = "Operator";
                    break;

                case ListType.TemplateList:
                    this.Text = "Formula Templates";
                    break;
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
			// -1 tells the caller that nothing was chosen.
			Selection = -1;
            Close();
        }

        private void cmdSelect_Click(object sender, EventArgs e)
        {
            index = lstDataList.SelectedIndex;
            if (index != -1)
            {
                // Rows of the unused list are bare numbers and ItemNum stays empty there, so the
                // number is parsed from the row text instead.
                if (UnusedOnly == 0)
                    Selection = (int)ItemNum[index];
                else
                    Selection = int.Parse(lstDataList.Items[lstDataList.SelectedIndex].ToString());  // Unused option uses item number as index
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdSelect = new System.Windows.Forms.Button();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.lstDataList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(508, 535);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(111, 50);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdSelect
            // 
            this.cmdSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSelect.Location = new System.Drawing.Point(508, 249);
            this.cmdSelect.Name = "cmdSelect";
            this.cmdSelect.Size = new System.Drawing.Size(109, 51);
            this.cmdSelect.TabIndex = 2;
            this.cmdSelect.Text = "&Select";
            this.cmdSelect.UseVisualStyleBackColor = true;
            this.cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);
            // 
            // lblPrompt
            // 
            this.lblPrompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrompt.Location = new System.Drawing.Point(-2, 5);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(503, 24);
            this.lblPrompt.TabIndex = 3;
            this.lblPrompt.Text = "Insert Prompt Here";
            // 
            // lstDataList
            // 
            this.lstDataList.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstDataList.FormattingEnabled = true;
            this.lstDataList.ItemHeight = 29;
            this.lstDataList.Location = new System.Drawing.Point(2, 30);
            this.lstDataList.Name = "lstDataList";
            this.lstDataList.Size = new System.Drawing.Size(487, 555);
            this.lstDataList.TabIndex = 6;
            // 
            // frmDataList
            // 
            this.AcceptButton = this.cmdSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(632, 606);
            this.ControlBox = false;
            this.Controls.Add(this.lstDataList);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.cmdSelect);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmDataList_Load);
            this.ResumeLayout(false);

        }

    }
}

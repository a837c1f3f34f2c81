/*
 * Lists the batches whose DateIn falls on the date chosen in the picker, one fixed-width text row
 * per batch, and opens a batch graph dialog for the row the user picks. On load it translates
 * button and header text, sets the picker to today and fills the list, and the date Select button
 * clears and refills it. FillInList opens a BatchDatabase, runs a parameterised query for a
 * one-day window, formats each row and then closes the reader and the database. cmdSelect_Click
 * reads the batch number back from the first ten characters of the row, so the row format and that
 * parse must change together.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Mentor
{
    public class frmSelectBatch : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListBox lstBatchNum;
        private System.Windows.Forms.Button cmdDone;
        private System.Windows.Forms.Button cmdSelect;
        private System.Windows.Forms.DateTimePicker dtDate;
        private System.Windows.Forms.Label lblBatchNumHdr;
        private System.Windows.Forms.Label lblInHdr;
        private System.Windows.Forms.Label lblOutHdr;
        private System.Windows.Forms.Label lblFormulaHdr;
        private System.Windows.Forms.Label lblCustHdr;
        private System.Windows.Forms.Label lblWeightHdr;
        private System.Windows.Forms.Button cmdDateSelect;
        private System.ComponentModel.IContainer components = null;

        public frmSelectBatch()
        {
            ///Summary
            ///  Constructor
            ///Summary

            // Initialize Controls
            InitializeComponent();
        }

        private void frmSelectBatch_Load(object sender, EventArgs e)
        {
            ///Summary
            ///  Load event handler for frmSelectBatch
            ///Summary

            // Translate controls
            Language.TranslateButton(cmdSelect, Language.CommandButtons.Select);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            Language.TranslateButton(cmdDateSelect, Language.CommandButtons.Select);

            lblFormulaHdr.Text = Language.GetCakeDataText(Language.LoadData.Formula);
            lblCustHdr.Text = Language.GetCakeDataText(Language.LoadData.Customer);
            lblWeightHdr.Text = Language.GetCakeDataText(Language.LoadData.Weight);
            lblBatchNumHdr.Text = Language.GetCakeDataText(Language.LoadData.BatchNum);

            lblInHdr.Text = Language.TranslateString(null, "In");
            lblOutHdr.Text = Language.TranslateString(null, "Out");

            // The date is set before FillInList so that the first list shows today's batches.
            dtDate.Value = DateTime.Today;

            FillInList();
        }

        private void cmdDateSelect_Click(object sender, EventArgs e)
        {
            ///Summary
            ///  Date Select button click event handler
            ///Summary
            lstBatchNum.Items.Clear();

            // FillInList only appends, so the old rows must be cleared first or they would stay in
            // the list.
            FillInList();
        }

        private void FillInList()
        {
            ///Summary
            ///  Fills in the listbox with the information from the Database
            ///Summary
            SqlDataReader reader;
            BatchDatabase db;
            SqlCommand command = new SqlCommand();
            string line;
            string timein;
            string timeout;
            string q_str;

            // Query the database
            db = new BatchDatabase();
            db.Open();

            // The window is half-open: for a picked date, DateFrom is midnight of that day and
            // DateTo is midnight of the next, so a row stamped exactly at the next midnight
            // belongs to the next day.
            command.Parameters.AddWithValue("@DateFrom", dtDate.Value.Date);
            command.Parameters.AddWithValue("@DateTo", dtDate.Value.Date.AddDays(1));
            q_str = "SELECT * FROM BatchData WHERE ([DateIn]>=@DateFrom) AND ([DateIn]<@DateTo);";
            reader = db.Query(command, q_str);

            // Loop through the results
            while (reader.Read())
            {
                try
                {
                    timein = reader.GetDateTime(1).ToString("HH:mm:ss");
                }
                catch
                {
                    // GetDateTime throws on a null or non-date value, and eight spaces match the
                    // width of "HH:mm:ss", which keeps the columns aligned in the Courier New
                    // list.
                    timein = "        ";
                }
                try
                {
                    timeout = reader.GetDateTime(2).ToString("HH:mm:ss");
                }
                catch
                {
                    timeout = "        ";
                }
                try
                {
                    // Columns are read by position 0 to 5, so this depends on the BatchData column
                    // order. D10 pads the batch number, so 42 becomes "0000000042", and the weight
                    // uses integer division, so 1234 becomes 123 and then "123". A row that fails
                    // here is skipped by the empty catch.
                    line = reader.GetInt64(0).ToString("D10") + "  " + timein + "  " + timeout + "    " + reader.GetInt16(3).ToString("D3") + "     " + reader.GetInt16(4).ToString("D3") + "     " + (reader.GetInt16(5) / 10).ToString("D3");

                    lstBatchNum.Items.Add(line);
                }
                catch { }
            }

            // Close the reader
            reader.Close();

            // Close the database
            db.Close();
        }

        private void cmdDone_Click(System.Object sender, System.EventArgs e)
        {
            ///Summary
            ///  Done button click event handler
            ///Summary
            
            // Close this Form
            this.Close();
        }

        private void cmdSelect_Click(System.Object sender, System.EventArgs e)
        {
            ///Summary
            ///  Select button click event handler
            ///Summary
            uint batch;

            // SelectedIndex is -1 when nothing is selected, and in that case no form opens.
            if (lstBatchNum.SelectedIndex >= 0)
            {
                try
                {
                    // Takes the D10 batch number from the row start, so "0000000042 ..." gives 42.
                    // If the parse fails, 0 is passed to the graph form.
                    batch = uint.Parse(lstBatchNum.SelectedItem.ToString().Substring(0, 10));
                }
                catch
                {
                    batch = 0;
                }

                // Show BatchData form for selected batch number
                frmBatchDataGraph newForm = new frmBatchDataGraph(batch);
                // ShowDialog blocks until the graph form is closed.
                newForm.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on explicit disposal, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the header labels above the matching columns of the monospaced list. The form
        /// is TopMost and has no control box, so Done is its close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstBatchNum = new System.Windows.Forms.ListBox();
            this.cmdDone = new System.Windows.Forms.Button();
            this.cmdSelect = new System.Windows.Forms.Button();
            this.dtDate = new System.Windows.Forms.DateTimePicker();
            this.lblBatchNumHdr = new System.Windows.Forms.Label();
            this.lblInHdr = new System.Windows.Forms.Label();
            this.lblOutHdr = new System.Windows.Forms.Label();
            this.lblFormulaHdr = new System.Windows.Forms.Label();
            this.lblCustHdr = new System.Windows.Forms.Label();
            this.lblWeightHdr = new System.Windows.Forms.Label();
            this.cmdDateSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstBatchNum
            // 
            this.lstBatchNum.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstBatchNum.FormattingEnabled = true;
            this.lstBatchNum.ItemHeight = 21;
            this.lstBatchNum.Location = new System.Drawing.Point(12, 80);
            this.lstBatchNum.Name = "lstBatchNum";
            this.lstBatchNum.Size = new System.Drawing.Size(670, 382);
            this.lstBatchNum.TabIndex = 0;
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new System.Drawing.Point(531, 476);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(93, 51);
            this.cmdDone.TabIndex = 1;
            this.cmdDone.Text = "Done";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // cmdSelect
            // 
            this.cmdSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSelect.Location = new System.Drawing.Point(61, 476);
            this.cmdSelect.Name = "cmdSelect";
            this.cmdSelect.Size = new System.Drawing.Size(109, 51);
            this.cmdSelect.TabIndex = 3;
            this.cmdSelect.Text = "&Select";
            this.cmdSelect.UseVisualStyleBackColor = true;
            this.cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);
            // 
            // dtDate
            // 
            this.dtDate.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDate.CustomFormat = "";
            this.dtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDate.Location = new System.Drawing.Point(15, 12);
            this.dtDate.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(126, 29);
            this.dtDate.TabIndex = 4;
            // 
            // lblBatchNumHdr
            // 
            this.lblBatchNumHdr.AutoSize = true;
            this.lblBatchNumHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchNumHdr.Location = new System.Drawing.Point(12, 61);
            this.lblBatchNumHdr.Name = "lblBatchNumHdr";
            this.lblBatchNumHdr.Size = new System.Drawing.Size(105, 16);
            this.lblBatchNumHdr.TabIndex = 5;
            this.lblBatchNumHdr.Text = "Batch Number\r\n";
            // 
            // lblInHdr
            // 
            this.lblInHdr.AutoSize = true;
            this.lblInHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInHdr.Location = new System.Drawing.Point(144, 61);
            this.lblInHdr.Name = "lblInHdr";
            this.lblInHdr.Size = new System.Drawing.Size(20, 16);
            this.lblInHdr.TabIndex = 6;
            this.lblInHdr.Text = "In";
            // 
            // lblOutHdr
            // 
            this.lblOutHdr.AutoSize = true;
            this.lblOutHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutHdr.Location = new System.Drawing.Point(259, 61);
            this.lblOutHdr.Name = "lblOutHdr";
            this.lblOutHdr.Size = new System.Drawing.Size(31, 16);
            this.lblOutHdr.TabIndex = 7;
            this.lblOutHdr.Text = "Out";
            // 
            // lblFormulaHdr
            // 
            this.lblFormulaHdr.AutoSize = true;
            this.lblFormulaHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormulaHdr.Location = new System.Drawing.Point(372, 61);
            this.lblFormulaHdr.Name = "lblFormulaHdr";
            this.lblFormulaHdr.Size = new System.Drawing.Size(64, 16);
            this.lblFormulaHdr.TabIndex = 8;
            this.lblFormulaHdr.Text = "Formula";
            // 
            // lblCustHdr
            // 
            this.lblCustHdr.AutoSize = true;
            this.lblCustHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustHdr.Location = new System.Drawing.Point(457, 61);
            this.lblCustHdr.Name = "lblCustHdr";
            this.lblCustHdr.Size = new System.Drawing.Size(73, 16);
            this.lblCustHdr.TabIndex = 9;
            this.lblCustHdr.Text = "Customer";
            // 
            // lblWeightHdr
            // 
            this.lblWeightHdr.AutoSize = true;
            this.lblWeightHdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeightHdr.Location = new System.Drawing.Point(557, 61);
            this.lblWeightHdr.Name = "lblWeightHdr";
            this.lblWeightHdr.Size = new System.Drawing.Size(56, 16);
            this.lblWeightHdr.TabIndex = 10;
            this.lblWeightHdr.Text = "Weight";
            // 
            // cmdDateSelect
            // 
            this.cmdDateSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDateSelect.Location = new System.Drawing.Point(147, 12);
            this.cmdDateSelect.Name = "cmdDateSelect";
            this.cmdDateSelect.Size = new System.Drawing.Size(109, 32);
            this.cmdDateSelect.TabIndex = 11;
            this.cmdDateSelect.Text = "&Select";
            this.cmdDateSelect.UseVisualStyleBackColor = true;
            this.cmdDateSelect.Click += new System.EventHandler(this.cmdDateSelect_Click);
            // 
            // frmSelectBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 539);
            this.ControlBox = false;
            this.Controls.Add(this.cmdDateSelect);
            this.Controls.Add(this.lblWeightHdr);
            this.Controls.Add(this.lblCustHdr);
            this.Controls.Add(this.lblFormulaHdr);
            this.Controls.Add(this.lblOutHdr);
            this.Controls.Add(this.lblInHdr);
            this.Controls.Add(this.lblBatchNumHdr);
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.cmdSelect);
            this.Controls.Add(this.cmdDone);
            this.Controls.Add(this.lstBatchNum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectBatch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Batch Number";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSelectBatch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

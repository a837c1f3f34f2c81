/*
 * Edits the Customers table with a DataTableEditor bound to the database helper's connection. Load
 * opens the database, tries to add a primary index on Number, then points the editor at the table
 * and fills it. Done calls NamesDatabase.UpdateCustomerNames, then closes the form and the
 * database.
 */
namespace Mentor
{
    #region

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// Customer names
    /// </summary>
    public class frmCustNames : Form
    {
        private Button cmdDone;

        private DataTableEditor dataTableEditor1;

        private readonly clsMilanexDB MilanexDB = new clsMilanexDB();

        private IContainer components = null;

        public frmCustNames()
        {
            this.InitializeComponent();
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var NDBase = new NamesDatabase();
            // UpdateCustomerNames runs between Open and Close on this separate NamesDatabase
            // object.
            NDBase.Open();
            NDBase.UpdateCustomerNames();
            NDBase.Close();

            Cursor.Current = Cursors.Default;

            this.Close();
            this.MilanexDB.CloseDB();
        }

        private void frmCustNames_Load(object sender, EventArgs e)
        {
            this.MilanexDB.OpenDB();

            try
            {
                // This runs on every load; the empty catch ignores any error, so loading continues
                // either way.
                this.MilanexDB.ExecuteQuery("CREATE INDEX idxNumber ON Customers ([Number]) WITH Primary");
            }
            catch
            {
            }

            // The table name and connection are set before Fill.
            this.dataTableEditor1.DataTable = "Customers";
            this.dataTableEditor1.OleDatabaseConnection = this.MilanexDB.DBConn;
            this.dataTableEditor1.Fill();
            Language.TranslateButton(this.cmdDone, Language.CommandButtons.Done);
            this.Text = Language.FileMenu[(int)Language.FileMenuItems.CustNames];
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
            this.cmdDone = new Button();
            this.dataTableEditor1 = new DataTableEditor();
            this.SuspendLayout();

            // 
            // cmdDone
            // 
            this.cmdDone.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 
                ((byte)(0)));
            this.cmdDone.Location = new System.Drawing.Point(150, 616);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(125, 46);
            this.cmdDone.TabIndex = 3;
            this.cmdDone.Text = "Done";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new EventHandler(this.cmdDone_Click);

            // 
            // dataTableEditor1
            // 
            this.dataTableEditor1.BorderStyle = BorderStyle.Fixed3D;
            this.dataTableEditor1.DataTable = null;
            this.dataTableEditor1.Location = new System.Drawing.Point(2, 2);
            this.dataTableEditor1.Name = "dataTableEditor1";
            this.dataTableEditor1.OleDatabaseConnection = null;
            this.dataTableEditor1.Size = new System.Drawing.Size(429, 598);
            this.dataTableEditor1.TabIndex = 4;

            // 
            // frmCustNames
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 682);
            this.ControlBox = false;
            this.Controls.Add(this.dataTableEditor1);
            this.Controls.Add(this.cmdDone);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustNames";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Customer Names";
            this.Load += new EventHandler(this.frmCustNames_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

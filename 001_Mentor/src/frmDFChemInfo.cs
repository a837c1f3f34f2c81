/*
 * Shows two lists: dosing messages from the local chemical database, and the message log held by
 * the web service together with its size. Both lists are filled on load. After a yes/no
 * confirmation, the clear button asks the service to empty its log and then refills only the log
 * list. A new SOAP client is created for each service call. Service failures leave the log list
 * empty rather than raising an error.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// DataFusion chemical data: the dosing messages kept in ChemData (clsChemDB) and the web
    /// service's message log, which can be cleared from here.
    /// </summary>
    public class frmDFChemInfo : Form
    {
        private ListBox lstMessages;
        private ListBox lstLog;
        private Label lblMessages;
        private Label lblLog;
        private Label lblLogSize;
        private Button cmdClear;
        private Button cmdDone;
        private System.ComponentModel.IContainer components = null;

        public frmDFChemInfo()
        {
            InitializeComponent();
        }

        private void frmDFChemInfo_Load(object sender, EventArgs e)
        {
            Text = Language.StatsMenu[(int)Language.StatMenuItems.DFChemData];
            lblMessages.Text = Language.TranslateString(null, lblMessages.Text);
            lblLog.Text = Language.TranslateString(null, lblLog.Text);
            Language.TranslateButton(cmdClear, Language.CommandButtons.ClearData);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            FillInMessages();
            FillInLog();
        }

        /// <summary>
        /// Messages columns: 0, TimeStamp, module, chemical, amount, error, error message.
        /// </summary>
        private void FillInMessages()
        {
            clsChemDB db = new clsChemDB();
            SqlCommand command = new SqlCommand();
            SqlDataReader reader;

            lstMessages.Items.Clear();
            // If the database cannot be opened, the list stays empty and neither DeleteOldRecs nor
            // the query runs.
            if (!db.Open()) return;
            // Runs before the query, so any records it removes are never listed.
            db.DeleteOldRecs();
            reader = db.Query(command, "SELECT * FROM Messages ORDER BY TimeStamp;");
            while (reader.Read())
            {
                // Each row joins the time stamp, the module padded to two digits (3 shows as 03),
                // the chemical, the amount to two decimals and column 6, separated by two spaces.
                // Column 5 is not shown.
                lstMessages.Items.Add(db.GetDateTime(reader, 1).ToString("yyyy-MM-dd HH:mm:ss") + "  "
                    + db.GetInt(reader, 2).ToString("D2") + "  " + db.GetString(reader, 3) + "  "
                    + db.GetFloat(reader, 4).ToString("F2") + "  " + db.GetString(reader, 6));
            }
            reader.Close();
            db.Close();
        }

        /// <summary>
        /// Service errors are swallowed, as in DataFusionForChem; the log then shows empty.
        /// </summary>
        private void FillInLog()
        {
            lstLog.Items.Clear();
            // Cleared first, so a failed service call leaves no size from an earlier fill.
            lblLogSize.Text = "";
            try
            {
                ServiceReference1.ServiceSoapClient x = new ServiceReference1.ServiceSoapClient("ServiceSoap", "http://localhost:3000//MentorServer/Service.asmx");
                // The size is fetched before the log. If MessageLog then fails, the size stays on
                // screen above an empty list.
                lblLogSize.Text = x.MessageLogSize();
                System.Xml.XmlNode log = x.MessageLog();
                // Each child node of the returned log becomes one row holding that node's raw XML.
                if (log != null)
                    foreach (System.Xml.XmlNode n in log.ChildNodes)
                        lstLog.Items.Add(n.OuterXml);
            }
            catch
            {
            }
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            // Only a Yes answer clears the log. No leaves both lists as they are.
            if (MessageBox.Show(Language.MessageText(Language.MessageNum.AreYouSure), Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    ServiceReference1.ServiceSoapClient x = new ServiceReference1.ServiceSoapClient("ServiceSoap", "http://localhost:3000//MentorServer/Service.asmx");
                    x.ClearMessageLog();
                }
                catch
                {
                }
                // Runs whether or not the clear call succeeded, so the list shows what the service
                // now returns. The messages list is not reloaded.
                FillInLog();
            }
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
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
            lstMessages = new ListBox();
            lstLog = new ListBox();
            lblMessages = new Label();
            lblLog = new Label();
            lblLogSize = new Label();
            cmdClear = new Button();
            cmdDone = new Button();
            SuspendLayout();

            lblMessages.AutoSize = true;
            lblMessages.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblMessages.ForeColor = Color.DarkBlue;
            lblMessages.Location = new Point(8, 8);
            lblMessages.Name = "lblMessages";
            lblMessages.Text = "Chemical Messages";

            lstMessages.Font = new Font("Courier New", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lstMessages.HorizontalScrollbar = true;
            lstMessages.Location = new Point(12, 34);
            lstMessages.Name = "lstMessages";
            lstMessages.Size = new Size(1000, 300);
            lstMessages.TabIndex = 0;

            lblLog.AutoSize = true;
            lblLog.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblLog.ForeColor = Color.DarkBlue;
            lblLog.Location = new Point(8, 350);
            lblLog.Name = "lblLog";
            lblLog.Text = "Web Service Message Log";

            lblLogSize.AutoSize = true;
            lblLogSize.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblLogSize.Location = new Point(300, 350);
            lblLogSize.Name = "lblLogSize";

            lstLog.Font = new Font("Courier New", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lstLog.HorizontalScrollbar = true;
            lstLog.Location = new Point(12, 376);
            lstLog.Name = "lstLog";
            lstLog.Size = new Size(1000, 250);
            lstLog.TabIndex = 1;

            cmdClear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdClear.Location = new Point(12, 640);
            cmdClear.Name = "cmdClear";
            cmdClear.Size = new Size(114, 43);
            cmdClear.TabIndex = 2;
            cmdClear.Text = "Clear Data";
            cmdClear.UseVisualStyleBackColor = true;
            cmdClear.Click += new EventHandler(cmdClear_Click);

            cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDone.Location = new Point(898, 640);
            cmdDone.Name = "cmdDone";
            cmdDone.Size = new Size(114, 43);
            cmdDone.TabIndex = 3;
            cmdDone.Text = "Done";
            cmdDone.UseVisualStyleBackColor = true;
            cmdDone.Click += new EventHandler(cmdDone_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1024, 710);
            ControlBox = false;
            Controls.Add(cmdDone);
            Controls.Add(cmdClear);
            Controls.Add(lstLog);
            Controls.Add(lblLogSize);
            Controls.Add(lblLog);
            Controls.Add(lstMessages);
            Controls.Add(lblMessages);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDFChemInfo";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DataFusion Chem Data";
            TopMost = true;
            Load += new EventHandler(frmDFChemInfo_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

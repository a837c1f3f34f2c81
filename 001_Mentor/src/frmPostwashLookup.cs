/*
 * Lets the user view and edit the names of five remote computers held by a PostWashLookupFile. On
 * Load the designer's five label and text-box pairs are gathered into arrays so one loop can fill,
 * relabel and, for read-only users, lock them. Done copies the boxes back into the file and saves
 * it unless the user is read-only.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace Mentor
{
    public class frmPostwashLookup : Form
    {
        #region Variable declarations

        /// <summary>
        /// Must match the five label and text-box pairs created in the designer; the file's
        /// RemotePC array is indexed up to this count as well.
        /// </summary>
        const int NUMBER_OF_REMOTES = 5;
        private PostWashLookupFile PostWashFile;
        private Label[] lblRemotePC;
        private AlphaNumericTextBox[] txtRemotePC;
        private Button cmdDone;
        private Label lblRemotePC1;
        private AlphaNumericTextBox txtRemotePC1;
        private AlphaNumericTextBox txtRemotePC2;
        private Label lblRemotePC2;
        private AlphaNumericTextBox txtRemotePC3;
        private Label lblRemotePC3;
        private AlphaNumericTextBox txtRemotePC4;
        private Label lblRemotePC4;
        private AlphaNumericTextBox txtRemotePC5;
        private Label lblRemotePC5;
        private IContainer components = null;

        #endregion Variable declarations

        #region Start up

        public frmPostwashLookup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps slot 0 to the first pair through slot 4 to the fifth, so index n refers to Remote
        /// Computer n + 1.
        /// </summary>
        private void FillInControlArrays()
        {
            lblRemotePC = new Label[NUMBER_OF_REMOTES];
            txtRemotePC = new AlphaNumericTextBox[NUMBER_OF_REMOTES];

            lblRemotePC[0] = lblRemotePC1;
            lblRemotePC[1] = lblRemotePC2;
            lblRemotePC[2] = lblRemotePC3;
            lblRemotePC[3] = lblRemotePC4;
            lblRemotePC[4] = lblRemotePC5;

            txtRemotePC[0] = txtRemotePC1;
            txtRemotePC[1] = txtRemotePC2;
            txtRemotePC[2] = txtRemotePC3;
            txtRemotePC[3] = txtRemotePC4;
            txtRemotePC[4] = txtRemotePC5;
        }

        #endregion Start up

        #region Form events

        private void frmPostwashLookup_Load(object sender, EventArgs e)
        {
            PostWashFile = new PostWashLookupFile();
            // Must run before the loop below, because both arrays are null until it does.
            FillInControlArrays();

            string RemotePCText = Language.TranslateString(null, "Remote Computer");
            for (int index = 0; index < NUMBER_OF_REMOTES; index++)
            {
                txtRemotePC[index].Text = PostWashFile.RemotePC[index];
                // Replaces the designer text with the translated prefix followed by index + 1, so
                // index 2 ends in 3.
                lblRemotePC[index].Text = RemotePCText + ' ' + (index + 1).ToString();
                if (Security.Rights.ReadOnly)
                {
                    txtRemotePC[index].ReadOnly = true;
                    txtRemotePC[index].DisableAlphaNumericPad = true;
                }
            }
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            // Read-only users leave without writing anything; their boxes were also locked on
            // Load.
            if (!Security.Rights.ReadOnly)
            {
                for (int index = 0; index < NUMBER_OF_REMOTES; index++) PostWashFile.RemotePC[index] = txtRemotePC[index].Text;
                PostWashFile.SavePCNames();
            }
            Close();
        }

        #endregion Form events

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmdDone = new Button();
            this.lblRemotePC1 = new Label();
            this.txtRemotePC1 = new AlphaNumericTextBox();
            this.txtRemotePC2 = new AlphaNumericTextBox();
            this.lblRemotePC2 = new Label();
            this.txtRemotePC3 = new AlphaNumericTextBox();
            this.lblRemotePC3 = new Label();
            this.txtRemotePC4 = new AlphaNumericTextBox();
            this.lblRemotePC4 = new Label();
            this.txtRemotePC5 = new AlphaNumericTextBox();
            this.lblRemotePC5 = new Label();
            this.SuspendLayout();
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new Point(99, 224);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new Size(111, 44);
            this.cmdDone.TabIndex = 0;
            this.cmdDone.Text = "Done";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new EventHandler(this.cmdDone_Click);
            // 
            // lblRemotePC1
            // 
            this.lblRemotePC1.AutoSize = true;
            this.lblRemotePC1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRemotePC1.Location = new Point(12, 25);
            this.lblRemotePC1.Name = "lblRemotePC1";
            this.lblRemotePC1.Size = new Size(127, 16);
            this.lblRemotePC1.TabIndex = 1;
            this.lblRemotePC1.Text = "Remote Computer 1";
            // 
            // txtRemotePC1
            // 
            this.txtRemotePC1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRemotePC1.Location = new Point(185, 22);
            this.txtRemotePC1.Name = "txtRemotePC1";
            this.txtRemotePC1.Size = new Size(130, 22);
            this.txtRemotePC1.TabIndex = 2;
            // 
            // txtRemotePC2
            // 
            this.txtRemotePC2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRemotePC2.Location = new Point(185, 60);
            this.txtRemotePC2.Name = "txtRemotePC2";
            this.txtRemotePC2.Size = new Size(130, 22);
            this.txtRemotePC2.TabIndex = 4;
            // 
            // lblRemotePC2
            // 
            this.lblRemotePC2.AutoSize = true;
            this.lblRemotePC2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRemotePC2.Location = new Point(12, 63);
            this.lblRemotePC2.Name = "lblRemotePC2";
            this.lblRemotePC2.Size = new Size(127, 16);
            this.lblRemotePC2.TabIndex = 3;
            this.lblRemotePC2.Text = "Remote Computer 2";
            // 
            // txtRemotePC3
            // 
            this.txtRemotePC3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRemotePC3.Location = new Point(185, 98);
            this.txtRemotePC3.Name = "txtRemotePC3";
            this.txtRemotePC3.Size = new Size(130, 22);
            this.txtRemotePC3.TabIndex = 6;
            // 
            // lblRemotePC3
            // 
            this.lblRemotePC3.AutoSize = true;
            this.lblRemotePC3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRemotePC3.Location = new Point(12, 101);
            this.lblRemotePC3.Name = "lblRemotePC3";
            this.lblRemotePC3.Size = new Size(127, 16);
            this.lblRemotePC3.TabIndex = 5;
            this.lblRemotePC3.Text = "Remote Computer 3";
            // 
            // txtRemotePC4
            // 
            this.txtRemotePC4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRemotePC4.Location = new Point(185, 136);
            this.txtRemotePC4.Name = "txtRemotePC4";
            this.txtRemotePC4.Size = new Size(130, 22);
            this.txtRemotePC4.TabIndex = 8;
            // 
            // lblRemotePC4
            // 
            this.lblRemotePC4.AutoSize = true;
            this.lblRemotePC4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRemotePC4.Location = new Point(12, 139);
            this.lblRemotePC4.Name = "lblRemotePC4";
            this.lblRemotePC4.Size = new Size(127, 16);
            this.lblRemotePC4.TabIndex = 7;
            this.lblRemotePC4.Text = "Remote Computer 4";
            // 
            // txtRemotePC5
            // 
            this.txtRemotePC5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRemotePC5.Location = new Point(185, 174);
            this.txtRemotePC5.Name = "txtRemotePC5";
            this.txtRemotePC5.Size = new Size(130, 22);
            this.txtRemotePC5.TabIndex = 10;
            // 
            // lblRemotePC5
            // 
            this.lblRemotePC5.AutoSize = true;
            this.lblRemotePC5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRemotePC5.Location = new Point(12, 177);
            this.lblRemotePC5.Name = "lblRemotePC5";
            this.lblRemotePC5.Size = new Size(167, 16);
            this.lblRemotePC5.TabIndex = 9;
            this.lblRemotePC5.Text = "Remote Computer 5";
            // 
            // frmPostwashLookup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(336, 291);
            this.ControlBox = false;
            this.Controls.Add(this.txtRemotePC5);
            this.Controls.Add(this.lblRemotePC5);
            this.Controls.Add(this.txtRemotePC4);
            this.Controls.Add(this.lblRemotePC4);
            this.Controls.Add(this.txtRemotePC3);
            this.Controls.Add(this.lblRemotePC3);
            this.Controls.Add(this.txtRemotePC2);
            this.Controls.Add(this.lblRemotePC2);
            this.Controls.Add(this.txtRemotePC1);
            this.Controls.Add(this.lblRemotePC1);
            this.Controls.Add(this.cmdDone);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPostwashLookup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmPostwashLookup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }   //end of class frmPostwashLookup
}

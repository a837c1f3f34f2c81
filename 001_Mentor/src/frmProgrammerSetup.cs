/*
 * Load creates a clsProgrammerSetup, reads it, maps the designer text boxes into two indexed
 * arrays, and then copies each shortcut's name and PC into the matching pair of boxes before
 * translating the captions. Done copies every box back into that same setup object and saves it.
 * Edits therefore last only through Done. Cancel closes without touching Setup.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// Edits the programmer's shortcuts: the name of each CBW and the PC that holds its Mentor
    /// database, kept by clsProgrammerSetup in the install folder.
    /// </summary>
    public class frmProgrammerSetup : Form
    {
        #region Variable declarations

        /// <summary>
        /// Created in Load and kept for the life of the form, so Done writes into the object that
        /// was read and then saves it.
        /// </summary>
        private clsProgrammerSetup Setup;
        /// <summary>
        /// Index i in this array and in txtPC is shortcut row i+1 on screen, so txtName1 and txtPC1
        /// sit at index 0.
        /// </summary>
        private AlphaNumericTextBox[] txtName;
        private AlphaNumericTextBox[] txtPC;
        private Button cmdDone;
        private Button cmdCancel;
        private Label lblName;
        private Label lblPC;
        private Label lblShortcut1;
        private AlphaNumericTextBox txtName1;
        private AlphaNumericTextBox txtPC1;
        private Label lblShortcut2;
        private AlphaNumericTextBox txtName2;
        private AlphaNumericTextBox txtPC2;
        private Label lblShortcut3;
        private AlphaNumericTextBox txtName3;
        private AlphaNumericTextBox txtPC3;
        private Label lblShortcut4;
        private AlphaNumericTextBox txtName4;
        private AlphaNumericTextBox txtPC4;
        private Label lblShortcut5;
        private AlphaNumericTextBox txtName5;
        private AlphaNumericTextBox txtPC5;
        private IContainer components = null;

        #endregion Variable declarations

        #region Start up

        public frmProgrammerSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the designer controls be reached by index. Must run before any loop over the
        /// arrays, which hold clsProgrammerSetup.MAX_SHORT_CUTS entries.
        /// </summary>
        private void FillInControlArrays()
        {
            txtName = new AlphaNumericTextBox[clsProgrammerSetup.MAX_SHORT_CUTS];
            txtPC = new AlphaNumericTextBox[clsProgrammerSetup.MAX_SHORT_CUTS];

            txtName[0] = txtName1;
            txtName[1] = txtName2;
            txtName[2] = txtName3;
            txtName[3] = txtName4;
            txtName[4] = txtName5;

            txtPC[0] = txtPC1;
            txtPC[1] = txtPC2;
            txtPC[2] = txtPC3;
            txtPC[3] = txtPC4;
            txtPC[4] = txtPC5;
        }

        #endregion Start up

        #region Form events

        private void frmProgrammerSetup_Load(object sender, EventArgs e)
        {
            Setup = new clsProgrammerSetup();
            // Read before the loop below, so the boxes show the stored values rather than empty
            // text.
            Setup.ReadSetup();
            FillInControlArrays();

            for (int index = 0; index < clsProgrammerSetup.MAX_SHORT_CUTS; index++)
            {
                txtName[index].Text = Setup.CBWName[index];
                txtPC[index].Text = Setup.MentorPCName[index];
            }
            // The designer caption is passed in as the text to translate.
            lblName.Text = Language.TranslateString(null, lblName.Text);
            lblPC.Text = Language.TranslateString(null, lblPC.Text);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < clsProgrammerSetup.MAX_SHORT_CUTS; index++)
            {
                // Each box goes back to the index it was filled from, so shortcut order is kept. A
                // cleared box is stored as an empty string.
                Setup.CBWName[index] = txtName[index].Text;
                Setup.MentorPCName[index] = txtPC[index].Text;
            }
            // Saving happens before Close, and only on this path.
            Setup.SaveSetup();
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Nothing was copied into Setup, so the typed changes are dropped.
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

        /// <summary>
        /// Names are capped at 20 characters and PC names at 255. Tab order runs across each row,
        /// name then PC (TabIndex 4 and 5 for row 1, 16 and 17 for row 5), then Done (18) and
        /// Cancel (19).
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdDone = new Button();
            this.cmdCancel = new Button();
            this.lblName = new Label();
            this.lblPC = new Label();
            this.lblShortcut1 = new Label();
            this.txtName1 = new AlphaNumericTextBox();
            this.txtPC1 = new AlphaNumericTextBox();
            this.lblShortcut2 = new Label();
            this.txtName2 = new AlphaNumericTextBox();
            this.txtPC2 = new AlphaNumericTextBox();
            this.lblShortcut3 = new Label();
            this.txtName3 = new AlphaNumericTextBox();
            this.txtPC3 = new AlphaNumericTextBox();
            this.lblShortcut4 = new Label();
            this.txtName4 = new AlphaNumericTextBox();
            this.txtPC4 = new AlphaNumericTextBox();
            this.lblShortcut5 = new Label();
            this.txtName5 = new AlphaNumericTextBox();
            this.txtPC5 = new AlphaNumericTextBox();
            this.SuspendLayout();
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new Point(40, 240);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new Size(111, 44);
            this.cmdDone.TabIndex = 18;
            this.cmdDone.Text = "Done";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new EventHandler(this.cmdDone_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new Point(239, 240);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(111, 44);
            this.cmdCancel.TabIndex = 19;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new Point(40, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(99, 16);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Shortcut Name";
            // 
            // lblPC
            // 
            this.lblPC.AutoSize = true;
            this.lblPC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPC.Location = new Point(200, 15);
            this.lblPC.Name = "lblPC";
            this.lblPC.Size = new Size(69, 16);
            this.lblPC.TabIndex = 1;
            this.lblPC.Text = "PC Name";
            // 
            // lblShortcut1
            // 
            this.lblShortcut1.AutoSize = true;
            this.lblShortcut1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblShortcut1.Location = new Point(12, 48);
            this.lblShortcut1.Name = "lblShortcut1";
            this.lblShortcut1.Size = new Size(15, 16);
            this.lblShortcut1.TabIndex = 3;
            this.lblShortcut1.Text = "1";
            // 
            // txtName1
            // 
            this.txtName1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtName1.Location = new Point(40, 45);
            this.txtName1.MaxLength = 20;
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new Size(150, 22);
            this.txtName1.TabIndex = 4;
            // 
            // txtPC1
            // 
            this.txtPC1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPC1.Location = new Point(200, 45);
            this.txtPC1.MaxLength = 255;
            this.txtPC1.Name = "txtPC1";
            this.txtPC1.Size = new Size(150, 22);
            this.txtPC1.TabIndex = 5;
            // 
            // lblShortcut2
            // 
            this.lblShortcut2.AutoSize = true;
            this.lblShortcut2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblShortcut2.Location = new Point(12, 86);
            this.lblShortcut2.Name = "lblShortcut2";
            this.lblShortcut2.Size = new Size(15, 16);
            this.lblShortcut2.TabIndex = 6;
            this.lblShortcut2.Text = "2";
            // 
            // txtName2
            // 
            this.txtName2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtName2.Location = new Point(40, 83);
            this.txtName2.MaxLength = 20;
            this.txtName2.Name = "txtName2";
            this.txtName2.Size = new Size(150, 22);
            this.txtName2.TabIndex = 7;
            // 
            // txtPC2
            // 
            this.txtPC2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPC2.Location = new Point(200, 83);
            this.txtPC2.MaxLength = 255;
            this.txtPC2.Name = "txtPC2";
            this.txtPC2.Size = new Size(150, 22);
            this.txtPC2.TabIndex = 8;
            // 
            // lblShortcut3
            // 
            this.lblShortcut3.AutoSize = true;
            this.lblShortcut3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblShortcut3.Location = new Point(12, 124);
            this.lblShortcut3.Name = "lblShortcut3";
            this.lblShortcut3.Size = new Size(15, 16);
            this.lblShortcut3.TabIndex = 9;
            this.lblShortcut3.Text = "3";
            // 
            // txtName3
            // 
            this.txtName3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtName3.Location = new Point(40, 121);
            this.txtName3.MaxLength = 20;
            this.txtName3.Name = "txtName3";
            this.txtName3.Size = new Size(150, 22);
            this.txtName3.TabIndex = 10;
            // 
            // txtPC3
            // 
            this.txtPC3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPC3.Location = new Point(200, 121);
            this.txtPC3.MaxLength = 255;
            this.txtPC3.Name = "txtPC3";
            this.txtPC3.Size = new Size(150, 22);
            this.txtPC3.TabIndex = 11;
            // 
            // lblShortcut4
            // 
            this.lblShortcut4.AutoSize = true;
            this.lblShortcut4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblShortcut4.Location = new Point(12, 162);
            this.lblShortcut4.Name = "lblShortcut4";
            this.lblShortcut4.Size = new Size(15, 16);
            this.lblShortcut4.TabIndex = 12;
            this.lblShortcut4.Text = "4";
            // 
            // txtName4
            // 
            this.txtName4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtName4.Location = new Point(40, 159);
            this.txtName4.MaxLength = 20;
            this.txtName4.Name = "txtName4";
            this.txtName4.Size = new Size(150, 22);
            this.txtName4.TabIndex = 13;
            // 
            // txtPC4
            // 
            this.txtPC4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPC4.Location = new Point(200, 159);
            this.txtPC4.MaxLength = 255;
            this.txtPC4.Name = "txtPC4";
            this.txtPC4.Size = new Size(150, 22);
            this.txtPC4.TabIndex = 14;
            // 
            // lblShortcut5
            // 
            this.lblShortcut5.AutoSize = true;
            this.lblShortcut5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblShortcut5.Location = new Point(12, 200);
            this.lblShortcut5.Name = "lblShortcut5";
            this.lblShortcut5.Size = new Size(15, 16);
            this.lblShortcut5.TabIndex = 15;
            this.lblShortcut5.Text = "5";
            // 
            // txtName5
            // 
            this.txtName5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtName5.Location = new Point(40, 197);
            this.txtName5.MaxLength = 20;
            this.txtName5.Name = "txtName5";
            this.txtName5.Size = new Size(150, 22);
            this.txtName5.TabIndex = 16;
            // 
            // txtPC5
            // 
            this.txtPC5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPC5.Location = new Point(200, 197);
            this.txtPC5.MaxLength = 255;
            this.txtPC5.Name = "txtPC5";
            this.txtPC5.Size = new Size(150, 22);
            this.txtPC5.TabIndex = 17;
            // 
            // frmProgrammerSetup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(370, 300);
            this.ControlBox = false;
            this.Controls.Add(this.lblShortcut1);
            this.Controls.Add(this.txtName1);
            this.Controls.Add(this.txtPC1);
            this.Controls.Add(this.lblShortcut2);
            this.Controls.Add(this.txtName2);
            this.Controls.Add(this.txtPC2);
            this.Controls.Add(this.lblShortcut3);
            this.Controls.Add(this.txtName3);
            this.Controls.Add(this.txtPC3);
            this.Controls.Add(this.lblShortcut4);
            this.Controls.Add(this.txtName4);
            this.Controls.Add(this.txtPC4);
            this.Controls.Add(this.lblShortcut5);
            this.Controls.Add(this.txtName5);
            this.Controls.Add(this.txtPC5);
            this.Controls.Add(this.lblPC);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdDone);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProgrammerSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Setup";
            this.Load += new EventHandler(this.frmProgrammerSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}

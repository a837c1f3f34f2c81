/*
 * Shows an on-screen preview of a PrintDocument supplied by the caller and lets the user page
 * through it and print it. On Load the form is first fitted to the screen and its buttons
 * translated, then the document is attached to the preview control; Print sends that same document
 * to the printer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Mentor
{
    public class frmPrintPreview : Form
    {
        #region Variable declarations

        private PrintDocument pDoc;
        private Button cmdPrint;
        private Button cmdDone;
        private PrintPreviewControl prntPreview;
        private Button cmdNext;
        private Button cmdPrevious;
        private IContainer components = null;

        #endregion Variable declarations

        #region Start up

        public frmPrintPreview(PrintDocument prnDoc)
        {
            pDoc = prnDoc;
            InitializeComponent();
        }

        #endregion Start up

        #region Form events

        /// <summary>
        /// If the form is taller than the primary screen it is shrunk to 10 pixels less and the
        /// preview and buttons follow: on a 900-pixel screen the form becomes 890, the preview 780,
        /// and the buttons' Top 890 - (43 + 35) = 812.
        /// </summary>
        private void frmPrintPreview_Load(object sender, EventArgs e)
        {
            //
            // make sure the window is positioned correctly
            //
            if (this.Height > Screen.PrimaryScreen.Bounds.Height)
            {
                this.Height = Screen.PrimaryScreen.Bounds.Height - 10;
                prntPreview.Height = this.Height - 110;

                cmdDone.Top = this.Height - (cmdDone.Height + 35);
                cmdPrint.Top = cmdDone.Top;
                cmdPrevious.Top = cmdDone.Top;
                cmdNext.Top = cmdDone.Top;
            }
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            Language.TranslateButton(cmdPrint, Language.CommandButtons.Print);

            this.Text = Language.GetButtonText(Language.CommandButtons.Print);
            prntPreview.Document = pDoc;
            // 1.25 shows pages at 125 percent of actual size.
            prntPreview.Zoom = 1.25;
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // The preview control leaves its own preview controller on the document.
            pDoc.PrintController = new StandardPrintController();
            pDoc.Print();
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// StartPage is zero-based, so page 0 is the lower limit here.
        /// </summary>
        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            if (prntPreview.StartPage > 0) prntPreview.StartPage -= 1;
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            prntPreview.StartPage += 1;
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
            this.cmdPrint = new Button();
            this.cmdDone = new Button();
            this.prntPreview = new PrintPreviewControl();
            this.cmdNext = new Button();
            this.cmdPrevious = new Button();
            this.SuspendLayout();
            // 
            // cmdPrint
            // 
            this.cmdPrint.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.Location = new Point(806, 973);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new Size(137, 43);
            this.cmdPrint.TabIndex = 32;
            this.cmdPrint.Text = "Print";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new EventHandler(this.cmdPrint_Click);
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new Point(972, 973);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new Size(114, 43);
            this.cmdDone.TabIndex = 31;
            this.cmdDone.Text = "Done";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new EventHandler(this.cmdDone_Click);
            // 
            // prntPreview
            // 
            this.prntPreview.Location = new Point(27, 3);
            this.prntPreview.Name = "prntPreview";
            this.prntPreview.Size = new Size(1113, 946);
            this.prntPreview.TabIndex = 33;
            // 
            // cmdNext
            // 
            this.cmdNext.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdNext.Location = new Point(148, 972);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new Size(65, 43);
            this.cmdNext.TabIndex = 34;
            this.cmdNext.Text = ">";
            this.cmdNext.UseVisualStyleBackColor = true;
            this.cmdNext.Click += new EventHandler(this.cmdNext_Click);
            // 
            // cmdPrevious
            // 
            this.cmdPrevious.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrevious.Location = new Point(47, 973);
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.Size = new Size(65, 43);
            this.cmdPrevious.TabIndex = 35;
            this.cmdPrevious.Text = "<";
            this.cmdPrevious.UseVisualStyleBackColor = true;
            this.cmdPrevious.Click += new EventHandler(this.cmdPrevious_Click);
            // 
            // frmPrintPreview
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1150, 1028);
            this.ControlBox = false;
            this.Controls.Add(this.cmdPrevious);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.prntPreview);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.cmdDone);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintPreview";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Print";
            this.Load += new EventHandler(this.frmPrintPreview_Load);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }

}

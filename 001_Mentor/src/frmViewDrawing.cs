/*
 * The constructor stores a file name. Load turns that name into a file URL under Config.InstallDir
 * and points the embedded browser at it. The browser accepts no navigation or drag-and-drop beyond
 * that page, and Done closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// Shows one drawing (a PDF in the install folder, such as flow.pdf or layout.pdf) the way
    /// frmHelp shows its manuals.
    /// </summary>
    public class frmViewDrawing : Form
    {
        private WebBrowser Browser;
        private Button cmdDone;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A name relative to InstallDir, set only by the constructor.
        /// </summary>
        string file;

        public frmViewDrawing(string PDFFileName)
        {
            InitializeComponent();
            file = PDFFileName;
        }

        private void frmViewDrawing_Load(object sender, EventArgs e)
        {
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            Browser.Url = new System.Uri("file:///" + Config.InstallDir + "/" + file + "#pagemode=none");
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

        /// <summary>
        /// With AllowNavigation false, the page set in Load is the only one the browser shows.
        /// </summary>
        private void InitializeComponent()
        {
            Browser = new WebBrowser();
            cmdDone = new Button();
            SuspendLayout();

            Browser.AllowNavigation = false;
            Browser.AllowWebBrowserDrop = false;
            Browser.Location = new Point(0, -2);
            Browser.MinimumSize = new Size(20, 20);
            Browser.Name = "Browser";
            Browser.Size = new Size(1071, 945);
            Browser.TabIndex = 0;

            cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDone.Location = new Point(12, 973);
            cmdDone.Name = "cmdDone";
            cmdDone.Size = new Size(114, 43);
            cmdDone.TabIndex = 1;
            cmdDone.Text = "Done";
            cmdDone.UseVisualStyleBackColor = true;
            cmdDone.Click += new EventHandler(cmdDone_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1081, 1028);
            ControlBox = false;
            Controls.Add(cmdDone);
            Controls.Add(Browser);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmViewDrawing";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Drawing";
            TopMost = true;
            Load += new EventHandler(frmViewDrawing_Load);
            ResumeLayout(false);
        }
    }
}

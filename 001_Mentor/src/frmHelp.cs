/*
 * Shows a PDF page in an embedded browser and offers five buttons that can each open another help
 * window on a linked document. The constructor sets up all per-button state, so a caller can
 * configure the buttons and their links before the form is shown. The URL is only built when the
 * form loads. Button clicks look up the button's slot to find its linked file and page.
 */
using System;
using System.Windows.Forms;

namespace Mentor
    {
    public partial class frmHelp : Form
        {
        /// <summary>
        /// Page number placed in the URL fragment when the form loads.
        /// </summary>
        int page;
        Button[] cmdDocs;
        /// <summary>
        /// Linked file per button slot; it is only read when the slot's page number is not -1.
        /// </summary>
        string[] DocFileName;
        /// <summary>
        /// Linked page per button slot; -1 means no link, and a click on that slot does nothing.
        /// </summary>
        int[] DocPageNum;
        string file;

        public frmHelp(int PageNum, string PDFFileName)
            {
            InitializeComponent();

            page = PageNum;
            file = PDFFileName;

            // The buttons are gathered here rather than in Load so that ButtonEnable, ButtonName
            // and LinkDocument work on a form that has not been shown yet.
            cmdDocs = new Button[5];
            cmdDocs[0] = cmdDoc1;
            cmdDocs[1] = cmdDoc2;
            cmdDocs[2] = cmdDoc3;
            cmdDocs[3] = cmdDoc4;
            cmdDocs[4] = cmdDoc5;

            DocFileName = new string[5];
            DocPageNum = new int[5];
            for (int i = 0; i < 5; i++)
                DocPageNum[i] = -1;
            }

        private void cmdDone_Click(object sender, EventArgs e)
            {
            Close();
            }

        private void frmHelp_Load(object sender, EventArgs e)
            {
            Browser.Url = new System.Uri("file:///" + Config.InstallDir + "/" + file + "#page=" + page.ToString() + "&pagemode=none");

            for (int i = 0; i < 5; i++)
                {
                // The tag stores the slot index so the shared click handler can find the link
                // arrays for this button.
                cmdDocs[i].Tag = i;
                cmdDocs[i].Click +=new EventHandler(cmdDocs_Click);
                }
            }

        private void cmdDocs_Click(object sender, EventArgs e)
            {
            Button cmd = (Button)sender;

            int id = (int)cmd.Tag;

            if (DocPageNum[id] != -1)
                {
                frmHelp frm = new frmHelp(DocPageNum[id], DocFileName[id]);
                // A help window opened from a link has all five buttons hidden.
                for (int i = 0; i < 5; i++) frm.ButtonEnable(i, false);
                frm.Show();
                }
            }

        public void ButtonEnable(int index, bool value)
            {
            cmdDocs[index].Visible = value;
            cmdDocs[index].Enabled = value;
            }

        public void ButtonName(int index, string name)
            {
            cmdDocs[index].Text = name;
            }

        /// <summary>
        /// Must be called with an index from 0 to 4, because all three arrays have exactly five
        /// slots.
        /// </summary>
        public void LinkDocument(int index, string DocName, int DocPage)
            {
            DocFileName[index] = DocName;
            DocPageNum[index] = DocPage;
            }

        }
    }

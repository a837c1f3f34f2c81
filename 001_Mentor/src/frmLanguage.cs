/*
 * Lets the user choose one interface language from a list of check boxes and stores the choice in
 * the configuration. On load, one box per language is built, and the box for the current setting
 * is checked. The change handler behaves like a radio group: checking one box unchecks the others,
 * and unchecking a box checks it again. On Done, the checked index is saved unless the user is
 * read-only, and the form then closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Mentor
    {
    public partial class frmLanguage : Form
        {
        /// <summary>
        /// One check box per language; the array index is the language number stored in
        /// Config.Constants[ConstantValues.Language].
        /// </summary>
        MyCheckBox[] chkLang;

        public frmLanguage()
            {
            InitializeComponent();
            }

        private void frmLanguage_Load(object sender, EventArgs e)
            {
            CreateCheckBoxes();

            lblLanguage.Text = Language.TranslateString(null, "Language");
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            }

        private void cmdDone_Click(object sender, EventArgs e)
            {
            if (!Security.Rights.ReadOnly)
                {
                // If more than one box were checked, the highest index would win, because later
                // matches overwrite earlier ones.
                for (int i = 0; i < Language.NUM_OF_LANGUAGES; i++)
                    if (chkLang[i].Checked) Config.Constants[(int)Config.ConstantValues.Language] = i;
                // Read-only users leave the stored setting unchanged.
                Config.Save();
                }

            Close();
            }

        private void CreateCheckBoxes()
            {
            string[] languages = new string[Language.NUM_OF_LANGUAGES];

            // Fills the array with display names, one per language index.
            Language.GetLanguageText(languages);

            chkLang = new MyCheckBox[Language.NUM_OF_LANGUAGES];
            for (int i = 0; i < Language.NUM_OF_LANGUAGES; i++)
                {
                chkLang[i] = new MyCheckBox();
                pnlLang.Controls.Add(chkLang[i]); 
                chkLang[i].Left = 2;
                // Boxes sit 36 pixels apart, so language 2 is placed at Top 74.
                chkLang[i].Top = 2 + (i * 36);
                chkLang[i].Text = languages[i];
                chkLang[i].Tag = i;

                if (i == Config.Constants[(int)Config.ConstantValues.Language]) chkLang[i].Checked = true;
                else chkLang[i].Checked = false;

                // The handler is attached after the initial Checked value is set, so filling the
                // list does not run the change logic.
                chkLang[i].CheckedChanged +=new MyCheckBox.CheckChangedEventHandler(chkLang_CheckedChanged);
                }
            }

        private void chkLang_CheckedChanged(object sender, EventArgs e)
            {
            MyCheckBox chk = (MyCheckBox)sender;
            int id = (int)chk.Tag;

            if (chk.Checked)
                {
                for (int i = 0; i < Language.NUM_OF_LANGUAGES; i++)
                    {
                    if (i != id) chkLang[i].Checked = false;
                    }
                }
            else chk.Checked = true;
            }
        }
    }

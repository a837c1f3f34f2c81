/*
 * Edits the chemical web service URL, which DataFusionForChem loads on open and, unless the user
 * is read-only, saves and sends to the service on Done.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Mentor
{
    public partial class frmDataFusionChem : Form
    {
        public frmDataFusionChem()
        {
            InitializeComponent();
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            // Read-only users close the form without the URL being stored or sent.
            if (!Security.Rights.ReadOnly)
            {
                DataFusionForChem.SaveURL(txtChemURL.Text);
                DataFusionForChem.SendURLToWebService(txtChemURL.Text);
            }
            this.Close();
        }

        private void frmDataFusionChem_Load(object sender, EventArgs e)
        {
            txtChemURL.Text = DataFusionForChem.GetURL();
            // Puts the caret at the start with no text selected.
            txtChemURL.Select(0, 0);
            lblChemURL.Text = Language.TranslateString(null, lblChemURL.Text);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
        }
    }
}

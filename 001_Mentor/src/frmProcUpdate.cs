using System;
using System.Windows.Forms;

using Ionic.Zip;



namespace Mentor
{
    /// <summary> This is the form that asks the user whether or not to perform the Processor Update.</summary>
    public partial class frmProcUpdate : Form
    {
        /// <summary> Determines whether or not to Update the Processor.</summary>
        public bool DoTheUpdate;

        /// <summary>Constructor for the the processor update form.</summary>
        public frmProcUpdate()
        {
            InitializeComponent();

            // Starts false so the caller reads No unless Yes was pressed. The form has no control
            // box, so only the Yes and No buttons close it.
            DoTheUpdate = false;
        }

        /// <summary>Triggers actions that will not perform an update if the user presses the No Button.</summary>
        /// <param name="sender">The object sending this event. </param>
        /// <param name="e">The arguments of this message.</param>
        private void cmdNo_Click(object sender, EventArgs e)
        {
            DoTheUpdate = false;
            Close();
        }

        /// <summary>Triggers actions that will perform an update if the user presses the Yes Button.</summary>
        /// <param name="sender">The object sending this event.</param>
        /// <param name="e">The arguments of this message.</param>
        private void cmdYes_Click(object sender, EventArgs e)
        {
            // Set before Close so the caller can read the answer once the dialog returns.
            DoTheUpdate = true;
            Close();
        }
    }
}

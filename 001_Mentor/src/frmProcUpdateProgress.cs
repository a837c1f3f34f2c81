using System;
using System.Windows.Forms;

using Ionic.Zip;



namespace Mentor
{
    /// <summary> This is the Update Now form. Basically, it is a waiting form while the new firmware is loaded.</summary>
    public partial class frmProcUpdateProgress : Form
    {
        /// <summary>Constructor for this form.</summary>
        public frmProcUpdateProgress()
        {
            InitializeComponent();
        }

        /// <summary>Necessary to load the form.</summary>
        /// <param name="sender">The object sending this event.</param>
        /// <param name="e">The arguments of this message.</param>
        private void frmProcUpdateProgress_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary> Sets the progress bar maximum .</summary>
        public void SetProgressBarMax(Int32 Max)
        {
            // Call this before sending progress values, because UpdateProgressBar drops any value
            // above this maximum.
            progressBar.Maximum = Max;
        }

        /// <summary> Updates the progress bar value to the input value.</summary>
        /// <param name="value"> The value to update the progress bar to. It cannot be higher than the maximum.</param>
        public void UpdateProgressBar(Int32 value)
        {
            // Values above Maximum are ignored and the bar keeps its last value. Assigning them
            // would make the ProgressBar throw.
            if (value <= progressBar.Maximum) 
                progressBar.Value=value;
        }
    }
}

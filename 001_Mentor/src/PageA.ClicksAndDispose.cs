/*
 * Handles PageA's click events: clearing communication statistics, opening help for the current
 * error code or warning, and letting users with full rights toggle diagnostics. It also releases
 * the form's components on disposal.
 */
using System;
using System.Windows.Forms;

namespace Mentor
{
	public partial class PageA : Form
	{
		private void picLogo_DoubleClick(object sender, EventArgs e)
		{
		}

		private void cmdClearCommStats_Click(object sender, EventArgs e)
		{
			ProcComm.ClearCommStatistics();
		}

		private void lblError_Click(object sender, EventArgs e)
		{
			Help.ShowErrorHelp(CBWData.data.ErrorCode);
		}

		private void lblWarning_Click(object sender, EventArgs e)
		{
			Help.ShowWarningHelp(CBWData.data.Warning);
		}

		private void label2_DoubleClick(object sender, EventArgs e)
		{
			if (Security.Rights.All)
			{
				// The flag lives on CBWData, not the form, so the panel's visibility is set from
				// it.
				CBWData.DiagnosticsEnabled = !CBWData.DiagnosticsEnabled;
				pnlDiag.Visible = CBWData.DiagnosticsEnabled;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

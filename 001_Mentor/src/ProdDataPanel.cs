/*
 * Shows productivity figures read from the shared ProdData and CBWData state, with a colored
 * utilization bar and a button to reset water usage. On load it saves the untranslated text of the
 * panel's labels and check or radio controls by index, then translates them. Translate puts those
 * saved texts back before translating again, so it depends on load having run first. UpdateData is
 * called from outside and again after a reset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    public partial class ProdDataPanel : UserControl
	{
		/// <summary>
		/// Indexed like pnlProdData.Controls, with null for controls whose type isn't saved;
		/// restoring depends on the child order staying as it was at load.
		/// </summary>
		private string[] ControlText;
		private string ButtonText;

		public ProdDataPanel()
		{
			InitializeComponent();
		}

		private void ProdDataPanel_Load(object sender, EventArgs e)
		{
			// Save English
			ControlText = new string[pnlProdData.Controls.Count];
			for (int i = 0; i < pnlProdData.Controls.Count; i++)
			{
				// Compares exact types, so a class derived from these is skipped unless it is
				// listed itself.
				if ((pnlProdData.Controls[i].GetType() == typeof(Label)) || (pnlProdData.Controls[i].GetType() == typeof(CheckBox)) || (pnlProdData.Controls[i].GetType() == typeof(MyCheckBox)) || (pnlProdData.Controls[i].GetType() == typeof(RadioButton)))
					ControlText[i] = pnlProdData.Controls[i].Text;
			}

			ButtonText = cmdResetWaterUsage.Text;

			//Translate Controls
			if (!DesignMode)
				Language.TranslateControls(pnlProdData);
		}

		public void UpdateData()
		{
			// Update Productivity Numbers
			lblNumXfersNum.Text = ProdData.Transfers.ToString();
			if (ProdData.Transfers == 0)
			{
				lblAvgTimeNum.Text = "N/A";
			}
			else
			{
				// Total seconds divided by transfers with integer division, e.g. 3605 / 12 = 300
				// s; the zero case is handled above.
				lblAvgTimeNum.Text = ProdData.TimeFromSecs(ProdData.RunTbt / (uint)ProdData.Transfers);
			}
			lblLastTimeNum.Text = ProdData.TimeFromSecs(ProdData.LastTbt);
			lblHoldTimeNum.Text = ProdData.TimeFromSecs(CBWData.data.HoldTimer);
			if (CBWData.data.HoldTimer > 0)
				lblHoldTimeNum.ForeColor = Color.Red;
			else
				lblHoldTimeNum.ForeColor = Color.WhiteSmoke;
			lblRunTimeNum.Text = ProdData.TimeFromSecs(CBWData.data.RunTimer);
			UInt32 totalRunning = CBWData.data.RunTimer + ProdData.RunTime;
			if (ProdData.RunTime == 0)
				lblXfersPerHourNum.Text = "N/A";
			else
				lblXfersPerHourNum.Text = (ProdData.Transfers * 3600.0 / ((double)ProdData.RunTime)).ToString("F1");
			double efficiency;
			if (totalRunning == 0)
			{
				lblUtilizationNum.Text = "99.9%";
				efficiency = 100;
			}
			else
			{
				efficiency = ProdData.Efficiency();
				lblUtilizationNum.Text = efficiency.ToString("F1") + "%";
			}
			lblWaterUsageNum.Text = ProdData.WaterUsage.ToString("N2");
			// TotalWeight is kept in tenths, so 12345 shows as 1,234.5.
			lblActualWtNum.Text = (ProdData.TotalWeight / 10.0).ToString("N1");

			// Update Efficiency Bargraph
			if (efficiency > 100)
				efficiency = 100;
			// Efficiency is clamped to 100 first, so the bar never grows past its panel; 80% of a
			// 104 px panel gives 83 px.
			lblBarEff.Width = (int)((efficiency / 100) * pnlEff.Width);
			if (efficiency >= 85)
				lblBarEff.BackColor = Color.Green;
			else if (efficiency >= 70)
				lblBarEff.BackColor = Color.Gold;
			else
				lblBarEff.BackColor = Color.Red;
		}

		public void Translate()
		{
			if (!DesignMode)
			{
				// Reset Control text back to English so Laguage.TranslateControls can translate
				for (int i = 0; i < pnlProdData.Controls.Count; i++)
				{
					if ((pnlProdData.Controls[i].GetType() == typeof(Label)) || (pnlProdData.Controls[i].GetType() == typeof(CheckBox)) || (pnlProdData.Controls[i].GetType() == typeof(MyCheckBox)) || (pnlProdData.Controls[i].GetType() == typeof(RadioButton)))
						pnlProdData.Controls[i].Text = ControlText[i];
				}
				// The button isn't a saved type, so its text is restored separately and translated
				// through TranslateButton.
				cmdResetWaterUsage.Text = ButtonText;

				Language.TranslateControls(pnlProdData);

				Language.TranslateButton(cmdResetWaterUsage, Language.CommandButtons.ResetWaterUsage);
			}
		}

		public void WaterResetState(bool enable)
		{
			cmdResetWaterUsage.Enabled = enable;
			cmdResetWaterUsage.Visible = enable;
		}

		private void cmdResetWaterUsage_Click(object sender, EventArgs e)
		{
			ProdData.ResetWaterUsage();
			// Refreshes the labels at once so the reset value shows without waiting for the next
			// update.
			UpdateData();	// Update value on screen
		}
	}
}

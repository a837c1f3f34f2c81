/*
 * Puts a steel-blue panel on the host form with one numbered button per configured module.
 * Clicking a button stores its zero-based index in the static MenuPanel.SelectedItem, then raises
 * ModuleSelectedEvent through the owning ModuleMenu. HiliteSelection marks the chosen button by
 * its text colour.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Mentor
{
class ModuleMenu
	{
	int top;
	int left;
	MenuPanel mPanel;
	Form HostForm;

	public delegate void ModuleSelectedEventHandler(object sender, ModuleSelectedArgs e);
	public event ModuleSelectedEventHandler ModuleSelectedEvent;

	public class ModuleSelectedArgs : EventArgs
		{
		readonly int Mod;
		public ModuleSelectedArgs(int mod)
			{
			Mod = mod;
			}
		public int Module
			{
			get { return Mod; }
			}
		}


	private class MenuPanel : Panel
		{
		public static int SelectedItem;
		MenuButtons menuItems;

		public ModuleMenu Menu;
		public MenuPanel(ModuleMenu menu, int left, int top)
			{
			Menu = menu;

			BorderStyle = BorderStyle.Fixed3D;
			BackColor = Color.SteelBlue;
			// The width leaves room for NumOfModules buttons, each 72 wide, plus a margin. For
			// example, 3 modules give a width of 226.
			Width = Config.hconfig.NumOfModules * 72 + 10;
			Height = 156;
			Top = top;
			Left = left;
			menuItems = new MenuButtons(this);

			for (int i = 0; i < Config.hconfig.NumOfModules; i++)
				menuItems.AddNewButton((i + 1).ToString());
			}

		class MenuButtons : System.Collections.CollectionBase
			{
			readonly MenuPanel HostPanel;
			public MenuButtons(MenuPanel host)
				{
				HostPanel = host;
				}

			private void Button_Click(object sender, EventArgs e)
				{
				Button s = (Button)sender;

				// SelectedItem is static, so every MenuPanel instance shares the last selection.
				MenuPanel.SelectedItem = (int)s.Tag;

				ModuleSelectedArgs Evnt = new ModuleSelectedArgs(SelectedItem);

				HostPanel.Menu.OnModuleSelected(Evnt);

				}

			public Button AddNewButton(string ButtonText)
				{
				Button newButton = new Button();
				List.Add(newButton);
				HostPanel.Controls.Add(newButton);
				newButton.Text = ButtonText;
				newButton.Width = 72;
				newButton.Height = 122;
				newButton.Top = 12;
				// Buttons step 70 apart but are 72 wide, so neighbours overlap by 2. With 3
				// modules the lefts are 12, 82 and 152, and the last button ends at 224. Tag is
				// zero-based while the caption is one-based.
				newButton.Left = ((Count - 1) * 70) + 12;
				newButton.Tag = Count - 1;
				newButton.AutoSize = false;
				newButton.BackgroundImage = Mentor.Properties.Resources.OneModHigh;
				newButton.BackgroundImageLayout = ImageLayout.Zoom;
				newButton.Font = new Font(newButton.Font.FontFamily, 14.25f, FontStyle.Bold);
				newButton.Click += new EventHandler(Button_Click);
				return newButton;
				}
			}
		}

	public ModuleMenu(Form host, int Left, int Top)
		{
		top = Top;
		left = Left;
		HostForm = host;
		CreatePanel(HostForm);
		}

	private void CreatePanel(Form host)
		{
		mPanel = new MenuPanel(this, left, top);
		host.Controls.Add(mPanel);
		mPanel.Top = top;
		mPanel.Left = left;
		}

	/// <summary>
	/// The panel's controls are only the module buttons, in the order they were added. Selection is
	/// therefore the same zero-based index carried in each button's Tag.
	/// </summary>
	public void HiliteSelection(int Selection)
		{
		for (int i = 0; i < mPanel.Controls.Count; i++)
			{
			if (i == Selection)
				mPanel.Controls[i].ForeColor = Color.White;
			else
				mPanel.Controls[i].ForeColor = Color.Black;
			}
		}

	protected virtual void OnModuleSelected(ModuleSelectedArgs e)
		{
		if (ModuleSelectedEvent != null)
			ModuleSelectedEvent(this, e);
		}
	}
}

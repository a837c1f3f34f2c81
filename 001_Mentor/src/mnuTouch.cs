/*
 * Shows a menu icon that, once placed on a form, builds a hidden panel of sub-menu buttons just
 * left of itself. Clicking the icon toggles the panel and raises ButtonClick. Clicking a visible
 * sub-button records its index and raises MenuSelect. The settings arrays are read only when the
 * panel is built, so later changes need RefreshMenu.
 */
using Mentor;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public partial class mnuTouch : UserControl
{

private Panel pnlMenus;
private Button[] cmdItem;
private bool[] ButtonVisible;
private bool[] ButtonEnabled;
private string[] ButtonText;
private const int MaxItems = 12;
private int NumberOfSubMenus;
private int ButtonHeight;
private const int ButtonWidth = 125;
private int Selection;
private Form MainForm;
public event EventHandler MenuSelect;
public event EventHandler ButtonClick;

public mnuTouch()
{
if (!DesignMode)
	{
	InitializeComponent();
	ParentChanged += new EventHandler(mnuTouch_ParentChanged);
	Click += new EventHandler(mnuTouch_Click);
	// Each array has MaxItems slots, and all items start visible and enabled with null text.
	// MaxSubMenus must not exceed the array lengths, or CreateMenus indexes past their ends.
	ButtonVisible = new bool[MaxItems];
	ButtonEnabled = new bool[MaxItems];
	ButtonText = new string[MaxItems];
	for (int i = 0; i < MaxItems; i++)
		{
		ButtonVisible[i] = true;
		ButtonEnabled[i] = true;
		}
	}
}

private void mnuTouch_ParentChanged(object sender, EventArgs e)
{
if (!DesignMode)
	{
	// Unhooking first keeps at most one HandleCreated subscription when this runs again before a
	// form is found.
	HandleCreated -= new EventHandler(mnuTouch_ParentChanged);
	MainForm = FindForm();
	if (MainForm == null)
		{
		// Not on a form yet; build the menus once the handle is created on one.
		HandleCreated += new EventHandler(mnuTouch_ParentChanged);
		return;
		}
	ButtonHeight = Height;
	pnlMenus = new Panel();
	MainForm.Controls.Add(pnlMenus);
	CreateMenus();
	}
}

[Description("Number of sub menus"), Category("Menus")]
public int MaxSubMenus
{
	get { return NumberOfSubMenus; }
	set { NumberOfSubMenus = value; }
}

[Description("Sub Menu item visible"), Category("Menus")]
public bool[] SubMenuVisible
{
	get { return ButtonVisible; }
	set { ButtonVisible = value; }
}

[Description("Sub Menu item enabled"), Category("Menus")]
public bool[] SubMenuEnabled
{
	get { return ButtonEnabled; }
	set { ButtonEnabled = value; }
}

[Description("Sub Menu Text"), Category("Menus")]
public string[] SubMenuText
{
	get { return ButtonText; }
	set	{ ButtonText = value; }
}

[Description("Icon for Menu"), Category("Menus")]
public Image MenuIcon
{
	get { return BackgroundImage; }
	set { BackgroundImage = value; }
}

[Description("Returns the index of the menu item selected"), Category("Menus")]
public int SelectedItem
{
	get { return Selection; }
}

private void mnuTouch_Click(object sender, EventArgs e)
{
if (!DesignMode)
	{
	pnlMenus.Visible = !pnlMenus.Visible;
	// Enabled follows Visible so the hidden panel takes no input. ButtonClick fires on both
	// opening and closing.
	pnlMenus.Enabled = pnlMenus.Visible;
	if (ButtonClick != null)
		ButtonClick(this, e);
	}
}

private void cmdItem_Click(object sender, EventArgs e)
{
if (!DesignMode)
	{
	Button s = (Button)sender;
	// Tag is the array index, so hidden items still count. With item 1 hidden, the third button
	// reports 2.
	Selection = (int)s.Tag;
	if (MenuSelect != null)
		MenuSelect(this, e);
	}
}

private void CreateMenus()
{
if (!DesignMode)
	{
	// begin by calculating the panel width (need to know how many items to display)

	int VisCount, i;
	int Count = 0;
	VisCount = 0;
	for (i = 0; i < NumberOfSubMenus; i++)
		if (ButtonVisible[i])
			VisCount++;
	pnlMenus.Top = Top;
	pnlMenus.Height = ButtonHeight;

	// count the items that will be visible

	cmdItem = new Button[NumberOfSubMenus];
	Count = 0;

	for (i = 0; i < NumberOfSubMenus; i++)
		{
		cmdItem[i] = new Button();
		cmdItem[i].Tag = i;
		cmdItem[i].Text = ButtonText[i];
		cmdItem[i].Height = ButtonHeight;
		cmdItem[i].Width = ButtonWidth;
		cmdItem[i].Top = 0;
		// Visible buttons fill the panel from right to left. With three visible, they get Left
		// 250, 125 and 0.
		cmdItem[i].Left = (ButtonWidth * (VisCount - Count)) - ButtonWidth;
		cmdItem[i].BackColor = Color.FromArgb(12, 11, 54);
		cmdItem[i].ForeColor = Color.White;
		cmdItem[i].Font = new Font(cmdItem[i].Font.FontFamily, 9.75f, FontStyle.Bold);
		cmdItem[i].FlatStyle = FlatStyle.Flat;
		if (ButtonEnabled[i] == false)
			{
			// Disabled items show the hatch image held by the hidden pnlHashPic panel.
			cmdItem[i].BackgroundImage = pnlHashPic.BackgroundImage;
			cmdItem[i].Enabled = false;
			}
		else
			cmdItem[i].BackgroundImage = null;

		if (ButtonVisible[i])
			{
			Count++;
			cmdItem[i].Click += new EventHandler(cmdItem_Click);
			}
		else
			{
			cmdItem[i].Visible = false;
			cmdItem[i].Enabled = false;
			}
		pnlMenus.Controls.Add(cmdItem[i]);
		}
	// The panel is as wide as the visible buttons and ends at the control's left edge. For
	// example, three buttons span the 375 pixels before it.
	pnlMenus.Left = Left - (ButtonWidth * Count);
	pnlMenus.Width = (ButtonWidth * Count);
	pnlMenus.Visible = false;
	pnlMenus.Enabled = false;
	}
}

public void RefreshMenu()
{
if (!DesignMode)
	{
	// The old buttons are removed, then rebuilt from the current settings, and the panel comes
	// back hidden.
	pnlMenus.Controls.Clear();
	CreateMenus();
	}
}

public void ToggleMenus()
{
if (!DesignMode)
	{
	pnlMenus.Visible = !pnlMenus.Visible;
	pnlMenus.Enabled = pnlMenus.Visible;
	}
}
}

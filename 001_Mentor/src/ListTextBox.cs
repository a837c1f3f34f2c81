using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Mentor {

/// <summary>
/// Read-only text box that opens a pick list on click. DisplayedText, ReturnedValues and List must
/// each hold at least NumberOfItems entries, matched by index: Text shows DisplayedText[i] and
/// NumericValue becomes ReturnedValues[i].
/// </summary>
public class ListTextBox : TextBox

{
public int ItemCount = 0;
public int retval = 0;
public int InitValue = 0;
public bool FormIsUp;
public bool FirstKeyPressed;
string[] DisplayedValues;
string[] DisplayedList;
int[] NumericList;
Color SaveColor;
bool TextEqualsList;
bool NumericValueInitialized;
public int ListIndex;

private class frmList : Form

{

private ListBox lstItems;
private Button cmdSelect;
private Button cmdCancel;
private ListTextBox ListBox;

public frmList(ListTextBox lBox)
{

ListBox = lBox;

// set the form's attributes.

MinimizeBox = false; 
MaximizeBox = false;              
ControlBox = false;
ShowIcon = false;
Text = "";
TopMost = true;
FormBorderStyle = FormBorderStyle.Fixed3D;
BackColor = Color.Gray;
ShowInTaskbar = false;

// set up the form's controls
CreateControls();

// load the items into the list box.

int i, Selection, t, MaxSize;
string StringLine;
string MaxString = " ";

Selection = 0;

MaxSize = 0;

for (i = 0; i < lBox.ItemCount; i++)
	{
	if (lBox.TextEqualsList)
		StringLine = lBox.DisplayedList[i];
	else
		StringLine = lBox.DisplayedValues[i] + " - " + lBox.DisplayedList[i];

	lstItems.Items.Add(StringLine);

	t = StringLine.Length;
	if (t > MaxSize)
		{
		MaxSize = t;
		MaxString = StringLine;
		}

	// When several displayed values equal Text, the last one wins here, while SetNumericValue
	// takes the first.
	if (lBox.DisplayedValues[i] == lBox.Text)
		{
		Selection = i;
		lBox.InitValue = lBox.NumericList[i];
		lBox.ListIndex = i;
		lBox.NumericValueInitialized = true;
		}
	}

// With no match, Selection stays 0, so the first item is preselected and its value returned.
lBox.retval = lBox.NumericList[Selection];

// size the list width to fit the longest line and set the form height.

Size size = TextRenderer.MeasureText(MaxString, lstItems.Font);
// The list is as wide as the longest line plus 20, but never narrower than 233, the Cancel
// button's right edge (130 + 103).
lstItems.Width = size.Width + 20;

// Ensure the lstItems width is at least as wide as the buttons
if (lstItems.Width < (cmdCancel.Left + cmdCancel.Width))
	{
	lstItems.Width = cmdCancel.Left + cmdCancel.Width;
	}

lstItems.SelectedIndex = Selection;
this.Width = lstItems.Width + 16;
this.Height = 307;

// Position the form beside the text box, moving it up or
// to the left when it would not fit on the screen.

StartPosition = FormStartPosition.Manual;

Point pt = ListBox.Parent.PointToScreen(ListBox.Location);

// Example: text box at screen Y 900 on a screen 1080 high gives 900 + 307 > 1080, so the form
// opens at Y 593, above it.
if ((pt.Y + this.Height) > Screen.PrimaryScreen.Bounds.Height)
	Top = pt.Y - this.Height;
else
	Top = pt.Y;

// The form opens to the right of the text box, or to its left when the right side would run off
// the screen.
if ((pt.X + ListBox.Width + this.Width) > Screen.PrimaryScreen.Bounds.Width)
	Left = pt.X - this.Width;
else
	Left = pt.X + ListBox.Width;

Load += new EventHandler(frmList_Load);

}

private void frmList_Load(object sender, EventArgs e)
{

// The text box stays yellow while the list is open; Cancel and Select restore the saved colour.
ListBox.SaveColor = ListBox.BackColor;
ListBox.BackColor = Color.Yellow;
    
Mentor.Language.TranslateButton(cmdCancel, Mentor.Language.CommandButtons.Cancel);
Mentor.Language.TranslateButton(cmdSelect, Mentor.Language.CommandButtons.Select);

}

private void cmdCancel_Click(object sender, EventArgs e)
{

ListBox.BackColor = ListBox.SaveColor;
Close();
ListBox.FormIsUp = false;
ListBox.NumericValueInitialized = false;

}

private void cmdSelect_Click(object sender, EventArgs e)
{

// save the selected value in the ListBox class
// hide the form
// show the selected value in the ListBox.

ListBox.retval = ListBox.NumericList[lstItems.SelectedIndex];
ListBox.BackColor = ListBox.SaveColor;
ListBox.ListIndex = lstItems.SelectedIndex;
Close();
// Text is set while NumericValueInitialized may still be true, so OnTextChanged skips its lookup
// and keeps the value just picked; the flag is cleared afterwards.
ListBox.Text = ListBox.DisplayedValues[lstItems.SelectedIndex];
ListBox.FormIsUp = false;
ListBox.NumericValueInitialized = false;
// Raises LostFocus on the text box so its handlers run after a pick.
ListBox.InvokeLostFocus(ListBox, e);

}

private void CreateControls()
{

// Create the selection controls

cmdSelect = new Button();
cmdCancel = new Button();

lstItems = new ListBox();

SuspendLayout();

cmdSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
cmdSelect.Location = new System.Drawing.Point(6, 250);
cmdSelect.Name = "cmdSelect";
cmdSelect.Size = new System.Drawing.Size(103, 42);
cmdSelect.Text = "Select";
cmdSelect.UseVisualStyleBackColor = true;
cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);

cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
cmdCancel.Location = new System.Drawing.Point(130, 250);
cmdCancel.Name = "cmdCancel";
cmdCancel.Size = new System.Drawing.Size(103, 42);
cmdCancel.Text = "Cancel";
cmdCancel.UseVisualStyleBackColor = true;
cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);

// set up the list box.

lstItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
lstItems.FormattingEnabled = true;
lstItems.ItemHeight = 24;
lstItems.Location = new System.Drawing.Point(1, 1);
lstItems.Name = "lstItems";
lstItems.Size = new System.Drawing.Size(530, 245);
lstItems.TabIndex = 0;

Controls.Add(cmdCancel);
Controls.Add(cmdSelect);
Controls.Add(lstItems);

ResumeLayout(false);
}
}

protected override void OnTextChanged(EventArgs e)
{

base.OnTextChanged(e);

// set the numeric value.

if (!NumericValueInitialized)
	{
	SetNumericValue();
	}

}

protected override void OnClick(EventArgs e)
{
base.OnClick(e);

// FormIsUp stops a second click from opening another list; ShowDialog blocks until Select or
// Cancel closes it.
if (! FormIsUp)
	{
	if ((ItemCount) != 0 && (DisplayedList != null))
		{
		// show the form.
		frmList ListForm = new frmList(this);
		FormIsUp = true;
		FirstKeyPressed = false;
		ListForm.ShowDialog();
		if (FormIsUp)
			{
			BackColor = SaveColor;
			FormIsUp = false;
			NumericValueInitialized = false;
			}
		}
	}
}

protected override void OnKeyPress(KeyPressEventArgs e)
{
// Don't allow any typed input

e.Handled = true;
}

private void SetNumericValue()
{
// set the numeric value and list index from the text shown.


if (ItemCount > 0)
	{
	int m = 0;

	// traverse DisplayedValues to find the displayed value 
	// corresponding to the Text and set the numeric value to
	// the corresponding component of NumericList.

	while ((m < ItemCount) && (DisplayedValues[m] != this.Text))
		m++;

	// Text not found in the list falls back to item 0.
	if (! (m < ItemCount))
		m = 0;

	retval = NumericList[m];
	ListIndex = m;
	}


}

[DefaultValue(0)]
public int NumberOfItems
{
get 
	{
  	return ItemCount;
 	}
set
	{
  	ItemCount = value;
 	}
}

[DefaultValue(null)]
public int[] ReturnedValues
{
set
	{
  	NumericList = value;
	}
}

[DefaultValue(null)]
public string[] List
{

set
	{
  	DisplayedList = value;
	}
}

[DefaultValue(null)]
public string[] DisplayedText
{
set
	{
  	DisplayedValues = value;
	}

}

[DefaultValue(false)]
public bool TextSameAsList
	{
get
	{
 	return TextEqualsList;
	}

set
	{
   	TextEqualsList = value;
	}
}

public int NumericValue
{
get
	{
  	return retval;
	}

set
	{
   	retval = value;
	}
}

/// <summary>
/// Set from the matching item each time the list opens, before any pick.
/// </summary>
public int OriginalValue
{
get
	{
  	return InitValue;
	}
set
	{
   	InitValue = value;
	}
}

public int SelectedIndex
{
get
	{
		return ListIndex;
	}
}
}
}

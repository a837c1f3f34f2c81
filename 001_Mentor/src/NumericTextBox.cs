using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Mentor {

/// <summary>
/// Text box for a number from 0 to MaximumValue. Typing refuses anything that would make the text
/// not a number (a decimal point only with AllowDecimalValues) or a value above MaximumValue. A
/// click opens a small number pad beside the box unless DisableNumberPad is set; FormIsUp is true
/// while it is open. OriginalValue and OriginalDoubleValue follow the text the program sets (not
/// the user's edits), so a caller can compare them with the edited value to see a change.
/// </summary>
public class NumericTextBox : TextBox

{
int MaxValue = Int32.MaxValue;
int InitValue;
double InitDoubleValue;
bool PadIsUp;
bool AllowDecimal;
bool NoPad;

private class frmNumberPad : Form

{

private Label lblEntry;
private Button cmdOK;
private Button cmdCancel;
private NumericTextBox NumBox;
private bool FirstKeyPressed;

public frmNumberPad(NumericTextBox nBox)
{

NumBox = nBox;

MinimizeBox = false;
MaximizeBox = false;
ControlBox = false;
ShowIcon = false;
Text = "";
TopMost = true;
FormBorderStyle = FormBorderStyle.Fixed3D;
BackColor = Color.Gray;
ShowInTaskbar = false;
KeyPreview = true;

CreateControls();

// The pad starts with the box's text; the first key pressed replaces it.
lblEntry.Text = nBox.Text;
FirstKeyPressed = false;

// Open beside the text box, above or to the left of it when it would run off the screen, as
// ListTextBox's list does.
StartPosition = FormStartPosition.Manual;
Point pt = nBox.Parent.PointToScreen(nBox.Location);
if ((pt.Y + Height) > Screen.PrimaryScreen.Bounds.Height)
	Top = pt.Y - Height;
else
	Top = pt.Y;
if ((pt.X + nBox.Width + Width) > Screen.PrimaryScreen.Bounds.Width)
	Left = pt.X - Width;
else
	Left = pt.X + nBox.Width;

Load += new EventHandler(frmNumberPad_Load);
KeyPress += new KeyPressEventHandler(frmNumberPad_KeyPress);

}

private void frmNumberPad_Load(object sender, EventArgs e)
{
Mentor.Language.TranslateButton(cmdCancel, Mentor.Language.CommandButtons.Cancel);
Mentor.Language.TranslateButton(cmdOK, Mentor.Language.CommandButtons.Select);
}

private void AddKey(char c)
{

string s = FirstKeyPressed ? lblEntry.Text : "";

if (c == '\b')
	{
	if (s.Length > 0) s = s.Substring(0, s.Length - 1);
	}
else if (c == 'C')
	s = "";
else
	s = s + c;

// Keys that would make an entry the box refuses are ignored.
if (NumBox.Accepts(s))
	{
	lblEntry.Text = s;
	FirstKeyPressed = true;
	}

}

private void cmdKey_Click(object sender, EventArgs e)
{
AddKey((char)((Button)sender).Tag);
}

private void frmNumberPad_KeyPress(object sender, KeyPressEventArgs e)
{
if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == NumBox.DecimalPoint[0])
	AddKey(e.KeyChar);
else if (e.KeyChar == '\r')
	cmdOK_Click(sender, e);
else if (e.KeyChar == (char)27)
	cmdCancel_Click(sender, e);
e.Handled = true;
}

private void cmdCancel_Click(object sender, EventArgs e)
{
Close();
}

private void cmdOK_Click(object sender, EventArgs e)
{
// The box takes the entry once the pad has closed (see OnClick).
DialogResult = DialogResult.OK;
}

private void CreateControls()
{

int i;
string keys = "789456123";
Button b;

lblEntry = new Label();
cmdOK = new Button();
cmdCancel = new Button();

SuspendLayout();

lblEntry.BackColor = Color.White;
lblEntry.BorderStyle = BorderStyle.Fixed3D;
lblEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
lblEntry.Location = new System.Drawing.Point(4, 4);
lblEntry.Name = "lblEntry";
lblEntry.Size = new System.Drawing.Size(170, 30);
lblEntry.TextAlign = ContentAlignment.MiddleRight;
Controls.Add(lblEntry);

// keys 7 8 9 / 4 5 6 / 1 2 3 / 0 . <- and a clear key, each 42 x 42
for (i = 0; i < 13; i++)
	{
	b = new Button();
	if (i < 9) b.Tag = keys[i];
	else if (i == 9) b.Tag = '0';
	else if (i == 10) b.Tag = NumBox.DecimalPoint[0];
	else if (i == 11) b.Tag = '\b';
	else b.Tag = 'C';
	b.Text = (i == 11) ? "<-" : (i == 12) ? "CLR" : b.Tag.ToString();
	b.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	b.Location = (i < 12) ? new System.Drawing.Point(4 + (i % 3) * 44, 40 + (i / 3) * 44) : new System.Drawing.Point(136, 40);
	b.Size = (i < 12) ? new System.Drawing.Size(42, 42) : new System.Drawing.Size(42, 174);
	b.Name = "cmdKey" + i.ToString();
	b.UseVisualStyleBackColor = true;
	b.TabStop = false;
	// A decimal point only for boxes that take decimal values.
	if (i == 10) b.Enabled = NumBox.AllowDecimalValues;
	b.Click += new System.EventHandler(this.cmdKey_Click);
	Controls.Add(b);
	}

cmdOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
cmdOK.Location = new System.Drawing.Point(4, 220);
cmdOK.Name = "cmdOK";
cmdOK.Size = new System.Drawing.Size(84, 42);
cmdOK.Text = "Select";
cmdOK.UseVisualStyleBackColor = true;
cmdOK.Click += new System.EventHandler(this.cmdOK_Click);

cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
cmdCancel.Location = new System.Drawing.Point(92, 220);
cmdCancel.Name = "cmdCancel";
cmdCancel.Size = new System.Drawing.Size(84, 42);
cmdCancel.Text = "Cancel";
cmdCancel.UseVisualStyleBackColor = true;
cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);

Controls.Add(cmdOK);
Controls.Add(cmdCancel);

ClientSize = new System.Drawing.Size(180, 266);

ResumeLayout(false);
}
}

private string DecimalPoint
{
get
	{
	return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
	}
}

/// <summary>
/// True when s is empty or a number the box takes: digits, one decimal point only with
/// AllowDecimalValues, no more than MaximumValue and no longer than MaxLength.
/// </summary>
private bool Accepts(string s)
{
double d;

if (s.Length == 0)
	return true;

if (s.Length > MaxLength)
	return false;

foreach (char c in s)
	if (!char.IsDigit(c) && !(AllowDecimal && c == DecimalPoint[0]))
		return false;

if (!double.TryParse(s, NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out d))
	return false;

return d <= MaxValue;
}

protected override void OnKeyPress(KeyPressEventArgs e)
{

base.OnKeyPress(e);

// Control keys (backspace, copy, paste ...) pass. A typed character passes only when the text it
// would give is a number the box takes.
if (!e.Handled && !char.IsControl(e.KeyChar))
	{
	string s = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
	if (!Accepts(s))
		e.Handled = true;
	}

}

protected override void OnTextChanged(EventArgs e)
{

// Text set by the program (not typed into the focused box, nor from the pad) is the value
// loaded.
if (!Focused && !PadIsUp)
	{
	InitValue = NumericValue;
	InitDoubleValue = DecimalValue;
	}

base.OnTextChanged(e);

}

protected override void OnClick(EventArgs e)
{
base.OnClick(e);

// FormIsUp stops a second click from opening another pad; ShowDialog blocks until it closes.
if (!PadIsUp && !NoPad && !ReadOnly && Enabled)
	{
	frmNumberPad Pad = new frmNumberPad(this);
	PadIsUp = true;
	// Select sets the text once the pad has closed: under Mono a form's controls read disabled
	// while a dialog is up, and the form's handlers take the entry as typed input only when
	// enabled. PadIsUp keeps the original values as they were.
	if (Pad.ShowDialog() == DialogResult.OK)
		{
		Text = Pad.Controls["lblEntry"].Text;
		// Raises LostFocus so the box's handlers run after an entry, as ListTextBox does after a
		// pick.
		InvokeLostFocus(this, e);
		}
	PadIsUp = false;
	Pad.Dispose();
	}
}

public int MaximumValue
{
get
	{
	return MaxValue;
	}
set
	{
	MaxValue = value;
	}
}

public bool AllowDecimalValues
{
get
	{
	return AllowDecimal;
	}
set
	{
	AllowDecimal = value;
	}
}

public bool DisableNumberPad
{
get
	{
	return NoPad;
	}
set
	{
	NoPad = value;
	}
}

/// <summary>
/// True while the number pad is open.
/// </summary>
public bool FormIsUp
{
get
	{
	return PadIsUp;
	}
}

/// <summary>
/// The value shown, as a whole number (a decimal value is cut off); 0 for an empty box.
/// </summary>
public int NumericValue
{
get
	{
	return (int)DecimalValue;
	}
}

/// <summary>
/// The value shown; 0 for an empty box.
/// </summary>
public double DecimalValue
{
get
	{
	double d;

	if (double.TryParse(Text, NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out d))
		return d;
	return 0;
	}
}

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

public double OriginalDoubleValue
{
get
	{
	return InitDoubleValue;
	}
set
	{
	InitDoubleValue = value;
	}
}
}
}

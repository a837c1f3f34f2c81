using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor {

/// <summary>
/// Text box that opens a small on-screen keyboard beside it on a click, for touch screens, unless
/// DisableAlphaNumericPad is set (read-only users, Chinese input through the IME). The keyboard
/// keeps to the box's MaxLength.
/// </summary>
public class AlphaNumericTextBox : TextBox

{
bool NoPad;
bool PadIsUp;

private class frmKeyboard : Form

{

private TextBox txtEntry;
private Button cmdShift;
private Button cmdOK;
private Button cmdCancel;
private AlphaNumericTextBox TextBox;
private Button[] Keys;
private const string KeyRows = "1234567890QWERTYUIOPASDFGHJKL-ZXCVBNM.,/";

public frmKeyboard(AlphaNumericTextBox aBox)
{

TextBox = aBox;

MinimizeBox = false;
MaximizeBox = false;
ControlBox = false;
ShowIcon = false;
Text = "";
TopMost = true;
FormBorderStyle = FormBorderStyle.Fixed3D;
BackColor = Color.Gray;
ShowInTaskbar = false;

CreateControls();

txtEntry.MaxLength = aBox.MaxLength;
txtEntry.PasswordChar = aBox.PasswordChar;
txtEntry.Text = aBox.Text;

// Open below the text box, or above it when it would run off the screen, moved left as far as
// needed to stay on the screen.
StartPosition = FormStartPosition.Manual;
Point pt = aBox.Parent.PointToScreen(aBox.Location);
if ((pt.Y + aBox.Height + Height) > Screen.PrimaryScreen.Bounds.Height)
	Top = pt.Y - Height;
else
	Top = pt.Y + aBox.Height;
Left = Math.Max(0, Math.Min(pt.X, Screen.PrimaryScreen.Bounds.Width - Width));

Load += new EventHandler(frmKeyboard_Load);

}

private void frmKeyboard_Load(object sender, EventArgs e)
{
Mentor.Language.TranslateButton(cmdCancel, Mentor.Language.CommandButtons.Cancel);
Mentor.Language.TranslateButton(cmdOK, Mentor.Language.CommandButtons.Select);
txtEntry.Select(txtEntry.Text.Length, 0);
}

private void cmdKey_Click(object sender, EventArgs e)
{

string s = txtEntry.Text;
string key = ((Button)sender).Text;

if (key == "<-")
	{
	if (s.Length > 0) txtEntry.Text = s.Substring(0, s.Length - 1);
	}
else if (s.Length < txtEntry.MaxLength)
	txtEntry.Text = s + (key == "Space" ? " " : key);
txtEntry.Select(txtEntry.Text.Length, 0);

}

private void cmdShift_Click(object sender, EventArgs e)
{
// Shift switches the letters between upper and lower case.
bool upper = Keys[10].Text == "q";
foreach (Button b in Keys)
	if (b.Text.Length == 1)
		b.Text = upper ? b.Text.ToUpper() : b.Text.ToLower();
}

private void cmdCancel_Click(object sender, EventArgs e)
{
Close();
}

private void cmdOK_Click(object sender, EventArgs e)
{
TextBox.Text = txtEntry.Text;
// Ends the dialog through DialogResult: under Mono, Close() is ignored while another dialog (such
// as the log-on that opened the keyboard) counts as the active form.
DialogResult = DialogResult.OK;
}

private void CreateControls()
{

int i;
Button b;

txtEntry = new TextBox();
cmdShift = new Button();
cmdOK = new Button();
cmdCancel = new Button();
Keys = new Button[KeyRows.Length + 2];

SuspendLayout();

txtEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
txtEntry.Location = new System.Drawing.Point(4, 4);
txtEntry.Name = "txtEntry";
txtEntry.Size = new System.Drawing.Size(436, 29);
Controls.Add(txtEntry);

// four rows of ten keys, then a row with Shift, Space and <-
for (i = 0; i < Keys.Length; i++)
	{
	b = new Button();
	b.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	b.Name = "cmdKey" + i.ToString();
	b.UseVisualStyleBackColor = true;
	b.TabStop = false;
	if (i < KeyRows.Length)
		{
		b.Text = KeyRows[i].ToString();
		b.Location = new System.Drawing.Point(4 + (i % 10) * 44, 40 + (i / 10) * 44);
		b.Size = new System.Drawing.Size(42, 42);
		}
	else if (i == KeyRows.Length)
		{
		b.Text = "Space";
		b.Location = new System.Drawing.Point(92, 216);
		b.Size = new System.Drawing.Size(218, 42);
		}
	else
		{
		b.Text = "<-";
		b.Location = new System.Drawing.Point(312, 216);
		b.Size = new System.Drawing.Size(128, 42);
		}
	b.Click += new System.EventHandler(this.cmdKey_Click);
	Keys[i] = b;
	Controls.Add(b);
	}

cmdShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
cmdShift.Location = new System.Drawing.Point(4, 216);
cmdShift.Name = "cmdShift";
cmdShift.Size = new System.Drawing.Size(86, 42);
cmdShift.Text = "Shift";
cmdShift.UseVisualStyleBackColor = true;
cmdShift.TabStop = false;
cmdShift.Click += new System.EventHandler(this.cmdShift_Click);

cmdOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
cmdOK.Location = new System.Drawing.Point(228, 262);
cmdOK.Name = "cmdOK";
cmdOK.Size = new System.Drawing.Size(103, 42);
cmdOK.Text = "Select";
cmdOK.UseVisualStyleBackColor = true;
cmdOK.Click += new System.EventHandler(this.cmdOK_Click);

cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
cmdCancel.Location = new System.Drawing.Point(337, 262);
cmdCancel.Name = "cmdCancel";
cmdCancel.Size = new System.Drawing.Size(103, 42);
cmdCancel.Text = "Cancel";
cmdCancel.UseVisualStyleBackColor = true;
cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);

Controls.Add(cmdShift);
Controls.Add(cmdOK);
Controls.Add(cmdCancel);

ClientSize = new System.Drawing.Size(444, 308);
AcceptButton = cmdOK;
CancelButton = cmdCancel;

ResumeLayout(false);
}
}

protected override void OnClick(EventArgs e)
{
base.OnClick(e);

// One keyboard at a time; ShowDialog blocks until Select or Cancel closes it.
if (!PadIsUp && !NoPad && !ReadOnly && Enabled)
	{
	frmKeyboard Keyboard = new frmKeyboard(this);
	PadIsUp = true;
	Keyboard.ShowDialog();
	PadIsUp = false;
	Keyboard.Dispose();
	}
}

public bool DisableAlphaNumericPad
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
}
}

/*
 * Pairs a picture box with a label to form a check box. The Check image shows the checked state.
 * Clicking either part toggles the state and raises CheckedChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
public partial class MyCheckBox : UserControl
{
public MyCheckBox()
	{
	InitializeComponent();
	}

private bool chked;
private bool NoTxt;

private void SetImage(bool val)
	{
	if (val)
		picCheck.Image = Mentor.Properties.Resources.Check;
	else
		picCheck.Image = null;

	}

[DefaultValue(false)]
public bool Checked
	{
	get
		{
		return chked;
		}
	// Setting Checked in code only updates the image and does not raise CheckedChanged.
	set
		{
		chked = value;
		SetImage(chked);
		}
	}

[DefaultValue(false)]
public bool NoText
	{
	get
		{
		return NoTxt;
		}
	// Whatever value is given, this stretches the picture box to the control's size and clears the
	// label. Setting Text afterwards fills the label again.
	set
		{
		NoTxt = value;
		picCheck.Width = Width;
		picCheck.Height = Height;
		lblText.Text = "";
		}
	}


private string txt = "";

[EditorBrowsable(EditorBrowsableState.Always)]
[Browsable(true)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Bindable(true)]
public override string Text
	{
	get
		{
		return txt;
		}
	set
		{
		txt = value;
		lblText.Text = txt;
		}
	}

private void picCheck_Click(object sender, EventArgs e)
	{
	chked = !chked;
	SetImage(chked);
	EventArgs Evnt = new EventArgs();
	OnCheckChanged(Evnt);
	}

private void lblText_Click(object sender, EventArgs e)
	{
	chked = !chked;
	SetImage(chked);
	EventArgs Evnt = new EventArgs();
	OnCheckChanged(Evnt);
	}

public delegate void CheckChangedEventHandler(object sender, EventArgs e);
public event CheckChangedEventHandler CheckedChanged;

protected virtual void OnCheckChanged(EventArgs e)
	{
	if (CheckedChanged != null)
		CheckedChanged(this, e);
	}
}
}

/*
 * Hides the list box's vertical scroll bar by clearing the WS_VSCROLL style bit, unless
 * ShowScrollbar is true.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

public class MyListBox : ListBox
{
private bool mShowScroll;
 
protected override CreateParams CreateParams
	{
    get
		{
		CreateParams cp = base.CreateParams;
        if (!mShowScroll )
             cp.Style &= ~0x00200000;
        return cp;
    	}
	}

[DefaultValue(false)]
public bool ShowScrollbar
	{
	get
		{
		return mShowScroll;
		}
	set
		{
		if (value == mShowScroll)
			return;
		mShowScroll = value;
		// The style is only read when the window is created, so the handle is rebuilt to apply the
		// change.
		if (Handle != IntPtr.Zero)
			RecreateHandle();
		}
	}

}

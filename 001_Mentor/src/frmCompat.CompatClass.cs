/*
 * Keeps one bordered row panel per compatibility record, stacked down a host panel, each with
 * three read-only labels (name, module, bit), two class pick boxes and a numeric value box. The
 * panel's Tag holds a CompatInfoStruct whose Add, Change and Delete flags tell the form's save
 * step what SQL to run. Every child control's Tag holds the row's list position, so event handlers
 * can find that struct again. Editing a box sets Change, entering a row writes its position into
 * the host panel's Tag, and Delete only marks and disables a row without removing it.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Mentor.Properties;

namespace Mentor
{
	public partial class frmCompat : Form
	{
		public class CompatClass : CollectionBase
		{
			/// <summary>
			/// Because this is a class and not a struct, the instance stored in a panel's Tag is
			/// shared, so setting a flag through a cast changes the row's state in place.
			/// </summary>
			public class CompatInfoStruct
			{
				/// <summary>
				/// Position of the row in the list when it was created; it stays valid because
				/// Remove only ever drops the last row.
				/// </summary>
				public int index;

				/// <summary>
				/// Database record ID; the form passes -1 for rows created with New, which have no
				/// record yet.
				/// </summary>
				public int ID;

				public bool Add;

				public bool Change;

				public bool Delete;
			}

			private readonly Panel HostPanel;

			private readonly frmCompat HostForm;

			/// <summary>
			/// Parallel to ClassNums: ClassList[i] is the name shown for class number ClassNums[i].
			/// </summary>
			private string[] ClassList;

			private int[] ClassNums;

			/// <summary>
			/// Count of valid entries returned by FillInClassList; lookups use this rather than the
			/// array lengths.
			/// </summary>
			private int NumberOfClassItems;

			public CompatClass(Panel host, frmCompat hostfrm, clsMilanexDB MilanexDB)
			{
				HostPanel = host;
				HostForm = hostfrm;
				NumberOfClassItems = MilanexDB.FillInClassList(ref ClassList, ref ClassNums);
			}

			/// <summary>
			/// Linear scan of the class numbers; if a number appears twice the last match wins, and
			/// an unknown number yields an empty string.
			/// </summary>
			private string GetClassName(int index)
			{
				string result = "";
				for (int i = 0; i < NumberOfClassItems; i++)
				{
					if (index == ClassNums[i])
					{
						result = ClassList[i];
					}
				}
				return result;
			}

			/// <summary>
			/// The sender's Tag is the row position, which leads back to the row panel and its
			/// flags.
			/// </summary>
			private void Data_TextChanged(object sender, EventArgs e)
			{
				Control control = (Control)sender;
				int index = (int)control.Tag;
				CompatInfoStruct compatInfoStruct = (CompatInfoStruct)this[index].Tag;
				compatInfoStruct.Change = true;
			}

			/// <summary>
			/// The panel is added to the list first, so Count - 1 is its own position: the third
			/// row gets index 2 and Top 60. Child controls are added in a fixed order (name,
			/// module, bit, class in, class was in, value), and the form's save code reads them
			/// back by that position. Their x positions 0, 240, 340, 386, 627 and 868 line up with
			/// the form's header labels.
			/// </summary>
			public Panel AddNewPanel(string CbitName, int Module, int Bit, int ClassIn, int ClassWasIn, int Value, int ID, bool NewAdd)
			{
				Panel panel = new Panel();
				List.Add(panel);
				panel.BorderStyle = BorderStyle.FixedSingle;
				HostPanel.Controls.Add(panel);
				panel.Width = HostPanel.Width - 20;
				panel.Height = 30;
				panel.Top = (Count - 1) * 30;
				panel.Left = 1;
				CompatInfoStruct compatInfoStruct = new CompatInfoStruct();
				compatInfoStruct.Change = false;
				compatInfoStruct.Delete = false;
				compatInfoStruct.Add = NewAdd;
				compatInfoStruct.index = Count - 1;
				compatInfoStruct.ID = ID;
				panel.Tag = compatInfoStruct;
				panel.BackColor = Color.Silver;
				panel.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
				panel.AutoSize = false;
				panel.Name = "MultPanel";
				// Entering any row reports its position to the host panel, which the form's Delete
				// button reads.
				panel.Enter += aPanel_Enter;
				Label lblName = new Label();
				panel.Controls.Add(lblName);
				lblName.Width = 240;
				lblName.Height = 26;
				lblName.Top = 1;
				lblName.Left = 0;
				lblName.Tag = Count - 1;
				lblName.BackColor = Color.LightBlue;
				lblName.Font = new Font(lblName.Font.FontFamily, 12f, lblName.Font.Style);
				lblName.BorderStyle = BorderStyle.Fixed3D;
				lblName.Text = CbitName;
				Label lblModule = new Label();
				panel.Controls.Add(lblModule);
				lblModule.Width = 100;
				lblModule.Height = 26;
				lblModule.Top = 1;
				lblModule.Left = 240;
				lblModule.Tag = Count - 1;
				lblModule.BackColor = Color.LightBlue;
				lblModule.Font = new Font(lblModule.Font.FontFamily, 12f, lblModule.Font.Style);
				lblModule.Text = Module.ToString();
				lblModule.TextAlign = ContentAlignment.MiddleCenter;
				lblModule.BorderStyle = BorderStyle.Fixed3D;
				Label lblBit = new Label();
				panel.Controls.Add(lblBit);
				lblBit.Width = 46;
				lblBit.Height = 26;
				lblBit.Top = 1;
				lblBit.Left = 340;
				lblBit.Tag = Count - 1;
				lblBit.BackColor = Color.LightBlue;
				lblBit.Font = new Font(lblBit.Font.FontFamily, 12f, lblBit.Font.Style);
				lblBit.Text = Bit.ToString();
				lblBit.TextAlign = ContentAlignment.MiddleCenter;
				lblBit.BorderStyle = BorderStyle.Fixed3D;
				ListTextBox txtClassIn = new ListTextBox();
				panel.Controls.Add(txtClassIn);
				txtClassIn.Width = 240;
				txtClassIn.Height = 26;
				txtClassIn.Top = 1;
				txtClassIn.Left = 386;
				txtClassIn.Tag = Count - 1;
				txtClassIn.List = ClassList;
				txtClassIn.DisplayedText = ClassList;
				txtClassIn.ReturnedValues = ClassNums;
				txtClassIn.TextSameAsList = true;
				txtClassIn.NumberOfItems = NumberOfClassItems;
				txtClassIn.BackColor = Color.Beige;
				txtClassIn.Font = new Font(txtClassIn.Font.FontFamily, 12f, txtClassIn.Font.Style);
				txtClassIn.Text = GetClassName(ClassIn);
				// The handler is attached after Text is set, so filling in the stored class does
				// not mark the row as changed.
				txtClassIn.TextChanged += Data_TextChanged;
				ListTextBox txtClassWasIn = new ListTextBox();
				panel.Controls.Add(txtClassWasIn);
				txtClassWasIn.Width = 240;
				txtClassWasIn.Height = 26;
				txtClassWasIn.Top = 1;
				txtClassWasIn.Left = 627;
				txtClassWasIn.Tag = Count - 1;
				txtClassWasIn.List = ClassList;
				txtClassWasIn.DisplayedText = ClassList;
				txtClassWasIn.ReturnedValues = ClassNums;
				txtClassWasIn.TextSameAsList = true;
				txtClassWasIn.NumberOfItems = NumberOfClassItems;
				txtClassWasIn.BackColor = Color.Beige;
				txtClassWasIn.Font = new Font(txtClassWasIn.Font.FontFamily, 12f, txtClassWasIn.Font.Style);
				txtClassWasIn.Text = GetClassName(ClassWasIn);
				txtClassWasIn.TextChanged += Data_TextChanged;
				NumericTextBox txtValue = new NumericTextBox();
				panel.Controls.Add(txtValue);
				txtValue.Width = 50;
				txtValue.Height = 26;
				txtValue.Top = 1;
				txtValue.Left = 868;
				txtValue.Tag = Count - 1;
				// Limits the value box to at most 9999, with decimals allowed.
				txtValue.MaximumValue = 9999;
				txtValue.AllowDecimalValues = true;
				txtValue.BackColor = Color.Beige;
				txtValue.Font = new Font(txtValue.Font.FontFamily, 12f, txtValue.Font.Style);
				txtValue.Text = Value.ToString();
				txtValue.TextAlign = HorizontalAlignment.Center;
				txtValue.TextChanged += Data_TextChanged;
				return panel;
			}

			/// <summary>
			/// HostPanel.Tag stays null until some row has been entered; after that it always holds
			/// the last entered row's position.
			/// </summary>
			private void aPanel_Enter(object sender, EventArgs e)
			{
				Panel panel = (Panel)sender;
				CompatInfoStruct compatInfoStruct = (CompatInfoStruct)panel.Tag;
				HostPanel.Tag = compatInfoStruct.index;
			}

			public Panel this[int Index]
			{
				get
				{
					return (Panel)List[Index];
				}
			}

			/// <summary>
			/// Only the last row can be removed; it is detached from the host panel and the list,
			/// leaving every other row's index unchanged.
			/// </summary>
			public void Remove()
			{
				if (Count > 0)
				{
					HostPanel.Controls.Remove(this[Count - 1]);
					List.RemoveAt(Count - 1);
				}
			}

			public bool DataAdded(int index)
			{
				CompatInfoStruct compatInfoStruct = (CompatInfoStruct)this[index].Tag;
				return compatInfoStruct.Add;
			}

			public bool DataChanged(int index)
			{
				CompatInfoStruct compatInfoStruct = (CompatInfoStruct)this[index].Tag;
				return compatInfoStruct.Change;
			}

			public bool DataDeleted(int index)
			{
				CompatInfoStruct compatInfoStruct = (CompatInfoStruct)this[index].Tag;
				return compatInfoStruct.Delete;
			}

			public void ClearChangedFlag(int index)
			{
				CompatInfoStruct compatInfoStruct = (CompatInfoStruct)this[index].Tag;
				compatInfoStruct.Change = false;
			}

			public int GetID(int index)
			{
				CompatInfoStruct compatInfoStruct = (CompatInfoStruct)this[index].Tag;
				return compatInfoStruct.ID;
			}

			/// <summary>
			/// The row stays in the list so the save step can still see it; the hatched background
			/// and disabled state show it as pending deletion.
			/// </summary>
			public void Delete(int index)
			{
				CompatInfoStruct compatInfoStruct = (CompatInfoStruct)this[index].Tag;
				compatInfoStruct.Delete = true;
				this[index].BackgroundImage = Resources.hash;
				this[index].Enabled = false;
			}
		}
	}
}

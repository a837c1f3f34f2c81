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
		/// <summary>
		/// The rows of one tab. Each row is a Panel whose Tag is a CompatInfoStruct. Its children
		/// are name, module and bit labels, two grade boxes and a value box, in that order, and
		/// SaveData reads them by position.
		/// </summary>
		public class CompatClass : CollectionBase
		{
			/// <summary>
			/// This must stay a class. The flag setters cast Tag and change the object in place,
			/// and a struct would be unboxed as a copy, so the change would be lost.
			/// </summary>
			public class CompatInfoStruct
			{
				public int index;

				public int ID;

				public bool Add;

				public bool Change;

				public bool Delete;
			}

			private readonly Panel HostPanel;

			private readonly frmCompat HostForm;

			private string[] ClassList;

			private int[] ClassNums;

			private int NumberOfClassItems;

			public CompatClass(Panel host, frmCompat hostfrm, clsMilanexDB MilanexDB)
			{
				HostPanel = host;
				HostForm = hostfrm;
				// ClassList and ClassNums are parallel arrays, and the return value is their
				// count.
				NumberOfClassItems = MilanexDB.FillInClassList(ref ClassList, ref ClassNums);
			}

			/// <summary>
			/// Maps a grade number to its name. It returns "" when no number matches, and the last
			/// match when a number repeats.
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

			private void Data_TextChanged(object sender, EventArgs e)
			{
				Control control = (Control)sender;
				// Every child control's Tag holds its row index.
				int index = (int)control.Tag;
				CompatInfoStruct compatInfoStruct = (CompatInfoStruct)this[index].Tag;
				compatInfoStruct.Change = true;
			}

			public Panel AddNewPanel(string CbitName, int Module, int Bit, int ClassIn, int ClassWasIn, int Value, int ID, bool NewAdd)
			{
				Panel panel = new Panel();
				List.Add(panel);
				panel.BorderStyle = BorderStyle.FixedSingle;
				HostPanel.Controls.Add(panel);
				panel.Width = HostPanel.Width - 20;
				panel.Height = 30;
				// Rows stack 30 px apart, so the third row (Count 3) has Top 60.
				panel.Top = (Count - 1) * 30;
				panel.Left = 1;
				CompatInfoStruct compatInfoStruct = new CompatInfoStruct();
				compatInfoStruct.Change = false;
				compatInfoStruct.Delete = false;
				compatInfoStruct.Add = NewAdd;
				// After List.Add, Count - 1 is this row's index.
				compatInfoStruct.index = Count - 1;
				compatInfoStruct.ID = ID;
				panel.Tag = compatInfoStruct;
				panel.BackColor = Color.Silver;
				panel.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
				panel.AutoSize = false;
				panel.Name = "MultPanel";
				panel.Enter += aPanel_Enter;
				Label label = new Label();
				panel.Controls.Add(label);
				label.Width = 240;
				label.Height = 26;
				label.Top = 1;
				label.Left = 0;
				label.Tag = Count - 1;
				label.BackColor = Color.LightBlue;
				label.Font = new Font(label.Font.FontFamily, 12f, label.Font.Style);
				label.BorderStyle = BorderStyle.Fixed3D;
				label.Text = CbitName;
				Label label2 = new Label();
				panel.Controls.Add(label2);
				label2.Width = 100;
				label2.Height = 26;
				label2.Top = 1;
				label2.Left = 240;
				label2.Tag = Count - 1;
				label2.BackColor = Color.LightBlue;
				label2.Font = new Font(label2.Font.FontFamily, 12f, label2.Font.Style);
				label2.Text = Module.ToString();
				label2.TextAlign = ContentAlignment.MiddleCenter;
				label2.BorderStyle = BorderStyle.Fixed3D;
				Label label3 = new Label();
				panel.Controls.Add(label3);
				label3.Width = 46;
				label3.Height = 26;
				label3.Top = 1;
				label3.Left = 340;
				label3.Tag = Count - 1;
				label3.BackColor = Color.LightBlue;
				label3.Font = new Font(label3.Font.FontFamily, 12f, label3.Font.Style);
				label3.Text = Bit.ToString();
				label3.TextAlign = ContentAlignment.MiddleCenter;
				label3.BorderStyle = BorderStyle.Fixed3D;
				ListTextBox listTextBox = new ListTextBox();
				panel.Controls.Add(listTextBox);
				listTextBox.Width = 240;
				listTextBox.Height = 26;
				listTextBox.Top = 1;
				listTextBox.Left = 386;
				listTextBox.Tag = Count - 1;
				listTextBox.List = ClassList;
				listTextBox.DisplayedText = ClassList;
				listTextBox.ReturnedValues = ClassNums;
				listTextBox.TextSameAsList = true;
				listTextBox.NumberOfItems = NumberOfClassItems;
				listTextBox.BackColor = Color.Beige;
				listTextBox.Font = new Font(listTextBox.Font.FontFamily, 12f, listTextBox.Font.Style);
				// Text is set before TextChanged is hooked, so the initial values do not mark the
				// row as changed.
				listTextBox.Text = GetClassName(ClassIn);
				listTextBox.TextChanged += Data_TextChanged;
				ListTextBox listTextBox2 = new ListTextBox();
				panel.Controls.Add(listTextBox2);
				listTextBox2.Width = 240;
				listTextBox2.Height = 26;
				listTextBox2.Top = 1;
				listTextBox2.Left = 627;
				listTextBox2.Tag = Count - 1;
				listTextBox2.List = ClassList;
				listTextBox2.DisplayedText = ClassList;
				listTextBox2.ReturnedValues = ClassNums;
				listTextBox2.TextSameAsList = true;
				listTextBox2.NumberOfItems = NumberOfClassItems;
				listTextBox2.BackColor = Color.Beige;
				listTextBox2.Font = new Font(listTextBox2.Font.FontFamily, 12f, listTextBox2.Font.Style);
				listTextBox2.Text = GetClassName(ClassWasIn);
				listTextBox2.TextChanged += Data_TextChanged;
				NumericTextBox numericTextBox = new NumericTextBox();
				panel.Controls.Add(numericTextBox);
				numericTextBox.Width = 50;
				numericTextBox.Height = 26;
				numericTextBox.Top = 1;
				numericTextBox.Left = 868;
				numericTextBox.Tag = Count - 1;
				// The value is capped at 9999 and may have decimals.
				numericTextBox.MaximumValue = 9999;
				numericTextBox.AllowDecimalValues = true;
				numericTextBox.BackColor = Color.Beige;
				numericTextBox.Font = new Font(numericTextBox.Font.FontFamily, 12f, numericTextBox.Font.Style);
				numericTextBox.Text = Value.ToString();
				numericTextBox.TextAlign = HorizontalAlignment.Center;
				numericTextBox.TextChanged += Data_TextChanged;
				return panel;
			}

			/// <summary>
			/// Records the row index on the host panel for cmdDelete.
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
			/// Takes off only the last row, from both the host panel and the list. It does nothing
			/// when the list is empty.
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
			/// Only marks the row for deletion; SaveData removes it from the database. The panel
			/// stays in the list so later row indexes stay valid. It is hatched and disabled so it
			/// cannot be edited.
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

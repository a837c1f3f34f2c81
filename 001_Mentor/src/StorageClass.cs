/*
 * Builds one clickable panel on the host form for each storage unit and keeps the panels in an
 * ordered list. Each panel's image, border and position depend on the load-system setting and the
 * intermediate-belt setting. Clicking a panel or one of its three data labels opens an edit form
 * for that unit, found through the control's Tag. The child order set up in AddNewPanel is number,
 * order, laundry, time. ShowIntermediateBeltStatus depends on that order when it shows or hides
 * the data labels.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace Mentor
{
    /// <summary>
    /// Maintains a collection of storage units
    /// </summary>
    public class StorageClass : CollectionBase
    {
        private readonly Form HostForm;
        public StorageClass(Form host)
        {
            HostForm = host;
        }

        /// <summary>
        /// Works because every control wired to this handler has an int Tag equal to its 1-based
        /// storage number.
        /// </summary>
        private void ChangeData_Click(object sender, EventArgs e)
        {
            int Which;
            Control ctrl = (Control)sender;
            Which = (int)ctrl.Tag;
            EditLoadDataForm EditForm = new EditLoadDataForm(Which, "Storage", false, null);
            EditForm.Show();
        }
        /// <summary>
        /// The panel is added to the list first, so Count is this unit's 1-based number in every
        /// step below.
        /// </summary>
        public Panel AddNewPanel(bool IntBelt)
        {
            Panel Pnl = new Panel();

            List.Add(Pnl);
            // A border is drawn only on the first panel when LoadSys is 4 or 5.
            if (Config.hconfig.LoadSys < 4 || Count > 1 || Config.hconfig.LoadSys == 6) Pnl.BorderStyle = BorderStyle.None;
            else Pnl.BorderStyle = BorderStyle.FixedSingle;
            HostForm.Controls.Add(Pnl);
            Pnl.Width = 67;
            Pnl.Height = 102;
            Pnl.Top = 166;
            // Panels are placed from right to left. With NumOfStorage 4, unit 1 gets Left 475 and
            // unit 4 gets 271.
            Pnl.Left = ((Config.hconfig.NumOfStorage - Count) * 68) + 271;
            Pnl.Tag = Count;

            Pnl.BackColor = Config.BackColor;
            Pnl.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            Pnl.AutoSize = false;
            Pnl.Name = "StoragePanel";

            // Bag applies to LoadSys 2 or 3, and to LoadSys 4 or 5 after the first unit. Conveyor
            // applies to the other values below 4 and to 6. Any other case gets no background
            // image.
            if (Config.hconfig.LoadSys == 2 || Config.hconfig.LoadSys == 3 || ((Config.hconfig.LoadSys == 4 || Config.hconfig.LoadSys == 5) && Count > 1))
            {
                Pnl.BackgroundImage = Mentor.Properties.Resources.Bag;
            }
            else if (Config.hconfig.LoadSys < 4 || Config.hconfig.LoadSys == 6)
            {
                Pnl.BackgroundImage = Mentor.Properties.Resources.Conveyor;
            }
            Pnl.BackgroundImageLayout = ImageLayout.Stretch;
            Pnl.Click += new EventHandler(ChangeData_Click);
            // With an intermediate belt, the belt panel takes a wider slot at 291. The other
            // panels shift 136 pixels to the right to make room.
            if (Config.IntermediateBelt != 0)
            {
                if (IntBelt)
                {
                    Pnl.Left = 291;
                    Pnl.Width = 110;
                    Pnl.BackgroundImage = Mentor.Properties.Resources.IntConveyor;
                }
                else Pnl.Left += 136;
            }

            // Child index 0 is the unit number label, and it does not open the edit form on click.
            Label Lbl = new Label();
            Pnl.Controls.Add(Lbl);
            Lbl.Width = 20;
            Lbl.Height = 16;
            Lbl.Top = 9;
            Lbl.Left = 1;
            Lbl.Tag = Count;
            Lbl.BackColor = Color.Transparent;
            Lbl.ForeColor = Color.White;
            Lbl.Font = new Font(Lbl.Font.FontFamily, 8, Lbl.Font.Style);
            // With ServiceLinen the numbering is reversed: with NumOfStorage 4, unit 1 shows "4"
            // and unit 4 shows "1".
            if (Config.ServiceLinen) Lbl.Text = (Config.hconfig.NumOfStorage - Count + 1).ToString();
            else Lbl.Text = Count.ToString();

            // Children 1 to 3 are the order, laundry and time labels. ShowIntermediateBeltStatus
            // relies on these positions.
            Label OrderLbl = new Label();
            Pnl.Controls.Add(OrderLbl);
            OrderLbl.Width = 44;
            OrderLbl.Height = 22;
            OrderLbl.Top = 13;
            OrderLbl.Left = 10;
            OrderLbl.Tag = Count;
            OrderLbl.BorderStyle = BorderStyle.None;
            OrderLbl.BackColor = Color.Transparent;
            OrderLbl.ForeColor = Color.White;
            OrderLbl.TextAlign = ContentAlignment.MiddleCenter;
            OrderLbl.Font = new Font(OrderLbl.Font.FontFamily, 12, FontStyle.Bold);
            OrderLbl.Text = "000";
            OrderLbl.Click += new EventHandler(ChangeData_Click);

            Label LaundryLbl = new Label();
            Pnl.Controls.Add(LaundryLbl);
            LaundryLbl.Width = 54;
            LaundryLbl.Height = 22;
            LaundryLbl.Top = 37;
            LaundryLbl.Left = 5;
            LaundryLbl.Tag = Count;
            LaundryLbl.BorderStyle = BorderStyle.None;
            LaundryLbl.BackColor = Color.Transparent;
            LaundryLbl.ForeColor = Color.White;
            LaundryLbl.TextAlign = ContentAlignment.MiddleCenter;
            LaundryLbl.Font = new Font(LaundryLbl.Font.FontFamily, 12, FontStyle.Bold);
            LaundryLbl.Text = "0000";
            LaundryLbl.Click += new EventHandler(ChangeData_Click);

            Label TimeLbl = new Label();
            Pnl.Controls.Add(TimeLbl);
            TimeLbl.Width = 44;
            TimeLbl.Height = 22;
            TimeLbl.Top = 62;
            TimeLbl.Left = 10;
            TimeLbl.Tag = Count;
            TimeLbl.BackColor = Color.Transparent;
            TimeLbl.ForeColor = Color.White;
            TimeLbl.TextAlign = ContentAlignment.MiddleCenter;
            TimeLbl.Font = new Font(TimeLbl.Font.FontFamily, 12, FontStyle.Bold);
            TimeLbl.Text = "000";
            TimeLbl.Click += new EventHandler(ChangeData_Click);
            return (Pnl);
        }
        public Panel this[int Index]
        {
            get
            {
                return ((Panel)List[Index]);
            }
        }
        /// <summary>
        /// Removes only the most recently added panel, from both the form and the list. It does
        /// nothing when the list is empty.
        /// </summary>
        public void Remove()
        {
            if (Count > 0)
            {
                HostForm.Controls.Remove(this[Count - 1]);
                List.RemoveAt(Count - 1);
            }
        }
        public void UpdateCakeData(int Index)
        {
        }
        /// <summary>
        /// Switches between the running and idle belt images and assigns an image only when the
        /// current one differs. The loaded flag shows or hides the three data labels, and the
        /// number label at index 0 stays visible.
        /// </summary>
        public void ShowIntermediateBeltStatus(Panel Storage, bool running, bool loaded)
        {
            if (running && Storage.BackgroundImage != Mentor.Properties.Resources.IntConveyorRunning) Storage.BackgroundImage = Mentor.Properties.Resources.IntConveyorRunning;
            if (!running && Storage.BackgroundImage != Mentor.Properties.Resources.IntConveyor) Storage.BackgroundImage = Mentor.Properties.Resources.IntConveyor;
            Storage.Controls[1].Visible = loaded;
            Storage.Controls[2].Visible = loaded;
            Storage.Controls[3].Visible = loaded;
        }
    }
}

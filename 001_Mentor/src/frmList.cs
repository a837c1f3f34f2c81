/*
 * Offers a modal pick list and reports the chosen line's index. Callers add lines before showing
 * it. Load preselects the first line. Select or a double-click stores the list's selected index,
 * and Cancel stores -1, so Selection read after closing is that index or -1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// A pick list: the caller adds lines with Add, shows it with ShowDialog, and reads Selection,
    /// the index of the line picked (in the order added), or -1 when nothing was picked.
    /// </summary>
    public class frmList : Form
    {
        private ListBox lstItems;
        private Button cmdSelect;
        private Button cmdCancel;
        private int SelectedItem = -1;

        public frmList()
        {
            InitializeComponent();
        }

        public void Add(string Item)
        {
            lstItems.Items.Add(Item);
        }

        public int Selection
        {
            get
            {
                return SelectedItem;
            }
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            SelectedItem = -1;
            // With a line preselected, pressing Select without choosing returns 0, while an empty
            // list leaves SelectedIndex at -1.
            if (lstItems.Items.Count > 0) lstItems.SelectedIndex = 0;
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdSelect, Language.CommandButtons.Select);
        }

        private void cmdSelect_Click(object sender, EventArgs e)
        {
            // A double-click on the list also runs this handler.
            SelectedItem = lstItems.SelectedIndex;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            SelectedItem = -1;
            Close();
        }

        private void InitializeComponent()
        {
            this.lstItems = new System.Windows.Forms.ListBox();
            this.cmdSelect = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstItems
            // 
            this.lstItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstItems.FormattingEnabled = true;
            this.lstItems.ItemHeight = 20;
            this.lstItems.Location = new System.Drawing.Point(1, 1);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new System.Drawing.Size(400, 244);
            this.lstItems.TabIndex = 0;
            this.lstItems.DoubleClick += new System.EventHandler(this.cmdSelect_Click);
            // 
            // cmdSelect
            // 
            this.cmdSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSelect.Location = new System.Drawing.Point(6, 250);
            this.cmdSelect.Name = "cmdSelect";
            this.cmdSelect.Size = new System.Drawing.Size(103, 42);
            this.cmdSelect.TabIndex = 1;
            this.cmdSelect.Text = "Select";
            this.cmdSelect.UseVisualStyleBackColor = true;
            this.cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(130, 250);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(103, 42);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmList
            // 
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(402, 298);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdSelect);
            this.Controls.Add(this.lstItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmList_Load);
            this.ResumeLayout(false);

        }
    }
}

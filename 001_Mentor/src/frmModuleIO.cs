/*
 * Lists the outputs and inputs of one module and shows each one's on or off state, refreshed every
 * 500 ms. Load builds a ModuleMenu for picking modules and fills both panels. FillInModule runs at
 * load and on every pick. It queries the database for the module's point numbers, rebuilds one row
 * panel per point and keeps the numbers in OutNum and InNum in row order. Each tick reads the
 * board's tables and updates each row's picture by matching that order.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// The outputs (cbits of CbitTable) and inputs (InputTable) of one module, with their state
    /// from the board, like frmStdIO. The module picker selects the module shown. Output states
    /// are Cbits.relay[cbit - 1] and input states Inputs.contact[input - 1].
    /// </summary>
    public class frmModuleIO : Form
    {
        private ModuleMenu mMenu;
        private int ModNum;
        /// <summary>
        /// Point numbers in the same order as the row panels in pnlOutputs, so index i names row i;
        /// InNum does the same for pnlInputs.
        /// </summary>
        private int[] OutNum;
        private int[] InNum;
        private Panel pnlOutputs;
        private Panel pnlInputs;
        private Label lblOutputs;
        private Label lblInputs;
        private Button cmdDone;
        private Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public frmModuleIO(int Module)
        {
            InitializeComponent();
            ModNum = Module;
        }

        private void frmModuleIO_Load(object sender, EventArgs e)
        {
            Text = Language.IOMenu[(int)Language.IOMenuItems.ModIO];
            lblOutputs.Text = Language.TranslateString(null, lblOutputs.Text);
            lblInputs.Text = Language.TranslateString(null, lblInputs.Text);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            mMenu = new ModuleMenu(this, 5, 5);
            mMenu.ModuleSelectedEvent += new ModuleMenu.ModuleSelectedEventHandler(ChangeModule);
            // OutNum and InNum must be filled before the timer starts, because the tick indexes
            // them and would fail on null arrays.
            FillInModule();
            timer1.Enabled = true;
        }

        private void ChangeModule(object sender, ModuleMenu.ModuleSelectedArgs e)
        {
            ModNum = e.Module;
            FillInModule();
        }

        /// <summary>
        /// ModNum is zero-based; the tables number modules from 1.
        /// </summary>
        private void FillInModule()
        {
            mMenu.HiliteSelection(ModNum);
            // Cbits whose Op Code is 200 are left out of the outputs.
            OutNum = FillInPanel(pnlOutputs, "SELECT [Cbit Number], [Cbit Name] FROM CbitTable WHERE (([Module Number]=@mod) AND ([Op Code]<>200)) ORDER BY [Cbit Number];", true);
            InNum = FillInPanel(pnlInputs, "SELECT [Number], [Input Name] FROM InputTable WHERE ([Module Number]=@mod) ORDER BY [Number];", false);
            // Refreshing at once gives the new rows their states without waiting up to 500 ms.
            timer1_Tick(null, null);
        }

        private int[] FillInPanel(Panel host, string sql, bool Output)
        {
            clsMilanexDB db = new clsMilanexDB();
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader reader;
            System.Collections.Generic.List<int> nums = new System.Collections.Generic.List<int>();
            string name;

            // Clearing first drops the previous module's rows, so row index i always matches
            // nums[i].
            host.Controls.Clear();
            db.OpenDB();
            // With ModNum 2 the query asks for Module Number 3.
            reader = db.OpenQuery(cmd, sql, new string[] { "@mod" }, new object[] { ModNum + 1 });
            while (reader.Read())
            {
                // GetString throws on a null or non-text name, and such rows still appear with
                // only their number.
                try
                {
                    name = reader.GetString(1);
                }
                catch
                {
                    name = "";
                }
                nums.Add(db.GetInt(reader, 0));

                // Each point is a picture box [0] and a name label [1], as on frmStdIO.
                Panel panel = new Panel();
                panel.Width = 300;
                panel.Height = 35;
                // Rows are 38 pixels apart below a 12-pixel margin, so the third point (Count 3)
                // sits at 2 * 38 + 12 = 88.
                panel.Top = (nums.Count - 1) * 38 + 12;
                panel.Left = 3;
                PictureBox pic = new PictureBox();
                pic.Width = 36;
                pic.Height = 32;
                pic.Top = 1;
                pic.Left = 1;
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.Image = Output ? Mentor.Properties.Resources.OutputOff : Mentor.Properties.Resources.InputOff;
                panel.Controls.Add(pic);
                Label lbl = new Label();
                lbl.Width = 250;
                lbl.Height = 16;
                lbl.Top = 8;
                lbl.Left = 45;
                lbl.Font = new Font(lbl.Font.FontFamily, 9.75f, lbl.Font.Style);
                // D3 pads the number to three digits, so point 7 reads as 007 before its name.
                lbl.Text = nums[nums.Count - 1].ToString("D3") + " " + name;
                panel.Controls.Add(lbl);
                host.Controls.Add(panel);
            }
            reader.Close();
            db.CloseDB();
            return nums.ToArray();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick reloads the board's output and input tables before mapping point numbers
            // into them.
            Mentor.Cbits.ReadStandardOutputs();
            Mentor.Inputs.ReadStdAndDirectInputs();
            for (int i = 0; i < OutNum.Length; i++)
                SetPicture(pnlOutputs, i, State(Mentor.Cbits.relay, OutNum[i] - 1), true);
            for (int i = 0; i < InNum.Length; i++)
                SetPicture(pnlInputs, i, State(Mentor.Inputs.contact, InNum[i] - 1), false);
        }

        /// <summary>
        /// Points outside the tables the board link keeps show as off.
        /// </summary>
        private static byte State(byte[] table, int index)
        {
            // An index of -1, which comes from point number 0, or any index past the table's end
            // reads as off instead of throwing.
            return (index >= 0 && index < table.Length) ? table[index] : (byte)0;
        }

        private void SetPicture(Panel host, int io, byte state, bool Output)
        {
            // Controls[io] is the io-th row panel added by FillInPanel, and Controls[0] is its
            // picture box, the first control added to it.
            PictureBox pb = (PictureBox)host.Controls[io].Controls[0];
            if (Output)
                pb.Image = state > 0 ? Mentor.Properties.Resources.OutputOn : Mentor.Properties.Resources.OutputOff;
            else
                pb.Image = state > 0 ? Mentor.Properties.Resources.InputOn : Mentor.Properties.Resources.InputOff;
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlOutputs = new Panel();
            pnlInputs = new Panel();
            lblOutputs = new Label();
            lblInputs = new Label();
            cmdDone = new Button();
            timer1 = new Timer(components);
            SuspendLayout();

            lblOutputs.AutoSize = true;
            lblOutputs.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblOutputs.ForeColor = Color.DarkBlue;
            lblOutputs.Location = new Point(8, 170);
            lblOutputs.Name = "lblOutputs";
            lblOutputs.Text = "Outputs";

            pnlOutputs.AutoScroll = true;
            pnlOutputs.BorderStyle = BorderStyle.FixedSingle;
            pnlOutputs.Location = new Point(12, 195);
            pnlOutputs.Name = "pnlOutputs";
            pnlOutputs.Size = new Size(330, 630);

            lblInputs.AutoSize = true;
            lblInputs.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblInputs.ForeColor = Color.DarkBlue;
            lblInputs.Location = new Point(360, 170);
            lblInputs.Name = "lblInputs";
            lblInputs.Text = "Inputs";

            pnlInputs.AutoScroll = true;
            pnlInputs.BorderStyle = BorderStyle.FixedSingle;
            pnlInputs.Location = new Point(364, 195);
            pnlInputs.Name = "pnlInputs";
            pnlInputs.Size = new Size(330, 630);

            cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDone.Location = new Point(1201, 818);
            cmdDone.Name = "cmdDone";
            cmdDone.Size = new Size(120, 42);
            cmdDone.TabIndex = 1;
            cmdDone.Text = "Done";
            cmdDone.UseVisualStyleBackColor = true;
            cmdDone.Click += new EventHandler(cmdDone_Click);

            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1371, 891);
            ControlBox = false;
            Controls.Add(cmdDone);
            Controls.Add(pnlInputs);
            Controls.Add(lblInputs);
            Controls.Add(pnlOutputs);
            Controls.Add(lblOutputs);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmModuleIO";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Module I/O";
            TopMost = true;
            Load += new EventHandler(frmModuleIO_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

/*
 * Copies the formula, customer, weight and goods from the first storage position to a storage
 * position the user types in, then sends the cake data and closes. The entry box is capped at the
 * configured number of storage positions and starts at 2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

#pragma warning disable 028, 108, 114, 169, 219

namespace Mentor
{
    public class frmMoveData : Form
    {
        private Label lblMoveTo;
        private NumericTextBox txtMoveTo;
        private Button cmdCancel;
        private Button cmdDone;
        private System.ComponentModel.IContainer components = null;

        public frmMoveData()
        {
            InitializeComponent();
        }

        private void frmMoveData_Load(System.Object sender, System.EventArgs e)
        {
            txtMoveTo.MaximumValue = Config.hconfig.NumOfStorage;
            txtMoveTo.Text = "2";
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            lblMoveTo.Text = Language.TranslateString(null, lblMoveTo.Text);
        }

        private void cmdCancel_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The typed position is 1-based and is converted to an index, so an entry of 1 or less
        /// only shows a message. For example, 3 gives index 2, which receives index 0's data.
        /// </summary>
        private void cmdDone_Click(System.Object sender, System.EventArgs e)
        {
            int I;
            I = txtMoveTo.NumericValue - 1;
            if (I < 1)
                MessageBox.Show(Language.MessageText(Language.MessageNum.MoveDataMsg));
            else
            {
                CakeData.SetFormula(I, CakeData.GetFormula(0));
                CakeData.SetCustomer(I, CakeData.GetCustomer(0));
                CakeData.SetWeight(I, CakeData.GetWeight(0));
                CakeData.SetGoods(I, CakeData.GetGoods(0));
                CakeData.SendCakeData();
                Close();
            }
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
            lblMoveTo = new Label();
            txtMoveTo = new NumericTextBox();
            cmdCancel = new Button();
            cmdDone = new Button();
            SuspendLayout();

            lblMoveTo.AutoSize = true;
            lblMoveTo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblMoveTo.Location = new Point(12, 24);
            lblMoveTo.Name = "lblMoveTo";
            lblMoveTo.Size = new Size(213, 16);
            lblMoveTo.TabIndex = 0;
            lblMoveTo.Text = "Move Data in Storage Position 1 to";

            txtMoveTo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtMoveTo.Location = new Point(237, 20);
            txtMoveTo.Name = "txtMoveTo";
            txtMoveTo.OriginalDoubleValue = 0D;
            txtMoveTo.OriginalValue = 0;
            txtMoveTo.Size = new Size(30, 26);
            txtMoveTo.TabIndex = 1;

            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdCancel.Location = new Point(201, 79);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(114, 43);
            cmdCancel.TabIndex = 7;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new EventHandler(cmdCancel_Click);

            cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDone.Location = new Point(29, 79);
            cmdDone.Name = "cmdDone";
            cmdDone.Size = new Size(114, 43);
            cmdDone.TabIndex = 6;
            cmdDone.Text = "Done";
            cmdDone.UseVisualStyleBackColor = true;
            cmdDone.Click += new EventHandler(cmdDone_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(360, 158);
            ControlBox = false;
            Controls.Add(cmdCancel);
            Controls.Add(cmdDone);
            Controls.Add(txtMoveTo);
            Controls.Add(lblMoveTo);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMoveData";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Load += new EventHandler(frmMoveData_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

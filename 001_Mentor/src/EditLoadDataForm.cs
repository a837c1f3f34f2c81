/*
 * Lets an operator view and change the formula (or goods), customer and weight stored at one cake
 * position. On Load the three boxes are filled from CakeData and given input caps, and ShowNames
 * puts the matching names beside the first two boxes. Leaving any box refreshes those names. Save
 * writes every value back to CakeData, sends the cake data, then closes. Cancel closes without
 * writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    /// <summary>
    /// Shows and changes the load data of one module or storage pocket of the main window.
    /// Position is the 1-based module number or storage tile. Modules sit after storage in the
    /// cake data (Config.FirstModule), storage tile n is cake position n - 1.
    /// </summary>
    public class EditLoadDataForm : Form
    {
        private Label lblFormula;
        private Label lblCustomer;
        private Label lblWeight;
        private NumericTextBox txtFormula;
        private NumericTextBox txtCustomer;
        private NumericTextBox txtWeight;
        private Label lblFormulaName;
        private Label lblCustomerName;
        private Button cmdSave;
        private Button cmdCancel;
        private System.ComponentModel.IContainer components = null;

        private readonly int CakePos;

        /// <summary>
        /// Example: module 2 gives cake position Config.FirstModule + 1, and storage tile 1 gives
        /// position 0.
        /// </summary>
        public EditLoadDataForm(int Position, string Kind, bool IsModule, ModuleClass.ModInfoClass Info)
        {
            InitializeComponent();
            if (IsModule)
                CakePos = Position - 1 + Config.FirstModule;
            else
                CakePos = Position - 1;
            // The title shows Info.ModNum when Info is given and Position otherwise.
            Text = Language.TranslateString(null, Kind) + " " + (Info != null ? Info.ModNum : Position).ToString();
        }

        private void EditLoadDataForm_Load(object sender, EventArgs e)
        {
            // In goods mode the first box holds the goods code, as on the main window.
            if (Config.EnableGoods == 0)
            {
                lblFormula.Text = Language.GetCakeDataText(Language.LoadData.Formula);
                txtFormula.Text = CakeData.GetFormula(CakePos).ToString();
            }
            else
            {
                lblFormula.Text = Language.GetCakeDataText(Language.LoadData.Goods);
                txtFormula.Text = CakeData.GetGoods(CakePos).ToString();
            }
            lblCustomer.Text = Language.GetCakeDataText(Language.LoadData.Customer);
            lblWeight.Text = Language.GetCakeDataText(Language.LoadData.Weight);
            txtCustomer.Text = CakeData.GetCustomer(CakePos).ToString();
            // Weights are kept in tenths.
            txtWeight.Text = (CakeData.GetWeight(CakePos) / 10).ToString();
            // The weight cap of 6553 keeps the value saved as tenths (up to 65530) within UInt16.
            // The customer cap of 65535 matches the UInt16 cast made at save.
            txtFormula.MaximumValue = 1000;
            txtCustomer.MaximumValue = 65535;
            txtWeight.MaximumValue = 6553;
            // Runs after the boxes are filled, so the names match the loaded codes.
            ShowNames();
            Language.TranslateButton(cmdSave, Language.CommandButtons.SaveAndExit);
            Language.TranslateButton(cmdCancel, Language.CommandButtons.Cancel);
        }

        private void ShowNames()
        {
            if (Config.EnableGoods == 0)
                lblFormulaName.Text = CakeData.GetFormulaName((UInt16)txtFormula.NumericValue);
            else
                lblFormulaName.Text = CakeData.GetGoodsName((UInt16)txtFormula.NumericValue);
            lblCustomerName.Text = CakeData.GetCustomerName((UInt16)txtCustomer.NumericValue);
        }

        /// <summary>
        /// InitializeComponent hooks this handler to the Leave event of all three boxes.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
            ShowNames();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // With goods off, the same number is stored as both formula and goods. With goods on,
            // the formula is looked up from the goods code.
            UInt16 fd = (UInt16)txtFormula.NumericValue;

            if (Config.EnableGoods == 0)
            {
                CakeData.SetFormula(CakePos, fd);
                CakeData.SetGoods(CakePos, fd);
            }
            else
            {
                CakeData.SetGoods(CakePos, fd);
                CakeData.SetFormula(CakePos, CakeData.GetFormulaFromGoods(fd));
            }
            CakeData.SetCustomer(CakePos, (UInt16)txtCustomer.NumericValue);
            // An entry of 123 is stored as 1230.
            CakeData.SetWeight(CakePos, (UInt16)(txtWeight.NumericValue * 10));
            // Sent only after all four values are set, so the send carries the whole edit.
            CakeData.SendCakeData();
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Builds three label and box rows 40 px apart. Tab order alternates label, then box.
        /// </summary>
        private void InitializeComponent()
        {
            lblFormula = new Label();
            lblCustomer = new Label();
            lblWeight = new Label();
            txtFormula = new NumericTextBox();
            txtCustomer = new NumericTextBox();
            txtWeight = new NumericTextBox();
            lblFormulaName = new Label();
            lblCustomerName = new Label();
            cmdSave = new Button();
            cmdCancel = new Button();
            SuspendLayout();

            Label[] labels = { lblFormula, lblCustomer, lblWeight };
            NumericTextBox[] boxes = { txtFormula, txtCustomer, txtWeight };
            for (int i = 0; i < 3; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                labels[i].Location = new Point(12, 20 + i * 40);
                labels[i].Size = new Size(100, 20);
                labels[i].TabIndex = i * 2;
                boxes[i].Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                boxes[i].Location = new Point(130, 17 + i * 40);
                boxes[i].Size = new Size(70, 26);
                boxes[i].TabIndex = i * 2 + 1;
                boxes[i].TextAlign = HorizontalAlignment.Right;
                boxes[i].Leave += new EventHandler(txt_Leave);
            }
            lblFormula.Name = "lblFormula";
            lblFormula.Text = "Formula";
            lblCustomer.Name = "lblCustomer";
            lblCustomer.Text = "Customer";
            lblWeight.Name = "lblWeight";
            lblWeight.Text = "Weight";
            txtFormula.Name = "txtFormula";
            txtCustomer.Name = "txtCustomer";
            txtWeight.Name = "txtWeight";

            lblFormulaName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblFormulaName.Location = new Point(210, 21);
            lblFormulaName.Name = "lblFormulaName";
            lblFormulaName.Size = new Size(200, 20);

            lblCustomerName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lblCustomerName.Location = new Point(210, 61);
            lblCustomerName.Name = "lblCustomerName";
            lblCustomerName.Size = new Size(200, 20);

            cmdSave.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdSave.Location = new Point(12, 145);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new Size(114, 43);
            cmdSave.TabIndex = 6;
            cmdSave.Text = "Save and Exit";
            cmdSave.UseVisualStyleBackColor = true;
            cmdSave.Click += new EventHandler(cmdSave_Click);

            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdCancel.Location = new Point(296, 145);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(114, 43);
            cmdCancel.TabIndex = 7;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new EventHandler(cmdCancel_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(422, 215);
            ControlBox = false;
            Controls.Add(cmdCancel);
            Controls.Add(cmdSave);
            Controls.Add(lblCustomerName);
            Controls.Add(lblFormulaName);
            Controls.AddRange(boxes);
            Controls.AddRange(labels);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditLoadDataForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Load += new EventHandler(EditLoadDataForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    partial class frmPFDebug
    {
        private System.ComponentModel.IContainer components = null;

        private Panel pnlPFData1, pnlPFData2, pnlPFData3, pnlPFData4;
        private Panel pnlOutputs, pnlFlush, pnlFlowTest;

        private Label lblMods1, lblCbitNum1, lblCbit1, lblPump1, lblActualFlow1, lblDesiredFlow1;
        private Label lbltxtOffset1, lbltxtActualAmount1, lbltxtDesiredAmount1, lblOffset1, lblActualAmount1, lblDesiredAmount1;
        private Label lbltxtInitValue31, lbltxtInitValue21, lbltxtInitValue11, lbltxtInitValue01;
        private Label lblInitValue31, lblInitValue21, lblInitValue11, lblInitValue01;
        private Label lbltxtOffsetState1, lbltxtPFState1, lblOffsetState1, lblPFState1;
        private Label lbltxtHiLevIn1, lblHiLevIn1, lbltxtLoLevIn1, lblLoLevIn1, lbltxtCPG1, lblCPG1, lblPercent;
        private NumericTextBox lbltxtPercent1;
        private Label lbltxtDA1, lblDA1, lbltxtCounts1, lbltxtActualFlow1, lbltxtDesiredFlow1, lblCounts1;

        private Label lbltxtInitValue32, lbltxtInitValue22, lbltxtInitValue12, lbltxtInitValue02;
        private Label lblInitValue32, lblInitValue22, lblInitValue12, lblInitValue02;
        private Label lbltxtOffsetState2, lbltxtPFState2, lblOffsetState2, lblPFState2;
        private Label lbltxtHiLevIn2, lblHiLevIn2, lbltxtLoLevIn2, lblLoLevIn2, lbltxtCPG2, lblCPG2, lblPercent2;
        private NumericTextBox lbltxtPercent2;
        private Label lbltxtDA2, lblDA2, lbltxtCounts2, lbltxtActualFlow2, lbltxtDesiredFlow2, lblCounts2, lblActualFlow2, lblDesiredFlow2;
        private Label lbltxtOffset2, lbltxtActualAmount2, lbltxtDesiredAmount2, lblOffset2, lblActualAmount2, lblDesiredAmount2;
        private Label lblMods2, lblCbitNum2, lblCbit2, lblPump2;

        private Label lbltxtInitValue33, lbltxtInitValue23, lbltxtInitValue13, lbltxtInitValue03;
        private Label lblInitValue33, lblInitValue23, lblInitValue13, lblInitValue03;
        private Label lbltxtOffsetState3, lbltxtPFState3, lblOffsetState3, lblPFState3;
        private Label lbltxtHiLevIn3, lblHiLevIn3, lbltxtLoLevIn3, lblLoLevIn3, lbltxtCPG3, lblCPG3, lblPercent3;
        private NumericTextBox lbltxtPercent3;
        private Label lbltxtDA3, lblDA3, lbltxtCounts3, lbltxtActualFlow3, lbltxtDesiredFlow3, lblCounts3, lblActualFlow3, lblDesiredFlow3;
        private Label lbltxtOffset3, lbltxtActualAmount3, lbltxtDesiredAmount3, lblOffset3, lblActualAmount3, lblDesiredAmount3;
        private Label lblMods3, lblCbitNum3, lblCbit3, lblPump3;

        private Label lbltxtInitValue34, lbltxtInitValue24, lbltxtInitValue14, lbltxtInitValue04;
        private Label lblInitValue34, lblInitValue24, lblInitValue14, lblInitValue04;
        private Label lbltxtOffsetState4, lbltxtPFState4, lblOffsetState4, lblPFState4;
        private Label lbltxtHiLevIn4, lblHiLevIn4, lbltxtLoLevIn4, lblLoLevIn4, lbltxtCPG4, lblCPG4, lblPercent4;
        private NumericTextBox lbltxtPercent4;
        private Label lbltxtDA4, lblDA4, lbltxtCounts4, lbltxtActualFlow4, lbltxtDesiredFlow4, lblCounts4, lblActualFlow4, lblDesiredFlow4;
        private Label lbltxtOffset4, lbltxtActualAmount4, lbltxtDesiredAmount4, lblOffset4, lblActualAmount4, lblDesiredAmount4;
        private Label lblMods4, lblCbitNum4, lblCbit4, lblPump4;

        private Button cmdExit;
        private System.Windows.Forms.Timer timer1;
        private Label lblManualPF;
        private PictureBox picManualPF;
        private PictureBox picOut0, picOut1, picOut2, picOut3, picOut7, picOut6, picOut5, picOut4;
        private Label lblOut0, lblOut1, lblOut2, lblOut3, lblOut7, lblOut6, lblOut5, lblOut4;
        private Label lblDFlushAmount, lbltxtDFlushAmount, lblFlushCounts, lbltxtFlushCounts;
        private Label lblFlush, lbltxtAFlushAmount, lblAFlushAmount;
        private Label lblPulseRatio, lbltxtPulseRatio;
        private Button cmdResetInit;
        private Button cmdStartTest;
        private NumericTextBox lbltxtTestDesired;
        private Label lbltxtTestActual, lblTestActual, lblFlowTest, lbltxtTestCounts, lblTestCounts, lblTestDesired;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static Font CreateFont(FontStyle style)
        {
            return new Font("Microsoft Sans Serif", 9.75F, style, GraphicsUnit.Point, ((byte)(0)));
        }

        private static Label NewLabel(string name, int x, int y, int width, int height, int tabIndex, string text)
        {
            Label label = new Label();
            label.Font = CreateFont(FontStyle.Regular);
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, height);
            label.TabIndex = tabIndex;
            label.Text = text;
            return label;
        }

        // Sunken, right aligned field showing a value
        private static Label NewValueLabel(string name, int x, int y, int width, int tabIndex, string text)
        {
            Label label = NewLabel(name, x, y, width, 18, tabIndex, text);
            label.BorderStyle = BorderStyle.Fixed3D;
            label.TextAlign = ContentAlignment.TopRight;
            return label;
        }

        // Dark blue caption in front of a value
        private static Label NewCaptionLabel(string name, int x, int y, int width, int tabIndex, string text)
        {
            Label label = NewLabel(name, x, y, width, 16, tabIndex, text);
            label.ForeColor = Color.DarkBlue;
            return label;
        }

        private static Label NewInitValueLabel(string name, int x, int y, int tabIndex)
        {
            Label label = NewLabel(name, x, y, 36, 16, tabIndex, "0000");
            label.TextAlign = ContentAlignment.TopRight;
            return label;
        }

        private static NumericTextBox NewNumericBox(string name, int x, int y, int width, int tabIndex)
        {
            NumericTextBox box = new NumericTextBox();
            box.Font = CreateFont(FontStyle.Regular);
            box.Location = new Point(x, y);
            box.MaximumValue = 100;
            box.Name = name;
            box.OriginalDoubleValue = 0D;
            box.OriginalValue = 0;
            box.Size = new Size(width, 22);
            box.TabIndex = tabIndex;
            box.Text = "000";
            box.TextAlign = HorizontalAlignment.Center;
            return box;
        }

        private static PictureBox NewOutputPicture(string name, int x, int y, int tabIndex)
        {
            PictureBox picture = new PictureBox();
            picture.Image = Properties.Resources.OutputOff;
            picture.Location = new Point(x, y);
            picture.Name = name;
            picture.Size = new Size(44, 40);
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.TabIndex = tabIndex;
            picture.TabStop = false;
            return picture;
        }

        private static Panel NewGreyPanel(string name, int x, int y, int width, int height, int tabIndex)
        {
            Panel panel = new Panel();
            panel.BackColor = Color.Gainsboro;
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Location = new Point(x, y);
            panel.Name = name;
            panel.Size = new Size(width, height);
            panel.TabIndex = tabIndex;
            return panel;
        }

        private static Button NewButton(string name, int x, int y, int width, int height, int tabIndex, string text)
        {
            Button button = new Button();
            button.Font = CreateFont(FontStyle.Regular);
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(width, height);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            return button;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.SuspendLayout();

            // Pump 1
            pnlPFData1 = NewGreyPanel("pnlPFData1", 12, 269, 450, 284, 0);
            pnlPFData1.SuspendLayout();
            lbltxtInitValue31 = NewInitValueLabel("lbltxtInitValue31", 402, 254, 40);
            lbltxtInitValue21 = NewInitValueLabel("lbltxtInitValue21", 402, 238, 39);
            lbltxtInitValue11 = NewInitValueLabel("lbltxtInitValue11", 267, 254, 38);
            lbltxtInitValue01 = NewInitValueLabel("lbltxtInitValue01", 267, 238, 37);
            lblInitValue31 = NewLabel("lblInitValue31", 329, 254, 73, 16, 36, "Init value 3:");
            lblInitValue21 = NewLabel("lblInitValue21", 329, 238, 73, 16, 35, "Init value 2:");
            lblInitValue11 = NewLabel("lblInitValue11", 194, 254, 73, 16, 34, "Init value 1:");
            lblInitValue01 = NewLabel("lblInitValue01", 194, 238, 73, 16, 33, "Init value 0:");
            lbltxtOffsetState1 = NewLabel("lbltxtOffsetState1", 145, 254, 23, 16, 32, "0");
            lbltxtPFState1 = NewLabel("lbltxtPFState1", 145, 238, 23, 16, 31, "0");
            lblOffsetState1 = NewLabel("lblOffsetState1", 12, 254, 118, 16, 30, "Offset State");
            lblPFState1 = NewLabel("lblPFState1", 12, 238, 118, 16, 29, "Pulse Flow State");
            lbltxtHiLevIn1 = NewLabel("lbltxtHiLevIn1", 222, 211, 16, 16, 28, "+");
            lblHiLevIn1 = NewLabel("lblHiLevIn1", 145, 211, 72, 16, 27, "High Level");
            lbltxtLoLevIn1 = NewLabel("lbltxtLoLevIn1", 87, 211, 16, 16, 26, "+");
            lblLoLevIn1 = NewLabel("lblLoLevIn1", 12, 211, 72, 16, 25, "Low Level");
            lbltxtCPG1 = NewValueLabel("lbltxtCPG1", 357, 182, 31, 24, "000");
            lblCPG1 = NewCaptionLabel("lblCPG1", 244, 183, 118, 23, "Counts/Unit");
            lblPercent = NewLabel("lblPercent", 178, 183, 20, 16, 22, "%");
            lblPercent.AutoSize = true;
            lbltxtPercent1 = NewNumericBox("lbltxtPercent1", 145, 179, 34, 21);
            lbltxtDA1 = NewValueLabel("lbltxtDA1", 97, 181, 40, 20, "0000");
            lblDA1 = NewCaptionLabel("lblDA1", 12, 183, 79, 19, "D/A Value");
            lbltxtCounts1 = NewValueLabel("lbltxtCounts1", 309, 151, 79, 18, "000");
            lbltxtActualFlow1 = NewValueLabel("lbltxtActualFlow1", 357, 101, 31, 17, "000");
            lbltxtDesiredFlow1 = NewValueLabel("lbltxtDesiredFlow1", 345, 69, 43, 16, "000");
            lbltxtDesiredFlow1.Font = CreateFont(FontStyle.Bold);
            lblCounts1 = NewCaptionLabel("lblCounts1", 244, 151, 80, 15, "Counts");
            lblActualFlow1 = NewCaptionLabel("lblActualFlow1", 244, 105, 118, 14, "Actual Flow");
            lblDesiredFlow1 = NewCaptionLabel("lblDesiredFlow1", 244, 71, 118, 13, "Desired Flow");
            lbltxtOffset1 = NewValueLabel("lbltxtOffset1", 122, 149, 46, 12, "000");
            lbltxtActualAmount1 = NewValueLabel("lbltxtActualAmount1", 122, 103, 46, 11, "000");
            lbltxtDesiredAmount1 = NewValueLabel("lbltxtDesiredAmount1", 122, 71, 46, 10, "000");
            lbltxtDesiredAmount1.Font = CreateFont(FontStyle.Bold);
            lblOffset1 = NewCaptionLabel("lblOffset1", 12, 151, 118, 9, "Shutoff Offset");
            lblActualAmount1 = NewCaptionLabel("lblActualAmount1", 12, 103, 118, 8, "Actual Amount");
            lblDesiredAmount1 = NewCaptionLabel("lblDesiredAmount1", 12, 71, 118, 7, "Desired Amount");
            lblMods1 = NewLabel("lblMods1", 112, 31, 46, 16, 3, "Mods");
            lblMods1.AutoSize = true;
            lblMods1.Font = CreateFont(FontStyle.Bold);
            lblMods1.ForeColor = Color.Black;
            lblCbitNum1 = NewLabel("lblCbitNum1", 62, 31, 29, 16, 2, "000");
            lblCbit1 = NewCaptionLabel("lblCbit1", 21, 31, 31, 1, "Cbit");
            lblCbit1.AutoSize = true;
            lblPump1 = NewLabel("lblPump1", 12, 0, 59, 16, 0, "Pump 1");
            lblPump1.AutoSize = true;
            lblPump1.Font = CreateFont(FontStyle.Bold);
            pnlPFData1.Controls.AddRange(new Control[] {
                lbltxtInitValue31, lbltxtInitValue21, lbltxtInitValue11, lbltxtInitValue01,
                lblInitValue31, lblInitValue21, lblInitValue11, lblInitValue01,
                lbltxtOffsetState1, lbltxtPFState1, lblOffsetState1, lblPFState1,
                lbltxtHiLevIn1, lblHiLevIn1, lbltxtLoLevIn1, lblLoLevIn1,
                lbltxtCPG1, lblCPG1, lblPercent, lbltxtPercent1, lbltxtDA1, lblDA1,
                lbltxtCounts1, lbltxtActualFlow1, lbltxtDesiredFlow1, lblCounts1, lblActualFlow1, lblDesiredFlow1,
                lbltxtOffset1, lbltxtActualAmount1, lbltxtDesiredAmount1, lblOffset1, lblActualAmount1, lblDesiredAmount1,
                lblMods1, lblCbitNum1, lblCbit1, lblPump1 });

            // Pump 2
            pnlPFData2 = NewGreyPanel("pnlPFData2", 486, 270, 450, 284, 1);
            pnlPFData2.SuspendLayout();
            lbltxtInitValue32 = NewInitValueLabel("lbltxtInitValue32", 402, 254, 40);
            lbltxtInitValue22 = NewInitValueLabel("lbltxtInitValue22", 402, 238, 39);
            lbltxtInitValue12 = NewInitValueLabel("lbltxtInitValue12", 267, 254, 38);
            lbltxtInitValue02 = NewInitValueLabel("lbltxtInitValue02", 267, 238, 37);
            lblInitValue32 = NewLabel("lblInitValue32", 329, 254, 73, 16, 36, "Init value 3:");
            lblInitValue22 = NewLabel("lblInitValue22", 329, 238, 73, 16, 35, "Init value 2:");
            lblInitValue12 = NewLabel("lblInitValue12", 194, 254, 73, 16, 34, "Init value 1:");
            lblInitValue02 = NewLabel("lblInitValue02", 194, 238, 73, 16, 33, "Init value 0:");
            lbltxtOffsetState2 = NewLabel("lbltxtOffsetState2", 145, 254, 23, 16, 32, "0");
            lbltxtPFState2 = NewLabel("lbltxtPFState2", 145, 238, 23, 16, 31, "0");
            lblOffsetState2 = NewLabel("lblOffsetState2", 12, 254, 118, 16, 30, "Offset State");
            lblPFState2 = NewLabel("lblPFState2", 12, 238, 118, 16, 29, "Pulse Flow State");
            lbltxtHiLevIn2 = NewLabel("lbltxtHiLevIn2", 222, 211, 16, 16, 28, "+");
            lblHiLevIn2 = NewLabel("lblHiLevIn2", 145, 211, 72, 16, 27, "High Level");
            lbltxtLoLevIn2 = NewLabel("lbltxtLoLevIn2", 87, 211, 16, 16, 26, "+");
            lblLoLevIn2 = NewLabel("lblLoLevIn2", 12, 211, 72, 16, 25, "Low Level");
            lbltxtCPG2 = NewValueLabel("lbltxtCPG2", 357, 180, 31, 24, "000");
            lblCPG2 = NewCaptionLabel("lblCPG2", 244, 182, 118, 23, "Counts/Unit");
            lblPercent2 = NewLabel("lblPercent2", 178, 183, 20, 16, 22, "%");
            lblPercent2.AutoSize = true;
            lbltxtPercent2 = NewNumericBox("lbltxtPercent2", 145, 179, 34, 21);
            lbltxtDA2 = NewValueLabel("lbltxtDA2", 97, 180, 40, 20, "0000");
            lblDA2 = NewCaptionLabel("lblDA2", 12, 182, 79, 19, "D/A Value");
            lbltxtCounts2 = NewValueLabel("lbltxtCounts2", 309, 149, 79, 18, "000");
            lbltxtActualFlow2 = NewValueLabel("lbltxtActualFlow2", 357, 100, 31, 17, "000");
            lbltxtDesiredFlow2 = NewValueLabel("lbltxtDesiredFlow2", 345, 68, 43, 16, "000");
            lbltxtDesiredFlow2.Font = CreateFont(FontStyle.Bold);
            lblCounts2 = NewCaptionLabel("lblCounts2", 244, 150, 80, 15, "Counts");
            lblActualFlow2 = NewCaptionLabel("lblActualFlow2", 244, 105, 118, 14, "Actual Flow");
            lblDesiredFlow2 = NewCaptionLabel("lblDesiredFlow2", 244, 71, 118, 13, "Desired Flow");
            lbltxtOffset2 = NewValueLabel("lbltxtOffset2", 125, 147, 43, 12, "000");
            lbltxtActualAmount2 = NewValueLabel("lbltxtActualAmount2", 137, 102, 31, 11, "000");
            lbltxtDesiredAmount2 = NewValueLabel("lbltxtDesiredAmount2", 125, 70, 43, 10, "000");
            lbltxtDesiredAmount2.Font = CreateFont(FontStyle.Bold);
            lblOffset2 = NewCaptionLabel("lblOffset2", 12, 150, 118, 9, "Shutoff Offset");
            lblActualAmount2 = NewCaptionLabel("lblActualAmount2", 12, 103, 118, 8, "Actual Amount");
            lblDesiredAmount2 = NewCaptionLabel("lblDesiredAmount2", 12, 71, 118, 7, "Desired Amount");
            lblMods2 = NewLabel("lblMods2", 112, 31, 46, 16, 3, "Mods");
            lblMods2.AutoSize = true;
            lblMods2.Font = CreateFont(FontStyle.Bold);
            lblMods2.ForeColor = Color.Black;
            lblCbitNum2 = NewLabel("lblCbitNum2", 62, 31, 29, 16, 2, "000");
            lblCbit2 = NewCaptionLabel("lblCbit2", 21, 31, 31, 1, "Cbit");
            lblCbit2.AutoSize = true;
            lblPump2 = NewLabel("lblPump2", 12, 0, 59, 16, 0, "Pump 2");
            lblPump2.AutoSize = true;
            lblPump2.Font = CreateFont(FontStyle.Bold);
            pnlPFData2.Controls.AddRange(new Control[] {
                lbltxtInitValue32, lbltxtInitValue22, lbltxtInitValue12, lbltxtInitValue02,
                lblInitValue32, lblInitValue22, lblInitValue12, lblInitValue02,
                lbltxtOffsetState2, lbltxtPFState2, lblOffsetState2, lblPFState2,
                lbltxtHiLevIn2, lblHiLevIn2, lbltxtLoLevIn2, lblLoLevIn2,
                lbltxtCPG2, lblCPG2, lblPercent2, lbltxtPercent2, lbltxtDA2, lblDA2,
                lbltxtCounts2, lbltxtActualFlow2, lbltxtDesiredFlow2, lblCounts2, lblActualFlow2, lblDesiredFlow2,
                lbltxtOffset2, lbltxtActualAmount2, lbltxtDesiredAmount2, lblOffset2, lblActualAmount2, lblDesiredAmount2,
                lblMods2, lblCbitNum2, lblCbit2, lblPump2 });

            // Pump 3
            pnlPFData3 = NewGreyPanel("pnlPFData3", 12, 572, 450, 284, 2);
            pnlPFData3.SuspendLayout();
            lbltxtInitValue33 = NewInitValueLabel("lbltxtInitValue33", 402, 254, 40);
            lbltxtInitValue23 = NewInitValueLabel("lbltxtInitValue23", 402, 238, 39);
            lbltxtInitValue13 = NewInitValueLabel("lbltxtInitValue13", 267, 254, 38);
            lbltxtInitValue03 = NewInitValueLabel("lbltxtInitValue03", 267, 238, 37);
            lblInitValue33 = NewLabel("lblInitValue33", 329, 254, 73, 16, 36, "Init value 3:");
            lblInitValue23 = NewLabel("lblInitValue23", 329, 238, 73, 16, 35, "Init value 2:");
            lblInitValue13 = NewLabel("lblInitValue13", 194, 254, 73, 16, 34, "Init value 1:");
            lblInitValue03 = NewLabel("lblInitValue03", 194, 238, 73, 16, 33, "Init value 0:");
            lbltxtOffsetState3 = NewLabel("lbltxtOffsetState3", 145, 254, 23, 16, 32, "0");
            lbltxtPFState3 = NewLabel("lbltxtPFState3", 145, 238, 23, 16, 31, "0");
            lblOffsetState3 = NewLabel("lblOffsetState3", 12, 254, 118, 16, 30, "Offset State");
            lblPFState3 = NewLabel("lblPFState3", 12, 238, 118, 16, 29, "Pulse Flow State");
            lbltxtHiLevIn3 = NewLabel("lbltxtHiLevIn3", 222, 211, 16, 16, 28, "+");
            lblHiLevIn3 = NewLabel("lblHiLevIn3", 145, 211, 72, 16, 27, "High Level");
            lbltxtLoLevIn3 = NewLabel("lbltxtLoLevIn3", 87, 211, 16, 16, 26, "+");
            lblLoLevIn3 = NewLabel("lblLoLevIn3", 12, 211, 72, 16, 25, "Low Level");
            lbltxtCPG3 = NewValueLabel("lbltxtCPG3", 357, 182, 31, 24, "000");
            lblCPG3 = NewCaptionLabel("lblCPG3", 244, 183, 118, 23, "Counts/Unit");
            lblPercent3 = NewLabel("lblPercent3", 178, 183, 20, 16, 22, "%");
            lblPercent3.AutoSize = true;
            lbltxtPercent3 = NewNumericBox("lbltxtPercent3", 145, 179, 34, 21);
            lbltxtDA3 = NewValueLabel("lbltxtDA3", 97, 181, 40, 20, "0000");
            lblDA3 = NewCaptionLabel("lblDA3", 12, 183, 79, 19, "D/A Value");
            lbltxtCounts3 = NewValueLabel("lbltxtCounts3", 309, 151, 79, 18, "000");
            lbltxtActualFlow3 = NewValueLabel("lbltxtActualFlow3", 357, 101, 31, 17, "000");
            lbltxtDesiredFlow3 = NewValueLabel("lbltxtDesiredFlow3", 345, 69, 43, 16, "000");
            lbltxtDesiredFlow3.Font = CreateFont(FontStyle.Bold);
            lblCounts3 = NewCaptionLabel("lblCounts3", 244, 151, 80, 15, "Counts");
            lblActualFlow3 = NewCaptionLabel("lblActualFlow3", 244, 105, 118, 14, "Actual Flow");
            lblDesiredFlow3 = NewCaptionLabel("lblDesiredFlow3", 244, 71, 118, 13, "Desired Flow");
            lbltxtOffset3 = NewValueLabel("lbltxtOffset3", 122, 149, 43, 12, "000");
            lbltxtActualAmount3 = NewValueLabel("lbltxtActualAmount3", 134, 103, 31, 11, "000");
            lbltxtDesiredAmount3 = NewValueLabel("lbltxtDesiredAmount3", 122, 71, 43, 10, "000");
            lbltxtDesiredAmount3.Font = CreateFont(FontStyle.Bold);
            lblOffset3 = NewCaptionLabel("lblOffset3", 12, 151, 118, 9, "Shutoff Offset");
            lblActualAmount3 = NewCaptionLabel("lblActualAmount3", 12, 103, 118, 8, "Actual Amount");
            lblDesiredAmount3 = NewCaptionLabel("lblDesiredAmount3", 12, 71, 118, 7, "Desired Amount");
            lblMods3 = NewLabel("lblMods3", 112, 31, 46, 16, 3, "Mods");
            lblMods3.AutoSize = true;
            lblMods3.Font = CreateFont(FontStyle.Bold);
            lblMods3.ForeColor = Color.Black;
            lblCbitNum3 = NewLabel("lblCbitNum3", 62, 31, 29, 16, 2, "000");
            lblCbit3 = NewCaptionLabel("lblCbit3", 21, 31, 31, 1, "Cbit");
            lblCbit3.AutoSize = true;
            lblPump3 = NewLabel("lblPump3", 12, 0, 59, 16, 0, "Pump 3");
            lblPump3.AutoSize = true;
            lblPump3.Font = CreateFont(FontStyle.Bold);
            pnlPFData3.Controls.AddRange(new Control[] {
                lbltxtInitValue33, lbltxtInitValue23, lbltxtInitValue13, lbltxtInitValue03,
                lblInitValue33, lblInitValue23, lblInitValue13, lblInitValue03,
                lbltxtOffsetState3, lbltxtPFState3, lblOffsetState3, lblPFState3,
                lbltxtHiLevIn3, lblHiLevIn3, lbltxtLoLevIn3, lblLoLevIn3,
                lbltxtCPG3, lblCPG3, lblPercent3, lbltxtPercent3, lbltxtDA3, lblDA3,
                lbltxtCounts3, lbltxtActualFlow3, lbltxtDesiredFlow3, lblCounts3, lblActualFlow3, lblDesiredFlow3,
                lbltxtOffset3, lbltxtActualAmount3, lbltxtDesiredAmount3, lblOffset3, lblActualAmount3, lblDesiredAmount3,
                lblMods3, lblCbitNum3, lblCbit3, lblPump3 });

            // Pump 4
            pnlPFData4 = NewGreyPanel("pnlPFData4", 486, 573, 450, 284, 3);
            pnlPFData4.SuspendLayout();
            lbltxtInitValue34 = NewInitValueLabel("lbltxtInitValue34", 402, 254, 40);
            lbltxtInitValue24 = NewInitValueLabel("lbltxtInitValue24", 402, 238, 39);
            lbltxtInitValue14 = NewInitValueLabel("lbltxtInitValue14", 267, 254, 38);
            lbltxtInitValue04 = NewInitValueLabel("lbltxtInitValue04", 267, 238, 37);
            lblInitValue34 = NewLabel("lblInitValue34", 329, 254, 73, 16, 36, "Init value 3:");
            lblInitValue24 = NewLabel("lblInitValue24", 329, 238, 73, 16, 35, "Init value 2:");
            lblInitValue14 = NewLabel("lblInitValue14", 194, 254, 73, 16, 34, "Init value 1:");
            lblInitValue04 = NewLabel("lblInitValue04", 194, 238, 73, 16, 33, "Init value 0:");
            lbltxtOffsetState4 = NewLabel("lbltxtOffsetState4", 145, 254, 23, 16, 32, "0");
            lbltxtPFState4 = NewLabel("lbltxtPFState4", 145, 238, 23, 16, 31, "0");
            lblOffsetState4 = NewLabel("lblOffsetState4", 12, 254, 118, 16, 30, "Offset State");
            lblPFState4 = NewLabel("lblPFState4", 12, 238, 118, 16, 29, "Pulse Flow State");
            lbltxtHiLevIn4 = NewLabel("lbltxtHiLevIn4", 222, 211, 16, 16, 28, "+");
            lblHiLevIn4 = NewLabel("lblHiLevIn4", 145, 211, 72, 16, 27, "High Level");
            lbltxtLoLevIn4 = NewLabel("lbltxtLoLevIn4", 87, 211, 16, 16, 26, "+");
            lblLoLevIn4 = NewLabel("lblLoLevIn4", 12, 211, 72, 16, 25, "Low Level");
            lbltxtCPG4 = NewValueLabel("lbltxtCPG4", 357, 180, 31, 24, "000");
            lblCPG4 = NewCaptionLabel("lblCPG4", 244, 182, 118, 23, "Counts/Unit");
            lblPercent4 = NewLabel("lblPercent4", 178, 183, 20, 16, 22, "%");
            lblPercent4.AutoSize = true;
            lbltxtPercent4 = NewNumericBox("lbltxtPercent4", 145, 179, 34, 21);
            lbltxtDA4 = NewValueLabel("lbltxtDA4", 97, 180, 40, 20, "0000");
            lblDA4 = NewCaptionLabel("lblDA4", 12, 182, 79, 19, "D/A Value");
            lbltxtCounts4 = NewValueLabel("lbltxtCounts4", 309, 149, 79, 18, "000");
            lbltxtActualFlow4 = NewValueLabel("lbltxtActualFlow4", 357, 100, 31, 17, "000");
            lbltxtDesiredFlow4 = NewValueLabel("lbltxtDesiredFlow4", 345, 68, 43, 16, "000");
            lbltxtDesiredFlow4.Font = CreateFont(FontStyle.Bold);
            lblCounts4 = NewCaptionLabel("lblCounts4", 244, 150, 80, 15, "Counts");
            lblActualFlow4 = NewCaptionLabel("lblActualFlow4", 244, 105, 118, 14, "Actual Flow");
            lblDesiredFlow4 = NewCaptionLabel("lblDesiredFlow4", 244, 71, 118, 13, "Desired Flow");
            lbltxtOffset4 = NewValueLabel("lbltxtOffset4", 136, 148, 43, 12, "000");
            lbltxtActualAmount4 = NewValueLabel("lbltxtActualAmount4", 148, 103, 31, 11, "000");
            lbltxtDesiredAmount4 = NewValueLabel("lbltxtDesiredAmount4", 136, 71, 43, 10, "000");
            lbltxtDesiredAmount4.Font = CreateFont(FontStyle.Bold);
            lblOffset4 = NewCaptionLabel("lblOffset4", 12, 150, 118, 9, "Shutoff Offset");
            lblActualAmount4 = NewCaptionLabel("lblActualAmount4", 12, 103, 118, 8, "Actual Amount");
            lblDesiredAmount4 = NewCaptionLabel("lblDesiredAmount4", 12, 71, 118, 7, "Desired Amount");
            lblMods4 = NewLabel("lblMods4", 112, 31, 46, 16, 3, "Mods");
            lblMods4.AutoSize = true;
            lblMods4.Font = CreateFont(FontStyle.Bold);
            lblMods4.ForeColor = Color.Black;
            lblCbitNum4 = NewLabel("lblCbitNum4", 62, 31, 29, 16, 2, "000");
            lblCbit4 = NewCaptionLabel("lblCbit4", 21, 31, 31, 1, "Cbit");
            lblCbit4.AutoSize = true;
            lblPump4 = NewLabel("lblPump4", 12, 0, 59, 16, 0, "Pump 4");
            lblPump4.AutoSize = true;
            lblPump4.Font = CreateFont(FontStyle.Bold);
            pnlPFData4.Controls.AddRange(new Control[] {
                lbltxtInitValue34, lbltxtInitValue24, lbltxtInitValue14, lbltxtInitValue04,
                lblInitValue34, lblInitValue24, lblInitValue14, lblInitValue04,
                lbltxtOffsetState4, lbltxtPFState4, lblOffsetState4, lblPFState4,
                lbltxtHiLevIn4, lblHiLevIn4, lbltxtLoLevIn4, lblLoLevIn4,
                lbltxtCPG4, lblCPG4, lblPercent4, lbltxtPercent4, lbltxtDA4, lblDA4,
                lbltxtCounts4, lbltxtActualFlow4, lbltxtDesiredFlow4, lblCounts4, lblActualFlow4, lblDesiredFlow4,
                lbltxtOffset4, lbltxtActualAmount4, lbltxtDesiredAmount4, lblOffset4, lblActualAmount4, lblDesiredAmount4,
                lblMods4, lblCbitNum4, lblCbit4, lblPump4 });

            // Done button, timer and manual pulse flow switch
            cmdExit = NewButton("cmdExit", 10, 12, 106, 47, 4, "Done");
            cmdExit.Click += new System.EventHandler(cmdExit_Click);
            timer1 = new System.Windows.Forms.Timer(components);
            timer1.Interval = 1000;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            lblManualPF = NewLabel("lblManualPF", 146, 62, 152, 16, 5, "Manual Pump Operation");
            lblManualPF.AutoSize = true;
            picManualPF = NewOutputPicture("picManualPF", 194, 19, 6);
            picManualPF.Click += new System.EventHandler(picManualPF_Click);

            // Outputs
            pnlOutputs = new Panel();
            pnlOutputs.SuspendLayout();
            picOut0 = NewOutputPicture("picOut0", 15, 11, 7);
            picOut1 = NewOutputPicture("picOut1", 15, 69, 8);
            picOut2 = NewOutputPicture("picOut2", 15, 127, 9);
            picOut3 = NewOutputPicture("picOut3", 15, 186, 10);
            picOut7 = NewOutputPicture("picOut7", 345, 186, 14);
            picOut6 = NewOutputPicture("picOut6", 345, 127, 13);
            picOut5 = NewOutputPicture("picOut5", 345, 69, 12);
            picOut4 = NewOutputPicture("picOut4", 345, 11, 11);
            lblOut0 = NewLabel("lblOut0", 74, 24, 142, 16, 15, "Drain Pulse Flow Tank");
            lblOut0.AutoSize = true;
            lblOut1 = NewLabel("lblOut1", 74, 80, 137, 16, 16, "Press Water to Sewer");
            lblOut1.AutoSize = true;
            lblOut2 = NewLabel("lblOut2", 74, 139, 100, 16, 17, "Counts Halfway");
            lblOut2.AutoSize = true;
            lblOut3 = NewLabel("lblOut3", 74, 198, 84, 16, 18, "CBW in Hold");
            lblOut3.AutoSize = true;
            lblOut7 = NewLabel("lblOut7", 408, 198, 108, 16, 22, "Flush pH Probes");
            lblOut7.AutoSize = true;
            lblOut6 = NewLabel("lblOut6", 408, 139, 65, 16, 21, "Not Used");
            lblOut6.AutoSize = true;
            lblOut5 = NewLabel("lblOut5", 408, 80, 194, 16, 20, "Select Fresh Water Tank for PF");
            lblOut5.AutoSize = true;
            lblOut4 = NewLabel("lblOut4", 408, 24, 93, 16, 19, "Pulse Flow On");
            lblOut4.AutoSize = true;
            pnlOutputs.BorderStyle = BorderStyle.FixedSingle;
            pnlOutputs.Controls.AddRange(new Control[] {
                lblOut7, lblOut6, lblOut5, lblOut4, lblOut3, lblOut2, lblOut1, lblOut0,
                picOut7, picOut6, picOut5, picOut4, picOut3, picOut2, picOut1, picOut0 });
            pnlOutputs.Location = new Point(304, 12);
            pnlOutputs.Name = "pnlOutputs";
            pnlOutputs.Size = new Size(632, 241);
            pnlOutputs.TabIndex = 23;

            // Flush
            pnlFlush = NewGreyPanel("pnlFlush", 419, 862, 247, 113, 28);
            pnlFlush.SuspendLayout();
            lblDFlushAmount = NewCaptionLabel("lblDFlushAmount", 11, 35, 104, 24, "Desired Amount");
            lblDFlushAmount.AutoSize = true;
            lbltxtDFlushAmount = NewValueLabel("lbltxtDFlushAmount", 121, 35, 44, 25, "000");
            lblFlushCounts = NewCaptionLabel("lblFlushCounts", 13, 83, 49, 26, "Counts");
            lblFlushCounts.AutoSize = true;
            lbltxtFlushCounts = NewValueLabel("lbltxtFlushCounts", 91, 83, 74, 27, "000");
            lbltxtAFlushAmount = NewValueLabel("lbltxtAFlushAmount", 121, 59, 44, 30, "000");
            lblAFlushAmount = NewCaptionLabel("lblAFlushAmount", 11, 59, 93, 29, "Actual Amount");
            lblAFlushAmount.AutoSize = true;
            lblFlush = NewLabel("lblFlush", 13, 10, 45, 16, 28, "Flush");
            lblFlush.AutoSize = true;
            lblFlush.Font = CreateFont(FontStyle.Bold);
            pnlFlush.Controls.AddRange(new Control[] {
                lbltxtAFlushAmount, lblAFlushAmount, lblFlush, lbltxtFlushCounts,
                lblFlushCounts, lbltxtDFlushAmount, lblDFlushAmount });

            // Pulse ratio and init value reset
            lblPulseRatio = NewLabel("lblPulseRatio", 9, 237, 74, 16, 29, "PulseRatio");
            lblPulseRatio.AutoSize = true;
            lbltxtPulseRatio = NewValueLabel("lbltxtPulseRatio", 85, 236, 43, 30, ".95");
            lbltxtPulseRatio.Font = CreateFont(FontStyle.Bold);
            cmdResetInit = NewButton("cmdResetInit", 148, 218, 145, 42, 31, "Reset Init Values");
            cmdResetInit.Click += new System.EventHandler(cmdResetInit_Click);

            // Main pump flow test
            pnlFlowTest = NewGreyPanel("pnlFlowTest", 12, 93, 268, 113, 32);
            pnlFlowTest.SuspendLayout();
            lbltxtTestActual = NewValueLabel("lbltxtTestActual", 121, 59, 44, 30, "000");
            lblTestActual = NewCaptionLabel("lblTestActual", 11, 59, 93, 29, "Actual Amount");
            lblTestActual.AutoSize = true;
            lblFlowTest = NewLabel("lblFlowTest", 13, 10, 155, 16, 28, "Main Pump Flow Test");
            lblFlowTest.AutoSize = true;
            lblFlowTest.Font = CreateFont(FontStyle.Bold);
            lbltxtTestCounts = NewValueLabel("lbltxtTestCounts", 91, 83, 74, 27, "000");
            lblTestCounts = NewCaptionLabel("lblTestCounts", 13, 83, 49, 26, "Counts");
            lblTestCounts.AutoSize = true;
            lblTestDesired = NewCaptionLabel("lblTestDesired", 11, 35, 104, 24, "Desired Amount");
            lblTestDesired.AutoSize = true;
            lbltxtTestDesired = NewNumericBox("lbltxtTestDesired", 121, 33, 44, 31);
            cmdStartTest = NewButton("cmdStartTest", 181, 26, 70, 35, 32, "Start");
            cmdStartTest.BackColor = Color.Green;
            cmdStartTest.ForeColor = Color.White;
            cmdStartTest.UseVisualStyleBackColor = false;
            cmdStartTest.Click += new System.EventHandler(cmdStartTest_Click);
            pnlFlowTest.Controls.AddRange(new Control[] {
                cmdStartTest, lbltxtTestDesired, lbltxtTestActual, lblTestActual,
                lblFlowTest, lbltxtTestCounts, lblTestCounts, lblTestDesired });

            // Form
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(950, 987);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] {
                pnlFlowTest, cmdResetInit, lbltxtPulseRatio, lblPulseRatio, pnlFlush, pnlOutputs,
                picManualPF, lblManualPF, cmdExit, pnlPFData4, pnlPFData3, pnlPFData2, pnlPFData1 });
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPFDebug";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pulse Flow Info";
            this.TopMost = true;
            this.Load += new System.EventHandler(PFDebugForm_Load);

            pnlPFData1.ResumeLayout(false);
            pnlPFData1.PerformLayout();
            pnlPFData2.ResumeLayout(false);
            pnlPFData2.PerformLayout();
            pnlPFData3.ResumeLayout(false);
            pnlPFData3.PerformLayout();
            pnlPFData4.ResumeLayout(false);
            pnlPFData4.PerformLayout();
            pnlOutputs.ResumeLayout(false);
            pnlOutputs.PerformLayout();
            pnlFlush.ResumeLayout(false);
            pnlFlush.PerformLayout();
            pnlFlowTest.ResumeLayout(false);
            pnlFlowTest.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

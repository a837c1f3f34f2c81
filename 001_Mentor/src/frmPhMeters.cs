/*
 * Shows an editing grid for the pH meters and writes the edits back to the PhMeter settings. On
 * Load the form builds a pHMeterClass over pnlPhMeters and adds one row per configured meter, each
 * a panel holding a number label and three numeric boxes for module, minimum and maximum. Minimum
 * and maximum are kept in PhMeter as whole tenths and shown as decimals, so a stored 72 appears as
 * 7.2 and is read back as 72. Any edit sets the shared DataChanged flag, which decides whether
 * Done requests a redraw and whether Cancel asks before closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    public class frmPhMeters : Form
    {
        #region Variable declarations

        /// <summary>
        /// Created in the Load handler, not the constructor, so it is null until the form has
        /// loaded and FillInData can only run after that.
        /// </summary>
        private pHMeterClass Meters;
        private Panel pnlPhMeters;
        private Panel pnlHeader;
        private Label lblMax;
        private Label lblMin;
        private Label lblModule;
        private Label lblPhMeter;
        private Button cmdDone;
        private Button cmdCancel;
        private IContainer components = null;

        #endregion Variable declarations

        #region Start up

        public frmPhMeters()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds rows in meter order, so row index, list index and PhMeter array index are the same
        /// number; the count comes from Config.Constants and the PhMeter arrays must hold at least
        /// that many entries.
        /// </summary>
        private void FillInData()
        {
            for (int index = 0; index < Config.Constants[(int)Config.Constant.cPhMeters]; index++)
                Meters.AddNewPanel(index, PhMeter.Module[index], PhMeter.Min[index], PhMeter.Max[index]);
        }

        /// <summary>
        /// Reads each row back through the getters using that shared index, then persists all
        /// meters at once with PhMeter.Save.
        /// </summary>
        private void SaveData()
        {
            for (int index = 0; index < Config.Constants[(int)Config.Constant.cPhMeters]; index++)
            {
                PhMeter.Module[index] = Meters.GetModule(index);
                PhMeter.Min[index] = Meters.GetMin(index);
                PhMeter.Max[index] = Meters.GetMax(index);
            }
            PhMeter.Save();
        }

        #endregion Start up

        #region Button click events

        private void frmPhMeters_Load(object sender, EventArgs e)
        {
            Meters = new pHMeterClass(pnlPhMeters);
            FillInData();

            //check security rights
            if (Security.Rights.ReadOnly)
            {
                // Read-only users can still see and type in the rows, but this button is the only
                // path to SaveData.
                cmdDone.Enabled = false;
            }
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            // Saves every row even when nothing was edited; the flag below only decides whether
            // the rest of the program is told to redraw.
            SaveData();

            if (Meters.DataChanged)
            {
                Config.RedrawModules = true;
                Config.RedrawNeeded = true;
            }

            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (Security.Rights.ReadOnly) Meters.DataChanged = false; //ignore any changes
            // With changes pending, Yes discards them and closes; No leaves the form open with the
            // edits still in the boxes.
            if (Meters.DataChanged)
            {
                if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved), "pH Meters",
                    MessageBoxButtons.YesNo) == DialogResult.Yes) Close();
            }
            else Close();
        }

        #endregion Button click events

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlPhMeters = new Panel();
            this.pnlHeader = new Panel();
            this.lblMax = new Label();
            this.lblMin = new Label();
            this.lblModule = new Label();
            this.lblPhMeter = new Label();
            this.cmdDone = new Button();
            this.cmdCancel = new Button();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPhMeters
            // 
            this.pnlPhMeters.Location = new Point(3, 28);
            this.pnlPhMeters.Name = "pnlPhMeters";
            this.pnlPhMeters.Size = new Size(275, 162);
            this.pnlPhMeters.TabIndex = 0;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblMax);
            this.pnlHeader.Controls.Add(this.lblMin);
            this.pnlHeader.Controls.Add(this.lblModule);
            this.pnlHeader.Controls.Add(this.lblPhMeter);
            this.pnlHeader.Location = new Point(3, 3);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(274, 23);
            this.pnlHeader.TabIndex = 1;
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMax.Location = new Point(203, 1);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new Size(72, 16);
            this.lblMax.TabIndex = 3;
            this.lblMax.Text = "Maximum";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMin.Location = new Point(134, 1);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new Size(68, 16);
            this.lblMin.TabIndex = 2;
            this.lblMin.Text = "Minimum";
            // 
            // lblModule
            // 
            this.lblModule.AutoSize = true;
            this.lblModule.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblModule.Location = new Point(73, 1);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new Size(59, 16);
            this.lblModule.TabIndex = 1;
            this.lblModule.Text = "Module";
            // 
            // lblPhMeter
            // 
            this.lblPhMeter.AutoSize = true;
            this.lblPhMeter.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPhMeter.Location = new Point(1, 1);
            this.lblPhMeter.Name = "lblPhMeter";
            this.lblPhMeter.Size = new Size(71, 16);
            this.lblPhMeter.TabIndex = 0;
            this.lblPhMeter.Text = "pH Meter";
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new Point(3, 216);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new Size(124, 43);
            this.cmdDone.TabIndex = 6;
            this.cmdDone.Text = "Save && Exit";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new EventHandler(this.cmdDone_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new Point(153, 216);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(124, 43);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // frmPhMeters
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 280);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdDone);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlPhMeters);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPhMeters";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new EventHandler(this.frmPhMeters_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer

        /// <summary>
        /// Keeps the row panels in the CollectionBase list in the order they were added, while the
        /// same panels are also placed in HostPanel for display.
        /// </summary>
        public class pHMeterClass : CollectionBase
        {
            #region Variable declarations

            readonly Panel HostPanel; //host for all the meter panels
            /// <summary>
            /// Starts false and becomes true on the first TextChanged from any module, minimum or
            /// maximum box; nothing in this class resets it.
            /// </summary>
            public bool DataChanged;

            #endregion Variable declarations

            #region Constructor

            public pHMeterClass(Panel host)
            {
                HostPanel = host;
                DataChanged = false;
            }

            private void Data_TextChanged(object sender, EventArgs e)
            {
                DataChanged = true;
            }

            #endregion Constructor

            #region Add

            /// <summary>
            /// Builds one 30-pixel row and stacks it below the earlier ones: the third row added
            /// has Count 3, so Top is (3 - 1) * 30 = 60 and Tag is 2. Children are added as label,
            /// module, minimum, maximum, and GetModule, GetMin and GetMax read them by that
            /// position, so the order must not change.
            /// </summary>
            public Panel AddNewPanel(int Meter, int Module, int min, int max)
            {
                Panel container = new Panel();
                List.Add(container);

                container.BorderStyle = BorderStyle.FixedSingle;
                HostPanel.Controls.Add(container);
                container.Width = HostPanel.Width - 1;
                container.Height = 30;
                container.Top = (0 + ((this.Count - 1) * 30));
                container.Left = 1;
                container.Tag = Count - 1;
                container.BackColor = Color.Silver;
                container.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                container.AutoSize = false;
                container.Name = "pHPanel";
                Label lblMeter = new Label();
                container.Controls.Add(lblMeter);
                lblMeter.Width = 71;
                lblMeter.Height = 26;
                lblMeter.Top = 1;
                lblMeter.Left = 0;
                lblMeter.Tag = Count - 1;
                lblMeter.BackColor = Color.LightBlue;
                lblMeter.Font = new Font(lblMeter.Font.FontFamily, 12, lblMeter.Font.Style);
                // Meters are shown numbered from 1 while indexes start at 0.
                lblMeter.Text = (Meter + 1).ToString();
                lblMeter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                lblMeter.BorderStyle = BorderStyle.Fixed3D;

                NumericTextBox txtModule = new NumericTextBox();
                container.Controls.Add(txtModule);
                txtModule.Width = 59;
                txtModule.Height = 26;
                txtModule.Top = 1;
                txtModule.Left = 73;
                txtModule.Tag = Count - 1;
                txtModule.MaximumValue = Config.hconfig.NumOfModules;
                txtModule.BackColor = Color.Beige;
                txtModule.Font = new Font(txtModule.Font.FontFamily, 12, txtModule.Font.Style);
                // The stored value is written before the TextChanged handler is attached, so
                // filling in the row does not mark the data as changed.
                txtModule.Text = Module.ToString();
                txtModule.TextAlign = HorizontalAlignment.Center;
                txtModule.BorderStyle = BorderStyle.Fixed3D;
                txtModule.TextChanged += new System.EventHandler(Data_TextChanged);

                NumericTextBox txtMin = new NumericTextBox();
                container.Controls.Add(txtMin);
                txtMin.Width = 68;
                txtMin.Height = 26;
                txtMin.Top = 1;
                txtMin.Left = 134;
                txtMin.Tag = Count - 1;
                txtMin.AllowDecimalValues = true;
                txtMin.MaximumValue = 14;
                txtMin.BackColor = Color.Beige;
                txtMin.Font = new Font(txtMin.Font.FontFamily, 12, txtMin.Font.Style);
                // Converts stored tenths to the displayed value, for example 65 becomes 6.5.
                txtMin.Text = (((double)min) / 10).ToString();
                txtMin.TextAlign = HorizontalAlignment.Center;
                txtMin.TextChanged += new System.EventHandler(Data_TextChanged);

                NumericTextBox txtMax = new NumericTextBox();
                container.Controls.Add(txtMax);
                txtMax.Width = 72;
                txtMax.Height = 26;
                txtMax.Top = 1;
                txtMax.Left = 203;
                txtMax.Tag = Count - 1;
                txtMax.AllowDecimalValues = true;
                txtMax.MaximumValue = 14;
                txtMax.BackColor = Color.Beige;
                txtMax.Font = new Font(txtMax.Font.FontFamily, 12, txtMax.Font.Style);
                txtMax.Text = (((double)max) / 10).ToString();
                txtMax.TextAlign = HorizontalAlignment.Center;
                txtMax.TextChanged += new System.EventHandler(Data_TextChanged);

                return container;
            }
            #endregion Add

            #region Others
            public Panel this[int Index]
            {
                get
                {
                    return (Panel)List[Index];
                }
            }

            /// <summary>
            /// Removes only the last row, first from the host panel, which needs the list entry for
            /// the indexer, then from the list; with no rows it does nothing.
            /// </summary>
            public void Remove()
            {
                if (Count > 0)
                {
                    HostPanel.Controls.Remove(this[Count - 1]);
                    List.RemoveAt(Count - 1);
                }
            }

            public UInt16 GetModule(int index)
            {
                NumericTextBox tbModule = (NumericTextBox)this[index].Controls[1];
                return (UInt16)tbModule.NumericValue;
            }

            public UInt16 GetMin(int index)
            {
                NumericTextBox tbMin = (NumericTextBox)this[index].Controls[2];
                // Turns the displayed decimal back into tenths, so 6.5 becomes 65 before the cast
                // to UInt16.
                return (UInt16)(tbMin.DecimalValue * 10);
            }

            public UInt16 GetMax(int index)
            {
                NumericTextBox tbMax = (NumericTextBox)this[index].Controls[3];
                return (UInt16)(tbMax.DecimalValue * 10);
            }
            #endregion Others
        } //End of pHMeterClass
    }
}

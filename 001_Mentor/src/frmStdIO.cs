/*
 * Builds a window that shows live on/off pictures for three banks of standard outputs, three banks
 * of standard inputs and one bank of direct inputs. On load, each bank's host panel is filled with
 * one row per point by the nested IOClass, using localized names and location tooltips. A 500 ms
 * timer then reads the relay and contact arrays and repaints each row's picture. Only the third
 * output bank reacts to clicks, which toggle an output through Cbits.SetStdOutput. Load must
 * finish building every IOClass before the timer is enabled, because Tick dereferences them all.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Mentor
{
    public class frmStdIO : System.Windows.Forms.Form
    {
        // from the form Standard I/O Description

        private IOClass StdIn0;
        private IOClass StdIn1;
        private IOClass StdIn3;
        private IOClass DirectIn;
        private IOClass StdOut0;
        private IOClass StdOut1;
        private IOClass StdOut3;
        /// <summary>
        /// Sized in Load as 48 (three input banks of 16), 24 (three output banks of 8) and 12
        /// (direct inputs); the slice offsets used in Load depend on these sizes.
        /// </summary>
        private string[] StandardInputText; // all non-direct std. inputs
        private string[] StandardOutputText; // all non-direct std. outputs
        private string[] DirectInputText; // direct inputs
        private System.Windows.Forms.Panel pnlStdOut0;
        private System.Windows.Forms.Panel pnlDirectIn;
        private System.Windows.Forms.Panel pnlStdIn0;
        private System.Windows.Forms.Panel pnlStdIn1;
        private System.Windows.Forms.Label lblStdOut0;
        private System.Windows.Forms.Panel pnlStdOut1;
        private System.Windows.Forms.Label lblStdOut1;
        private System.Windows.Forms.Label lblDirectIn;
        private System.Windows.Forms.Label lblStdIn0;
        private System.Windows.Forms.Label lblStdIn1;
        private System.Windows.Forms.Button cmdDone;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblOut0E;
        private System.Windows.Forms.Label lblIn0E;
        private System.Windows.Forms.Panel pnlIn0E;
        private System.Windows.Forms.Panel pnlOut0E;
        private System.ComponentModel.IContainer components = null;

        public frmStdIO()

        {
            InitializeComponent();
        }

        #region " Event Handlers "
        /// <summary>
        /// Stops the timer before closing so that no further tick repaints rows of a form that is
        /// being torn down.
        /// </summary>
        private void cmdDone_Click(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
            timer1.Dispose();
            Close();
        }

        /// <summary>
        /// Fills the text arrays, then builds each bank in turn, then starts polling. Board 0E
        /// panels are shown or hidden according to the configuration flags.
        /// </summary>
        private void frmStdIO_Load(object sender, System.EventArgs e)
        {
            this.Text = Language.IOMenu[(int)Language.IOMenuItems.StdIO];


            StandardInputText = new string[48];
            StandardOutputText = new string[24];
            DirectInputText = new string[12];
            Language.FillInStandardInputText(StandardInputText);
            Language.FillInStandardOutputText(StandardOutputText);
            Language.FillInDirectInputText(DirectInputText);

            // do output 0
            int i;
            // One tooltip object serves every row; each tip is attached to the row's picture box,
            // with a long display time.
            var tt = new ToolTip();
            tt.AutoPopDelay = 32000;
            tt.InitialDelay = 1000;
            tt.ReshowDelay = 500;
            tt.ShowAlways = true;
            // Output bank 0 takes output texts 0 to 7 and passes -1 as the bank argument to
            // MTALoc.Output; bank 1 uses texts 8 to 15 with -2.
            StdOut0 = new IOClass(pnlStdOut0);
            for (i = 0; i < 8; i++)
            {
                StdOut0.AddNewPanel(StandardOutputText[i], true, false);
                // Controls[i] is the i-th row panel and its Controls[0] is the picture box,
                // because AddNewPanel adds the picture before the label.
                tt.SetToolTip(pnlStdOut0.Controls[i].Controls[0], MTALoc.Output(i, -1, true));
            }
            StdOut1 = new IOClass(pnlStdOut1);
            for (i = 0; i < 8; i++)
            {
                StdOut1.AddNewPanel(StandardOutputText[i + 8], true, false);
                tt.SetToolTip(pnlStdOut1.Controls[i].Controls[0], MTALoc.Output(i, -2, true));
            }
            // The third output bank takes texts 16 to 23. It is the only bank built with
            // AllowManual true, so only its pictures get the click handler.
            StdOut3 = new IOClass(pnlOut0E);
            for (i = 0; i < 8; i++)
            {
                StdOut3.AddNewPanel(StandardOutputText[i + 16], true, true);
                tt.SetToolTip(pnlOut0E.Controls[i].Controls[0], MTALoc.Output(i, -3, true));
            }
            // The output 0E panel is made visible only when Config.SecondPFTank is zero; otherwise
            // it keeps its designer visibility.
            if (Config.SecondPFTank == 0)
            {
                pnlOut0E.Visible = true;
                lblOut0E.Visible = true;
            }
            // Each input bank has 16 rows: texts 0 to 15, 16 to 31 and 32 to 47, with bank
            // arguments -1, -2 and -3.
            StdIn0 = new IOClass(pnlStdIn0);
            for (i = 0; i < 16; i++)
            {
                StdIn0.AddNewPanel(StandardInputText[i], false, false);
                tt.SetToolTip(pnlStdIn0.Controls[i].Controls[0], MTALoc.Input(i, -1));
            }
            StdIn1 = new IOClass(pnlStdIn1);
            for (i = 0; i < 16; i++)
            {
                StdIn1.AddNewPanel(StandardInputText[i + 16], false, false);
                tt.SetToolTip(pnlStdIn1.Controls[i].Controls[0], MTALoc.Input(i, -2));
            }
            StdIn3 = new IOClass(pnlIn0E);
            for (i = 0; i < 16; i++)
            {
                StdIn3.AddNewPanel(StandardInputText[i + 32], false, false);
                tt.SetToolTip(pnlIn0E.Controls[i].Controls[0], MTALoc.Input(i, -3));
            }
            // Hides the 0E input bank only when both SecondPFTank and IntermediateBelt are zero;
            // if either is nonzero, the bank stays visible.
            if (Config.SecondPFTank == 0 & Config.IntermediateBelt == 0)
            {
                pnlIn0E.Visible = false;
                lblIn0E.Visible = false;
            }
            // Direct inputs use their own 12-entry text array and MTALoc.DirectInput for the tips.
            DirectIn = new IOClass(pnlDirectIn);
            for (i = 0; i < 12; i++)
            {
                DirectIn.AddNewPanel(DirectInputText[i], false, false);
                tt.SetToolTip(pnlDirectIn.Controls[i].Controls[0], MTALoc.DirectInput(i));
            }
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);

            // Enabled last, since Tick uses every IOClass built above and would fail on a null
            // field.
            timer1.Enabled = true;
        }

        /// <summary>
        /// On each tick, reads fresh hardware state and copies it into the pictures. Output rows
        /// index Cbits.relay and input rows index Inputs.contact.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Refreshes Cbits.relay before it is read. Output banks map to relay 0 to 7, 8 to 15
            // and 112 to 119.
            Mentor.Cbits.ReadStandardOutputs();
            for (int i = 0; i <= 7; i++)
            {
                StdOut0.SetIOPicture(i, Mentor.Cbits.relay[i], true);
                StdOut1.SetIOPicture(i, Mentor.Cbits.relay[i + 8], true);
                // These relay and contact offsets must stay in step with picOut_Click and with the
                // text indexes used in Load.
                StdOut3.SetIOPicture(i, Mentor.Cbits.relay[i + 112], true);
            } // i

            // Refreshes Inputs.contact. Direct inputs map to contacts 32 to 43, and the input
            // banks to 0 to 15, 16 to 31 and 76 to 91.
            Mentor.Inputs.ReadStdAndDirectInputs();
            for (int i = 0; i <= 11; i++)
                DirectIn.SetIOPicture(i, Mentor.Inputs.contact[i + 32], false);
            for (int i = 0; i <= 15; i++)
            {
                StdIn0.SetIOPicture(i, Mentor.Inputs.contact[i], false);
                StdIn1.SetIOPicture(i, Mentor.Inputs.contact[i + 16], false);
                StdIn3.SetIOPicture(i, Mentor.Inputs.contact[i + 76], false);
            } // i
        } 
        #endregion

        #region " Windows Form Designer generated code "
        /// <summary>
        /// Disposes the designer container, which owns timer1.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.pnlStdOut0 = new System.Windows.Forms.Panel();
            this.pnlDirectIn = new System.Windows.Forms.Panel();
            this.pnlStdIn0 = new System.Windows.Forms.Panel();
            this.pnlStdIn1 = new System.Windows.Forms.Panel();
            this.lblStdOut0 = new System.Windows.Forms.Label();
            this.pnlStdOut1 = new System.Windows.Forms.Panel();
            this.lblStdOut1 = new System.Windows.Forms.Label();
            this.lblDirectIn = new System.Windows.Forms.Label();
            this.lblStdIn0 = new System.Windows.Forms.Label();
            this.lblStdIn1 = new System.Windows.Forms.Label();
            this.cmdDone = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblOut0E = new System.Windows.Forms.Label();
            this.lblIn0E = new System.Windows.Forms.Label();
            this.pnlIn0E = new System.Windows.Forms.Panel();
            this.pnlOut0E = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlStdOut0
            // 
            this.pnlStdOut0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStdOut0.Location = new System.Drawing.Point(12, 31);
            this.pnlStdOut0.Name = "pnlStdOut0";
            this.pnlStdOut0.Size = new System.Drawing.Size(241, 325);
            this.pnlStdOut0.TabIndex = 0;
            // 
            // pnlDirectIn
            // 
            this.pnlDirectIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDirectIn.Location = new System.Drawing.Point(274, 391);
            this.pnlDirectIn.Name = "pnlDirectIn";
            this.pnlDirectIn.Size = new System.Drawing.Size(241, 480);
            this.pnlDirectIn.TabIndex = 0;
            // 
            // pnlStdIn0
            // 
            this.pnlStdIn0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStdIn0.Location = new System.Drawing.Point(581, 31);
            this.pnlStdIn0.Name = "pnlStdIn0";
            this.pnlStdIn0.Size = new System.Drawing.Size(241, 632);
            this.pnlStdIn0.TabIndex = 1;
            // 
            // pnlStdIn1
            // 
            this.pnlStdIn1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStdIn1.Location = new System.Drawing.Point(844, 31);
            this.pnlStdIn1.Name = "pnlStdIn1";
            this.pnlStdIn1.Size = new System.Drawing.Size(241, 632);
            this.pnlStdIn1.TabIndex = 2;
            // 
            // lblStdOut0
            // 
            this.lblStdOut0.AutoSize = true;
            this.lblStdOut0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdOut0.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStdOut0.Location = new System.Drawing.Point(8, 8);
            this.lblStdOut0.Name = "lblStdOut0";
            this.lblStdOut0.Size = new System.Drawing.Size(243, 20);
            this.lblStdOut0.TabIndex = 7;
            this.lblStdOut0.Text = "Board 00H Standard Outputs";
            // 
            // pnlStdOut1
            // 
            this.pnlStdOut1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStdOut1.Location = new System.Drawing.Point(12, 391);
            this.pnlStdOut1.Name = "pnlStdOut1";
            this.pnlStdOut1.Size = new System.Drawing.Size(241, 325);
            this.pnlStdOut1.TabIndex = 8;
            // 
            // lblStdOut1
            // 
            this.lblStdOut1.AutoSize = true;
            this.lblStdOut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdOut1.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStdOut1.Location = new System.Drawing.Point(8, 368);
            this.lblStdOut1.Name = "lblStdOut1";
            this.lblStdOut1.Size = new System.Drawing.Size(243, 20);
            this.lblStdOut1.TabIndex = 9;
            this.lblStdOut1.Text = "Board 80H Standard Outputs";
            // 
            // lblDirectIn
            // 
            this.lblDirectIn.AutoSize = true;
            this.lblDirectIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirectIn.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblDirectIn.Location = new System.Drawing.Point(270, 368);
            this.lblDirectIn.Name = "lblDirectIn";
            this.lblDirectIn.Size = new System.Drawing.Size(113, 20);
            this.lblDirectIn.TabIndex = 10;
            this.lblDirectIn.Text = "Direct Inputs";
            // 
            // lblStdIn0
            // 
            this.lblStdIn0.AutoSize = true;
            this.lblStdIn0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdIn0.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStdIn0.Location = new System.Drawing.Point(577, 9);
            this.lblStdIn0.Name = "lblStdIn0";
            this.lblStdIn0.Size = new System.Drawing.Size(230, 20);
            this.lblStdIn0.TabIndex = 8;
            this.lblStdIn0.Text = "Board 00H Standard Inputs";
            // 
            // lblStdIn1
            // 
            this.lblStdIn1.AutoSize = true;
            this.lblStdIn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdIn1.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblStdIn1.Location = new System.Drawing.Point(840, 9);
            this.lblStdIn1.Name = "lblStdIn1";
            this.lblStdIn1.Size = new System.Drawing.Size(230, 20);
            this.lblStdIn1.TabIndex = 9;
            this.lblStdIn1.Text = "Board 80H Standard Inputs";
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new System.Drawing.Point(1201, 818);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(120, 42);
            this.cmdDone.TabIndex = 11;
            this.cmdDone.Text = "Done";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblOut0E
            // 
            this.lblOut0E.AutoSize = true;
            this.lblOut0E.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOut0E.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblOut0E.Location = new System.Drawing.Point(270, 9);
            this.lblOut0E.Name = "lblOut0E";
            this.lblOut0E.Size = new System.Drawing.Size(166, 20);
            this.lblOut0E.TabIndex = 13;
            this.lblOut0E.Text = "Board 0EH Outputs";
            // 
            // lblIn0E
            // 
            this.lblIn0E.AutoSize = true;
            this.lblIn0E.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIn0E.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblIn0E.Location = new System.Drawing.Point(1104, 8);
            this.lblIn0E.Name = "lblIn0E";
            this.lblIn0E.Size = new System.Drawing.Size(153, 20);
            this.lblIn0E.TabIndex = 15;
            this.lblIn0E.Text = "Board 0EH Inputs";
            // 
            // pnlIn0E
            // 
            this.pnlIn0E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIn0E.Location = new System.Drawing.Point(1108, 30);
            this.pnlIn0E.Name = "pnlIn0E";
            this.pnlIn0E.Size = new System.Drawing.Size(241, 632);
            this.pnlIn0E.TabIndex = 14;
            // 
            // pnlOut0E
            // 
            this.pnlOut0E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOut0E.Location = new System.Drawing.Point(274, 32);
            this.pnlOut0E.Name = "pnlOut0E";
            this.pnlOut0E.Size = new System.Drawing.Size(241, 325);
            this.pnlOut0E.TabIndex = 16;
            // 
            // frmStdIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1371, 891);
            this.ControlBox = false;
            this.Controls.Add(this.pnlOut0E);
            this.Controls.Add(this.lblIn0E);
            this.Controls.Add(this.pnlIn0E);
            this.Controls.Add(this.lblOut0E);
            this.Controls.Add(this.cmdDone);
            this.Controls.Add(this.lblStdIn1);
            this.Controls.Add(this.lblStdIn0);
            this.Controls.Add(this.lblDirectIn);
            this.Controls.Add(this.lblStdOut1);
            this.Controls.Add(this.pnlStdOut1);
            this.Controls.Add(this.lblStdOut0);
            this.Controls.Add(this.pnlStdIn1);
            this.Controls.Add(this.pnlStdIn0);
            this.Controls.Add(this.pnlDirectIn);
            this.Controls.Add(this.pnlStdOut0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStdIO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Standard I/O";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmStdIO_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        } 
        #endregion

        //  *********************************************
        //  I/O class, used for each I/O panel
        //  *********************************************
        private class IOClass : System.Collections.CollectionBase
        {
            /// <summary>
            /// The form panel that receives every row this collection creates. The collection and
            /// the panel's Controls list grow together, so index n in both refers to the same row.
            /// </summary>
            private System.Windows.Forms.Panel HostPanel;

            public IOClass(System.Windows.Forms.Panel host)
            {
                HostPanel = host;
            }
            //  ***********************************
            //  Panel manager, used when loading new panels
            //  ***********************************
            public System.Windows.Forms.Panel AddNewPanel(string IOName, bool Output, bool AllowManual)
            {
                // The row is added to the list first, so this.Count already includes it when
                // position and tags are computed below.
                var panel = new System.Windows.Forms.Panel();
                this.List.Add(panel);
                HostPanel.Controls.Add(panel);

                panel.Width = 238;
                panel.Height = 35;
                // Rows are stacked 38 pixels apart, starting 12 pixels down; for example, the
                // third row has Count 3 and Top = 2 × 38 + 12 = 88.
                panel.Top = (this.Count - 1) * 38 + 12;
                panel.Left = 3;
                // Tags are 1-based, because Count is read after the Add. picOut_Click subtracts 1
                // to get the bit index.
                panel.Tag = this.Count;
                panel.BackColor = System.Drawing.Color.Transparent;
                panel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                panel.AutoSize = false;
                panel.Name = "IOPanel";
                var pic = new System.Windows.Forms.PictureBox();
                // The picture must be the row's first control; Load's tooltips and SetIOPicture
                // both fetch it as Controls[0].
                panel.Controls.Add(pic);

                pic.Width = 36;
                pic.Height = 32;
                pic.Top = 1;
                pic.Left = 1;
                pic.Tag = this.Count;
                // Outputs start with the off image and get a click handler only when AllowManual
                // is set; inputs start with the input-off image.
                if ((Output))
                {
                    pic.Image = Mentor.Properties.Resources.OutputOff;
                    if ((AllowManual))
                        pic.Click += picOut_Click;
                }
                else
                    pic.Image = Mentor.Properties.Resources.InputOff;
                pic.SizeMode = PictureBoxSizeMode.Zoom;

                var lbl = new System.Windows.Forms.Label();
                panel.Controls.Add(lbl);
                // title is 190x16
                lbl.Width = 190;
                lbl.Height = 16;
                lbl.Top = 8;
                lbl.Left = 45;
                lbl.Tag = this.Count;
                lbl.BorderStyle = BorderStyle.None;
                lbl.BackColor = System.Drawing.Color.Transparent;
                lbl.ForeColor = System.Drawing.Color.Black;
                lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                lbl.Font = new System.Drawing.Font(lbl.Font.FontFamily, 9.75f, lbl.Font.Style);
                lbl.Text = IOName;

                return panel;
            }
            /// <summary>
            /// Toggles one output. It reads the current state from relay[p + 112] and asks
            /// Cbits.SetStdOutput for the opposite value; the screen changes only when a later tick
            /// reads the relays again.
            /// </summary>
            private void picOut_Click(object sender, System.EventArgs e)
            {
                int p;
                int bit;
                System.Windows.Forms.PictureBox pic = (System.Windows.Forms.PictureBox)sender;
                // Turns the 1-based tag into a bit index; clicking the first row gives p = 0.
                p = (int)pic.Tag - 1;
                if (Mentor.Cbits.relay[p + 112] == 0)
                    bit = 1;
                else
                    bit = 0;
                Mentor.Cbits.SetStdOutput(p, bit);
            }

            /// <summary>
            /// Read-only typed access to a row; an index at or beyond Count throws from the
            /// underlying list.
            /// </summary>
            public System.Windows.Forms.Panel this[int Index]
            {
                get
                {
                    return (System.Windows.Forms.Panel)this.List[Index];
                }
            }
            //  set image in this panel
            public void SetIOPicture(int io, byte state, bool Output)
            {
                // each panel contains a picture box [0] and an IO name label [1]
                var pb = (System.Windows.Forms.PictureBox)this[io].Controls[0];
                // Any nonzero state counts as on. The Output flag chooses between the output and
                // input image pairs, so it must match how the row was built.
                if ((Output))
                {
                    if ((state > 0))
                    {
                        // output is on
                        if (!((pb.Image == Mentor.Properties.Resources.OutputOn)))
                            pb.Image = Mentor.Properties.Resources.OutputOn;
                    }
                    else
                    {
                        if (!((pb.Image == Mentor.Properties.Resources.OutputOff)))
                            pb.Image = Mentor.Properties.Resources.OutputOff;
                    }
                }
                else
                {
                    if ((state > 0))
                    {
                        // input is on
                        if (!((pb.Image == Mentor.Properties.Resources.InputOn)))
                            pb.Image = Mentor.Properties.Resources.InputOn;
                    }
                    else
                    {
                        if (!((pb.Image == Mentor.Properties.Resources.InputOff)))
                            pb.Image = Mentor.Properties.Resources.InputOff;
                    }
                }
            }
        }
    } // class frmStdIO
} // namespace Mentor

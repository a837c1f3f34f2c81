/*
 * Builds a manual chemical injection screen. On load it reads up to 20 output cbits (op code 6)
 * from the database, gives each one a panel in pnlOutputs through OutputClass, and records its
 * cbit number in CbitMap at the same index. A 500 ms timer then reads the cbit timers up to the
 * highest mapped cbit and refreshes each panel's value box and on/off picture, plus the electronic
 * chem flag when EChem is enabled. Users with Manual rights can toggle an output, type a timer
 * value, request 1 to 3 charges, and set or clear the chem flag.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor {
    public partial class frmManualChem : Form {
        #region Class Variables ...

        /// <summary>
        /// Holds one panel per output in list order. Inside each panel the picture is child 0, the
        /// value box child 1 and the name label child 2, and the other methods find them by these
        /// indices.
        /// </summary>
        private class OutputClass : System.Collections.CollectionBase {
            readonly Panel HostPanel;
            public OutputClass( Panel host ) {
                this.HostPanel = host;
            }

            /// <summary>
            /// The Tag holds the cbit number. A running output (timer above 0) is sent 0 and a
            /// stopped one 255, so each click toggles it; negative tags are ignored.
            /// </summary>
            void picOut_Click( object sender, EventArgs e ) {
                var picOut = (PictureBox)sender;
                int CbitReg = (int)picOut.Tag;

                if ( CbitReg < 0 )
                    return;

                if ( Cbits.Timers[CbitReg] > 0 )
                    Cbits.SendCbit( CbitReg, 0 );
                else
                    Cbits.SendCbit( CbitReg, 255 );
            }
            /// <summary>
            /// The typed value is sent only when the box loses focus, and only if both the cbit
            /// number and the value are non-negative.
            /// </summary>
            void nbTimer_LostFocus( Object sender, EventArgs e ) {
                var nbTimer = (NumericTextBox)sender;
                int CbitReg = (int)nbTimer.Tag;

                if ( (CbitReg >= 0) && (nbTimer.NumericValue >= 0) )
                    Cbits.SendCbit( CbitReg, nbTimer.NumericValue );
            }

            /// <summary>
            /// Count is read after the Add, so it is 1-based here. Panels 1 to 10 fill the left
            /// column and 11 to 20 the right, 73 px apart: Count 1 gives Top 12, Count 10 gives Top
            /// 669, and Count 11 starts the second column at Top 12, Left 354.
            /// </summary>
            public Panel AddNewPanel( int CbitNum, string CbitName ) {
                var panel = new Panel();
                List.Add( panel );

                HostPanel.Controls.Add( panel );
                panel.Width = 315;
                panel.Height = 66;

                if ( Count > 10 ) {
                    panel.Top = ((Count - 11) * 73) + 12;
                    panel.Left = 354;
                } else {
                    panel.Top = ((Count - 1) * 73) + 12;
                    panel.Left = 14;
                }
                // The panel keeps its 1-based position, while the picture and value box keep the
                // cbit number.
                panel.Tag = Count;
                panel.BackColor = System.Drawing.Color.Transparent;
                panel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                panel.AutoSize = false;
                panel.Name = "OutputPanel";

                // Add outputs state picture
                var picOut = new PictureBox();
                panel.Controls.Add( picOut );
                picOut.Width = 55;
                picOut.Height = 55;
                picOut.Top = 1;
                picOut.Left = 1;
                picOut.Tag = CbitNum;
                picOut.Image = Mentor.Properties.Resources.OutputOff;
                picOut.SizeMode = PictureBoxSizeMode.Zoom;
                // Without Manual rights no handler is attached, so the picture only shows state
                // and the box is disabled.
                if ( Security.Rights.Manual )
                    picOut.Click += picOut_Click;

                // Add numeric value textbox
                NumericTextBox nbTimer = new NumericTextBox();
                panel.Controls.Add( nbTimer );
                nbTimer.Width = 50;
                nbTimer.Height = 27;
                nbTimer.Top = 14;
                nbTimer.Left = 58;
                nbTimer.Tag = CbitNum;
                nbTimer.BorderStyle = BorderStyle.Fixed3D;
                nbTimer.BackColor = System.Drawing.Color.WhiteSmoke;
                nbTimer.ForeColor = Color.Black;
                nbTimer.TextAlign = HorizontalAlignment.Center;
                nbTimer.Font = new Font( nbTimer.Font.FontFamily, 15.75f, nbTimer.Font.Style );
                // Placeholder text that the first timer tick replaces with the real value.
                nbTimer.Text = "000";
                nbTimer.MaximumValue = 255;
                if ( Security.Rights.Manual )
                    nbTimer.LostFocus += nbTimer_LostFocus;
                else nbTimer.Enabled = false;

                // Add Cbit Name Label
                var lblName = new Label();
                panel.Controls.Add( lblName );
                lblName.Width = 190;
                lblName.Height = 16;
                lblName.Top = 18;
                lblName.Left = 120;
                lblName.Tag = Count;
                lblName.BorderStyle = BorderStyle.None;
                lblName.BackColor = System.Drawing.Color.Transparent;
                lblName.ForeColor = Color.Black;
                lblName.TextAlign = ContentAlignment.MiddleLeft;
                lblName.Font = new Font( lblName.Font.FontFamily, 9.75f, lblName.Font.Style );
                lblName.Text = CbitName;

                return panel;
            }
            public Panel this[int Index] { get { return (Panel)List[Index]; } }
            /// <summary>
            /// The output argument is the 0-based list index, which matches the CbitMap index. The
            /// image is assigned only when it differs, so repeated ticks leave an unchanged picture
            /// alone.
            /// </summary>
            public void SetOutputPicture( int output, int time ) {
                PictureBox pb = (PictureBox)this[output].Controls[0];

                if ( time > 0 ) {
                    if ( pb.Image != Mentor.Properties.Resources.OutputOn )
                        pb.Image = Mentor.Properties.Resources.OutputOn;

                } else {
                    if ( pb.Image != Mentor.Properties.Resources.OutputOff )
                        pb.Image = Mentor.Properties.Resources.OutputOff;
                }
            }
            /// <summary>
            /// Both the host's controls and the list are cleared, so panel indices stay aligned
            /// with list indices.
            /// </summary>
            public void ClearControls() {
                HostPanel.SuspendLayout();
                HostPanel.Controls.Clear();
                this.Clear();
                HostPanel.ResumeLayout();
            }
            public void SetMTALoc( int index, string loc ) {
                this[index].Controls[3].Text = loc;
            }
            public void SetMTALocVisible( bool visible ) {
                for ( int i = 0; i < Count; i++ )
                    this[i].Controls[3].Visible = visible;
            }
        }

        /// <summary>
        /// Number of panels built (at most 20). The timer loop runs to this count.
        /// </summary>
        private int NumOfCbits;
        /// <summary>
        /// Highest cbit number mapped. It sets how many timers each tick reads.
        /// </summary>
        private int LastCbit;
        /// <summary>
        /// Maps panel index to 0-based cbit number, in parallel with Outputs.
        /// </summary>
        public int[] CbitMap;

        private OutputClass Outputs;
        #endregion

        public frmManualChem() {
            InitializeComponent();
        }
        /// <summary>
        /// Database cbit numbers are 1-based and are made 0-based. With G1CBW they are also offset
        /// by 16 per module, so module 2, cbit 3 gives (2-1)*16 + 2 = 18.
        /// </summary>
        private void DrawOutputs() {

            var cmd = new OleDbCommand();
            var db = new clsMilanexDB();
            db.OpenDB();
            // read all the output cbits
            OleDbDataReader dr = db.OpenQuery( cmd, "SELECT [Cbit Number], [Cbit Name], [module number]" +
                                    "FROM Cbittable WHERE ([op code]=6) ORDER BY [module number], [Cbit Number];" );

            NumOfCbits = 0;
            LastCbit = 0;
            // The cap of 20 matches the size of CbitMap and the two columns of ten panels.
            while ( dr.Read() && (NumOfCbits < 20) ) {
                int Cbit = db.GetInt( dr, 0 ) - 1;
                int module = db.GetInt( dr, 2 );
                if ( Config.G1CBW ) {
                    Cbit = ( module - 1 ) * 16 + Cbit;
                }
                CbitMap[NumOfCbits] = Cbit;

                String name;
                // A name that cannot be read as a string becomes empty. The module number is then
                // prefixed, as in "(2) Name".
                try { name = dr.GetString( 1 ); } catch { name = ""; }
                name = "(" + module.ToString() + ") " + name;
                Outputs.AddNewPanel( Cbit, name );
                if ( Cbit > LastCbit )
                    LastCbit = Cbit;

                NumOfCbits++;
            }

            dr.Close();

            db.CloseDB();
        }

        private void frmManualChem_Load( object sender, EventArgs e ) {
            // captive class must be created after InitializeComponent for graphic to display properly
            Outputs = new OutputClass( pnlOutputs );
            // Both objects must exist before DrawOutputs fills them.
            CbitMap = new int[20];

            this.Text = Language.IOMenu[(int)Language.IOMenuItems.ManualInject];
            Language.TranslateButton( cmdDone, Language.CommandButtons.Done );

            var conn = Language.OpenLanguageDB();
            lblOutputs.Text = Language.TranslateString( conn, "Chemicals" );
            cmd1Charge.Text = Language.TranslateString( conn, "1 Charge" );
            cmd2Charge.Text = Language.TranslateString( conn, "2 Charges" );
            cmd3Charge.Text = Language.TranslateString( conn, "3 Charges" );
            cmdSendChemData.Text = Language.TranslateString(conn, "Send Chem Data");
            cmdClearEChemFlag.Text = Language.TranslateString(conn, "Clear Send Chem Flag");
            lblFlag.Text = Language.TranslateString(conn, "Send Data Flag");
            lblEChem.Text = Language.TranslateString(conn, "Electronic Chemical Interface");
            DrawOutputs();

            if ( !Security.Rights.Manual ) {
                cmd1Charge.Enabled = false;
                cmd2Charge.Enabled = false;
                cmd3Charge.Enabled = false;
                cmdSendChemData.Enabled = false;
                cmdClearEChemFlag.Enabled = false;
            }
            // With EChem off the flag panel is hidden and disabled, and the tick does not read the
            // flag.
            if (Config.EChem == 0)
            {
                pnlEChem.Visible = false;
                pnlEChem.Enabled = false;
            }

            // Started only after DrawOutputs, so the first tick sees a filled map.
            timer1.Enabled = true;
        }

        private void timer1_Tick( object sender, EventArgs e ) {
            // Reads LastCbit + 1 timers so that indices 0 through LastCbit are valid; a LastCbit
            // of 18 reads 19.
            Cbits.ReadTimers( LastCbit + 1 );

            for ( int index = 0 ; index < NumOfCbits ; index++ ) {
                // A database cbit number of 0 maps to -1, which has no timer to show.
                if ( CbitMap[index] < 0 )
                    continue;

                int time = Cbits.Timers[CbitMap[index]];
                var nbTimer = (NumericTextBox)Outputs[index].Controls[1];
                // While FormIsUp is set on the box, neither the box nor the picture is updated, so
                // the tick does not overwrite it.
                if ( !nbTimer.FormIsUp ) {
                    nbTimer.Text = time.ToString();
                    Outputs.SetOutputPicture( index, time );
                }
            }
            if (Config.EChem != 0)
                lblChemFlag.Text = EChemical.ReadChemFlag().ToString();
        }

        /// <summary>
        /// The argument is the number of charges to inject; the 2 and 3 charge buttons differ only
        /// in this value.
        /// </summary>
        private void cmd1Charge_Click( object sender, EventArgs e ) {
            RunCBW.ManualChemInject( 1 );
        }

        private void cmd2Charge_Click( object sender, EventArgs e ) {
            RunCBW.ManualChemInject( 2 );
        }

        private void cmd3Charge_Click( object sender, EventArgs e ) {
            RunCBW.ManualChemInject( 3 );
        }

        private void cmdDone_Click( object sender, EventArgs e ) {
            // The timer is stopped and disposed before Close so no tick runs against the closing
            // form.
            timer1.Enabled = false; timer1.Dispose();
            Close();
        }

        private void cmdSendChemData_Click(object sender, EventArgs e)
        {
            // Sets the flag to 1. The label shows it on the next tick.
            EChemical.WriteChemFlag(1);
        }

        private void cmdClearEChemFlag_Click(object sender, EventArgs e)
        {
            // Resets the flag to 0.
            EChemical.WriteChemFlag(0);
        }
    }
}

/*
 * Displays live pulse-flow diagnostics for up to four pumps, polling the main processor once a
 * second, and lets a user with Manual rights switch outputs, turn on manual pump operation, set
 * modulating valve percentages and run a metered flow test on the main pump. Load sizes the form
 * from configuration, picks MainPump, wires the output icons and starts the timer. timer1_Tick
 * does most of the work: it reads one PFDebugStruct per pump, fills each panel, collects valve
 * percentages, sends them back while manual mode is on, and refreshes output icons and flush
 * figures. The fields FirstTick, FlowTestStarted, OutputStatus and percent link the click handlers
 * to the tick. Output clicks are ignored until the first tick has run, and valve positions are
 * first sent on the second tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;

namespace Mentor
{
    public partial class frmPFDebug : Form
    {
        // Pulse Flow Debug info structure (must be identical in firmware)
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PFDebugStruct
        {
	        /// <summary>
	        /// With Pack = 1 and sequential layout there is no padding. Two state bytes, twelve
	        /// ushorts, two level bytes and eight spare bytes give 36 bytes per pump, so adding,
	        /// removing or reordering a field moves every offset after it.
	        /// </summary>
	        public byte PFState;			// State of Pump State Machine
            public byte OffsetState;		// State of End of Pump State Transition
	        public ushort DesiredAmount;		// Counts it takes to satisfy flow requirements
	        public ushort ActualAmount;		// Computed counts from flow metering
	        public ushort DesiredFlow;		// Desired amount output
	        public ushort ActualFlow;
	        public ushort DAValue;			// Analog output
	        public ushort Offset;			// Shutoff offset
	        public ushort CPG;				// Flow meter value in counts/gallon
	        /// <summary>
	        /// Shown in the pump panel and, for MainPump, in the flow test panel as well.
	        /// </summary>
	        public ushort Counts;
            public ushort InitValue0;		// Init Values of modulating valve 0
	        public ushort InitValue1;
	        public ushort InitValue2;
	        public ushort InitValue3;
            /// <summary>
            /// The tick shows "+" only when a level byte is exactly 1; any other value shows "-".
            /// </summary>
            public byte LoLevInput;
            public byte HiLevInput;
            public byte Extra0;		// Extra Room for expansion in Structure - keep copies identical in frm and main LSPro Code
            public byte Extra1;
	        public byte Extra2;
	        public byte Extra3;
            public byte Extra4;
            public byte Extra5;
            public byte Extra6;
            public byte Extra7;
        }
        /// <summary>
        /// Caps the configured pump count and sizes the debug array; there are four pump panels,
        /// one per possible pump.
        /// </summary>
        const int MaxPumps = 4;
        /// <summary>
        /// Number of output icons mapped into picOut and number of captions requested from
        /// Language.
        /// </summary>
        const int MaxOutputs = 8;

        public frmPFDebug()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static, so it is shared by every instance of the form; Load sets it from configuration,
        /// clamped to MaxPumps, and it bounds the tick loop.
        /// </summary>
        private static int NumOfPumps;
        /// <summary>
        /// Index of the pump whose PumpedFlow is false; it stays 0 when no pump qualifies.
        /// </summary>
        private int MainPump;
        /// <summary>
        /// Target entered at Start; the tick compares it with how far the main pump's ActualAmount
        /// has grown.
        /// </summary>
        private int DesiredTestAmount;
        /// <summary>
        /// Main pump ActualAmount shown when Start was pressed; the test measures its growth from
        /// this baseline.
        /// </summary>
        private int StartTestAmount;
        /// <summary>
        /// True from Load until the end of the first tick. While true, the percent boxes are seeded
        /// from DA values and no valve positions are sent.
        /// </summary>
        private bool FirstTick;
        /// <summary>
        /// Set by Start and cleared by the tick when the target is reached. While set, the percent
        /// boxes keep following the DA values.
        /// </summary>
        private bool FlowTestStarted;
        /// <summary>
        /// Valve positions indexed by the FindModValve result and sent whole to
        /// SetModvalvePosition; entries keep their values from one tick to the next.
        /// </summary>
        private double[] percent;
        /// <summary>
        /// Indexed by output number, so picOut[j] matches OutputStatus[j] and the icon's Tag.
        /// </summary>
        private PictureBox[] picOut;
        /// <summary>
        /// Last output states read by the tick; null until the first tick, which picOut_Click
        /// checks.
        /// </summary>
        private byte[] OutputStatus;

        private void PFDebugForm_Load(object sender, EventArgs e)
        {
            // Initialize global variables 
            picOut = new PictureBox[MaxOutputs];
            percent = new double[10];

            // The configured count is clamped so that the four panels and the four switch cases in
            // the tick cover it.
            NumOfPumps = Config.Constants[(int)ConstList.NumPulseFlow];
            if (NumOfPumps > MaxPumps)
                NumOfPumps = MaxPumps;

            // Hide Pump Data depending on number of pumps
            if (NumOfPumps <= 3)
                pnlPFData4.Visible = false;
            // Panels are hidden in steps. With two pumps, panels 3 and 4 are hidden and the form
            // is shortened to 607 to drop the empty lower row; with one pump, panel 2 goes too.
            // With zero pumps panel 1 stays visible, but the timer never starts.
            if (NumOfPumps <= 2)
                {
                pnlPFData3.Visible = false;
                this.Height = 607;
                }
            if (NumOfPumps <= 1)
                pnlPFData2.Visible = false;

            // Fill in mainpump cbit and mods on panel
            if (NumOfPumps >= 1)
                {
                // Shows the pump's valve cbit and its name in the panel header.
                lblCbitNum1.Text = PulseFlowInfo.ValveCbit[0].ToString();
                lblMods1.Text = PulseFlowInfo.GetPumpName(0);

                // This pump is configured as the main pumped flow stream
                if (PulseFlowInfo.PumpedFlow[0] == false)
                    {
                    // A pump whose PumpedFlow is false has its level indicators hidden and becomes
                    // MainPump. Because the blocks run in order, the last such pump wins.
                    lblLoLevIn1.Visible = false;
                    lbltxtLoLevIn1.Visible = false;
                    lblHiLevIn1.Visible = false;
                    lbltxtHiLevIn1.Visible = false;
                    MainPump = 0;                  // Remember which pump is the pumped flow stream
                    }
                }
            // Same handling as pump 1, applied to the second panel.
            if (NumOfPumps >= 2)
                {
                lblCbitNum2.Text = PulseFlowInfo.ValveCbit[1].ToString();
                lblMods2.Text = PulseFlowInfo.GetPumpName(1);
                if (PulseFlowInfo.PumpedFlow[1] == false)
                    {
                    lblLoLevIn2.Visible = false;
                    lbltxtLoLevIn2.Visible = false;
                    lblHiLevIn2.Visible = false;
                    lbltxtHiLevIn2.Visible = false;
                    MainPump = 1;
                    }
                }
            if (NumOfPumps >= 3)
                {
                lblCbitNum3.Text = PulseFlowInfo.ValveCbit[2].ToString();
                lblMods3.Text = PulseFlowInfo.GetPumpName(2);
                if (PulseFlowInfo.PumpedFlow[2] == false)
                    {
                    lblLoLevIn3.Visible = false;
                    lbltxtLoLevIn3.Visible = false;
                    lblHiLevIn3.Visible = false;
                    lbltxtHiLevIn3.Visible = false;
                    MainPump = 2;
                    }
                }
            // Reached only with exactly four pumps, since the count was clamped above.
            if (NumOfPumps == 4)
                {
                lblCbitNum4.Text = PulseFlowInfo.ValveCbit[3].ToString();
                lblMods4.Text = PulseFlowInfo.GetPumpName(3);
                if (PulseFlowInfo.PumpedFlow[3] == false)
                    {
                    lblLoLevIn4.Visible = false;
                    lbltxtLoLevIn4.Visible = false;
                    lblHiLevIn4.Visible = false;
                    lbltxtHiLevIn4.Visible = false;
                    MainPump = 3;
                    }
                }

            // Initialize Manual Pulse Flow icon
            if (Cbits.ManualPulseFlow)
                picManualPF.Image = Properties.Resources.OutputOn;
            else
                {
                // Outside manual mode the percent boxes are disabled, and the tick overwrites them
                // with values derived from DA.
                picManualPF.Image = Properties.Resources.OutputOff;
                lbltxtPercent1.Enabled = false;
                lbltxtPercent2.Enabled = false;
                lbltxtPercent3.Enabled = false;
                lbltxtPercent4.Enabled = false;
                }
            // A zero PulseRatio hides the ratio display, although the tick still refreshes its
            // text.
            if (Config.PulseRatio == 0)
                {
                lblPulseRatio.Visible = false;
                lbltxtPulseRatio.Visible = false;
                }

            // Initialize output icons
            picOut[0] = picOut0;
            picOut[1] = picOut1;
            picOut[2] = picOut2;
            picOut[3] = picOut3;
            picOut[4] = picOut4;
            picOut[5] = picOut5;
            picOut[6] = picOut6;
            picOut[7] = picOut7;
            for (int i = 0; i < MaxOutputs; i++)
                {
                // Tag carries the output number that picOut_Click reads back. Click handlers are
                // attached only for users with Manual rights; otherwise the icons are
                // display-only.
                picOut[i].Tag = i;
                if (Security.Rights.Manual)
                    picOut[i].Click += new EventHandler(picOut_Click);
                }

            // Set Languages
            Language.TranslateButton(cmdExit, Language.CommandButtons.Done);
            String[] outText = new string[MaxOutputs];
            // Language supplies one caption per output, replacing the designer text.
            Language.FillInPulseFlowOutputsText(outText);
            lblOut0.Text = outText[0];
            lblOut1.Text = outText[1];
            lblOut2.Text = outText[2];
            lblOut3.Text = outText[3];
            lblOut4.Text = outText[4];
            lblOut5.Text = outText[5];
            lblOut6.Text = outText[6];
            lblOut7.Text = outText[7];

            // Hide the flush panel if there is no counts per flush
            if (Config.Constants[Config.FLCPQ] == 0)
                pnlFlush.Visible = false;

            // Hide the flow test panel until manual pulse flow is on
            pnlFlowTest.Enabled = false;

            // FirstTick and the timer are set last so that the first tick sees every Load setting.
            // With zero pumps the timer stays off and nothing is polled.
            FirstTick = true;
            if (NumOfPumps != 0)
                timer1.Enabled = true;
        }
        private void picOut_Click(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            // Load stored an int in Tag, so this unboxing cast matches.
            int OutputNum = (int)pic.Tag;
            int NewValue;

            // Output states are not known until the first timer update
            if (OutputStatus == null)
                return;

            // The request inverts the last state the tick read: 0 becomes 1 and any other value
            // becomes 0. The icon itself changes only when the next tick reads the outputs back.
            if (OutputStatus[OutputNum] == 0)
                NewValue = 1;
            else
                NewValue = 0;
            Cbits.SetPFOutput(OutputNum, NewValue);
        }
        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Takedown Manual Pulse Flow since they are setting off a state machine
            Cbits.ManualPulseFlow = false;
            // Manual mode is cleared both in Cbits and through RunCBW before the form goes away.
            RunCBW.ManualPulseFlowOff();
            // The timer is stopped and disposed before Close so that no further tick runs against
            // the closing form.
            timer1.Enabled = false;
            timer1.Dispose();
            this.Close();
        }
        
        private void timer1_Tick(object sender, EventArgs e)
        {
            int i,j,Percent,valveNum;
            bool success;
            // One struct per possible pump; only the first NumOfPumps entries are displayed.
            PFDebugStruct[] PFDebugInfo = new PFDebugStruct[MaxPumps];

            Percent = 0;

            // Get Pulse Flow Debug Info from main processor
            success = ProcComm.GetPFDebugData(ref PFDebugInfo);
            // When the read fails no panel label changes, but the manual valve write, the output
            // icons and the flush figures below still run.
            if (success)
                {
                for (i = 0; i < NumOfPumps; i++)
                    {
                    switch (i)
                        {
                        case 0:
                            lbltxtPFState1.Text = PFDebugInfo[i].PFState.ToString();
                            lbltxtOffsetState1.Text = PFDebugInfo[i].OffsetState.ToString();
                            lbltxtDesiredAmount1.Text = PFDebugInfo[i].DesiredAmount.ToString();
                            lbltxtActualAmount1.Text = PFDebugInfo[i].ActualAmount.ToString();
                            lbltxtDesiredFlow1.Text = PFDebugInfo[i].DesiredFlow.ToString();
                            lbltxtActualFlow1.Text = PFDebugInfo[i].ActualFlow.ToString();
                            // D4 pads to four digits, so 205 shows as 0205.
                            lbltxtDA1.Text = PFDebugInfo[i].DAValue.ToString("D4");
                            lbltxtOffset1.Text = PFDebugInfo[i].Offset.ToString();
                            lbltxtCPG1.Text = PFDebugInfo[i].CPG.ToString();
                            lbltxtCounts1.Text = PFDebugInfo[i].Counts.ToString();

                            // Do not change the output percent if in manual mode, or first time through accidently
                            Percent = PFDebugInfo[i].DAValue;
                            // DA counts map to a percent with integer math: 2045 * 10 / 409 = 50,
                            // and 4095 gives 40950 / 409 = 100. In manual mode after the first
                            // tick the box keeps what was typed, unless a flow test is running.
                            // Percent is then reloaded from the box, so the value stored for the
                            // valve is whatever the box holds.
                            if ((Cbits.ManualPulseFlow == false) || (FirstTick == true) || (FlowTestStarted == true))
                                lbltxtPercent1.Text = ((Percent * 10) / 409).ToString();
                            
                            // Update Init Values
                            lbltxtInitValue01.Text = PFDebugInfo[i].InitValue0.ToString();
                            lbltxtInitValue11.Text = PFDebugInfo[i].InitValue1.ToString();
                            lbltxtInitValue21.Text = PFDebugInfo[i].InitValue2.ToString();
                            lbltxtInitValue31.Text = PFDebugInfo[i].InitValue3.ToString();

                            // Update level sensors
                            if (PFDebugInfo[i].LoLevInput == 1)
                                lbltxtLoLevIn1.Text = "+";
                            else
                                lbltxtLoLevIn1.Text = "-";
                            if (PFDebugInfo[i].HiLevInput == 1)
                                lbltxtHiLevIn1.Text = "+";
                            else
                                lbltxtHiLevIn1.Text = "-";

                            // Update percent for modulating valve
                            Percent = lbltxtPercent1.NumericValue;
                            break;
                        // Pumps 2 to 4 repeat the pump 1 steps on their own panels.
                        case 1:
                            lbltxtPFState2.Text = PFDebugInfo[i].PFState.ToString();
                            lbltxtOffsetState2.Text = PFDebugInfo[i].OffsetState.ToString();
                            lbltxtDesiredAmount2.Text = PFDebugInfo[i].DesiredAmount.ToString();
                            lbltxtActualAmount2.Text = PFDebugInfo[i].ActualAmount.ToString();
                            lbltxtDesiredFlow2.Text = PFDebugInfo[i].DesiredFlow.ToString();
                            lbltxtActualFlow2.Text = PFDebugInfo[i].ActualFlow.ToString();
                            lbltxtDA2.Text = PFDebugInfo[i].DAValue.ToString("D4");
                            lbltxtOffset2.Text = PFDebugInfo[i].Offset.ToString();
                            lbltxtCPG2.Text = PFDebugInfo[i].CPG.ToString();
                            lbltxtCounts2.Text = PFDebugInfo[i].Counts.ToString();
                            Percent = PFDebugInfo[i].DAValue;
                            if ((Cbits.ManualPulseFlow == false) || (FirstTick == true) || (FlowTestStarted == true))
                                lbltxtPercent2.Text = ((Percent * 10) / 409).ToString();
                            
                            // Update Init Values
                            lbltxtInitValue02.Text = PFDebugInfo[i].InitValue0.ToString();
                            lbltxtInitValue12.Text = PFDebugInfo[i].InitValue1.ToString();
                            lbltxtInitValue22.Text = PFDebugInfo[i].InitValue2.ToString();
                            lbltxtInitValue32.Text = PFDebugInfo[i].InitValue3.ToString();

                            // Update level sensors
                            if (PFDebugInfo[i].LoLevInput == 1)
                                lbltxtLoLevIn2.Text = "+";
                            else
                                lbltxtLoLevIn2.Text = "-";
                            if (PFDebugInfo[i].HiLevInput == 1)
                                lbltxtHiLevIn2.Text = "+";
                            else
                                lbltxtHiLevIn2.Text = "-";

                            // Update percent for modulating valve
                            Percent = lbltxtPercent2.NumericValue;
                            break;
                        case 2:
                            lbltxtPFState3.Text = PFDebugInfo[i].PFState.ToString();
                            lbltxtOffsetState3.Text = PFDebugInfo[i].OffsetState.ToString();
                            lbltxtDesiredAmount3.Text = PFDebugInfo[i].DesiredAmount.ToString();
                            lbltxtActualAmount3.Text = PFDebugInfo[i].ActualAmount.ToString();
                            lbltxtDesiredFlow3.Text = PFDebugInfo[i].DesiredFlow.ToString();
                            lbltxtActualFlow3.Text = PFDebugInfo[i].ActualFlow.ToString();
                            lbltxtDA3.Text = PFDebugInfo[i].DAValue.ToString("D4");
                            lbltxtOffset3.Text = PFDebugInfo[i].Offset.ToString();
                            lbltxtCPG3.Text = PFDebugInfo[i].CPG.ToString();
                            lbltxtCounts3.Text = PFDebugInfo[i].Counts.ToString();
                            Percent = PFDebugInfo[i].DAValue;
                            if ((Cbits.ManualPulseFlow == false) || (FirstTick == true) || (FlowTestStarted == true))
                                lbltxtPercent3.Text = ((Percent * 10) / 409).ToString();
                            
                            // Update Init Values
                            lbltxtInitValue03.Text = PFDebugInfo[i].InitValue0.ToString();
                            lbltxtInitValue13.Text = PFDebugInfo[i].InitValue1.ToString();
                            lbltxtInitValue23.Text = PFDebugInfo[i].InitValue2.ToString();
                            lbltxtInitValue33.Text = PFDebugInfo[i].InitValue3.ToString();

                            // Update level sensors
                            if (PFDebugInfo[i].LoLevInput == 1)
                                lbltxtLoLevIn3.Text = "+";
                            else
                                lbltxtLoLevIn3.Text = "-";
                            if (PFDebugInfo[i].HiLevInput == 1)
                                lbltxtHiLevIn3.Text = "+";
                            else
                                lbltxtHiLevIn3.Text = "-";

                            // Update percent for modulating valve
                            Percent = lbltxtPercent3.NumericValue;
                            break;
                        case 3:
                            lbltxtPFState4.Text = PFDebugInfo[i].PFState.ToString();
                            lbltxtOffsetState4.Text = PFDebugInfo[i].OffsetState.ToString();
                            lbltxtDesiredAmount4.Text = PFDebugInfo[i].DesiredAmount.ToString();
                            lbltxtActualAmount4.Text = PFDebugInfo[i].ActualAmount.ToString();
                            lbltxtDesiredFlow4.Text = PFDebugInfo[i].DesiredFlow.ToString();
                            lbltxtActualFlow4.Text = PFDebugInfo[i].ActualFlow.ToString();
                            lbltxtDA4.Text = PFDebugInfo[i].DAValue.ToString("D4");
                            lbltxtOffset4.Text = PFDebugInfo[i].Offset.ToString();
                            lbltxtCPG4.Text = PFDebugInfo[i].CPG.ToString();
                            lbltxtCounts4.Text = PFDebugInfo[i].Counts.ToString();
                            Percent = PFDebugInfo[i].DAValue;
                            if ((Cbits.ManualPulseFlow == false) || (FirstTick == true) || (FlowTestStarted == true))
                                lbltxtPercent4.Text = ((Percent * 10) / 409).ToString();
                            
                            // Update Init Values
                            lbltxtInitValue04.Text = PFDebugInfo[i].InitValue0.ToString();
                            lbltxtInitValue14.Text = PFDebugInfo[i].InitValue1.ToString();
                            lbltxtInitValue24.Text = PFDebugInfo[i].InitValue2.ToString();
                            lbltxtInitValue34.Text = PFDebugInfo[i].InitValue3.ToString();

                            // Update level sensors
                            if (PFDebugInfo[i].LoLevInput == 1)
                                lbltxtLoLevIn4.Text = "+";
                            else
                                lbltxtLoLevIn4.Text = "-";
                            if (PFDebugInfo[i].HiLevInput == 1)
                                lbltxtHiLevIn4.Text = "+";
                            else
                                lbltxtHiLevIn4.Text = "-";

                            // Update percent for modulating valve
                            Percent = lbltxtPercent4.NumericValue;
                            break;
                        }

                    // Find Modulating valve index and store percent for later use
                    valveNum = PulseFlowInfo.FindModValve((PulseFlowInfo.ValveCbit[i] - 1));
                    if (valveNum >= 0)
                        percent[valveNum] = Percent;

                    // Store Actual Amount for the Flow Test on the main pump
                    if (i == MainPump)
                        {
                        // The main pump's ActualAmount and Counts also feed the flow test panel;
                        // Start later reads the displayed ActualAmount as its baseline.
                        lbltxtTestActual.Text = PFDebugInfo[i].ActualAmount.ToString();
                        lbltxtTestCounts.Text = PFDebugInfo[i].Counts.ToString();
                        }
                    }
                }

            // Update modulating valve if in Manual Pulse Flow mode
            if ((Cbits.ManualPulseFlow == true) && (FirstTick == false))
                {
                // Use test percent if running the flow test
                if (FlowTestStarted == true)
                    {
                    // During a test, entries 0 to NumOfPumps - 1 are cleared, and the MainPump
                    // entry is then set to 50 or left at 0. The comparison below subtracts as int,
                    // so an ActualAmount below the baseline counts as not yet reached.
                    for (j = 0; j < NumOfPumps; j++)
                        {
                        percent[j] = 0;
                        }
                    // The test meters from the ActualAmount captured at Start. For example, with a
                    // start of 120 and a desired 300, the valve stays at 50 while ActualAmount is
                    // below 420. After that it is left at 0, the test ends and Start is enabled again.
                    if ((PFDebugInfo[MainPump].ActualAmount - StartTestAmount) < DesiredTestAmount)
                        percent[MainPump] = 50;
                    else
                        {
                        // With the flag cleared, from the next tick the percent boxes go back to
                        // keeping typed values.
                        FlowTestStarted = false;
                        cmdStartTest.Enabled = true;
                        // The main pump's box still shows the test's 50, which the next tick
                        // would send again.
                        new NumericTextBox[] { lbltxtPercent1, lbltxtPercent2, lbltxtPercent3, lbltxtPercent4 }[MainPump].Text = "0";
                        }
                    }
                // While manual mode is on, from the second tick onward, the whole array is sent
                // each tick, so values typed into the boxes reach the valves within about a
                // second.
                Cbits.SetModvalvePosition(percent);
                }


            // Update the Outputs ON/OFF display
            OutputStatus = Cbits.GetPulseFlowOutputs();
            // One icon per returned state: 1 shows On and any other value shows Off. The stored
            // array also decides what picOut_Click requests.
            for (j = 0; j < OutputStatus.Length; j++)
                {
                if (OutputStatus[j] == 1)
                    picOut[j].Image = Properties.Resources.OutputOn;
                else
                    picOut[j].Image = Properties.Resources.OutputOff;
                }

            // Update the Flush Counts and Flush Amount display
            lbltxtFlushCounts.Text = CBWData.data.FlushCounts.ToString();
            if (Config.Constants[Config.FLCPQ] != 0)      // Guard agains division by zero
                lbltxtAFlushAmount.Text = (CBWData.data.FlushCounts / Config.Constants[Config.FLCPQ]).ToString();
            else
                lbltxtAFlushAmount.Text = "0";
            // The desired flush amount comes from Cbits rather than from the debug struct.
            lbltxtDFlushAmount.Text = Cbits.SaveDesiredFlushAmount.ToString();

            // F2 gives two decimals, so 0.95 shows as 0.95 and 1 as 1.00.
            lbltxtPulseRatio.Text = Cbits.CalculatedPulseRatio.ToString("F2");

            // Cleared last so that the whole first tick, including the manual valve block, runs as
            // the first tick.
            FirstTick = false;
        }

        private void picManualPF_Click(object sender, EventArgs e)
        {
            // Without Manual rights a click does nothing.
            if (Security.Rights.Manual)
                {
                // Turning manual mode on starts manual pump operation through RunCBW and enables
                // the percent boxes and the flow test panel; turning it off reverses each step.
                Cbits.ManualPulseFlow = !Cbits.ManualPulseFlow;
                if (Cbits.ManualPulseFlow)
                    {
                    RunCBW.ManualPulseFlowOn();
                    picManualPF.Image = Properties.Resources.OutputOn;
                    lbltxtPercent1.Enabled = true;
                    lbltxtPercent2.Enabled = true;
                    lbltxtPercent3.Enabled = true;
                    lbltxtPercent4.Enabled = true;

                    // Show the flow test panel
                    pnlFlowTest.Enabled = true;
                    }
                else
                    {
                    RunCBW.ManualPulseFlowOff();
                    picManualPF.Image = Properties.Resources.OutputOff;
                    lbltxtPercent1.Enabled = false;
                    lbltxtPercent2.Enabled = false;
                    lbltxtPercent3.Enabled = false;
                    lbltxtPercent4.Enabled = false;

                    // Hide the flow test panel
                    pnlFlowTest.Enabled = false;
                    }
                }
        }

        private void cmdResetInit_Click(object sender, EventArgs e) {
            // Only sends the reset request; the Init value labels change once the next tick reads
            // them.
            ProcComm.ResetPFInitValues();
            }

        private void cmdStartTest_Click(object sender, EventArgs e)
            {
            // Read from the box, whose MaximumValue is set to 100 in InitializeComponent.
            DesiredTestAmount = lbltxtTestDesired.NumericValue;
            // A zero target is refused with a message and no test state changes.
            if (DesiredTestAmount == 0)
                MessageBox.Show("You must enter a Desired Amount");
            else
               {
                // If the displayed text does not parse, TryParse sets the baseline to 0 and the
                // test meters from zero.
                Int32.TryParse(lbltxtTestActual.Text, out StartTestAmount);

                // The next tick sees the flag and, while manual mode is on, drives the MainPump
                // entry at 50 until the target is reached.
                FlowTestStarted = true;
                cmdStartTest.Enabled = false;
                // Keyboard focus moves to Done because Start has just been disabled.
                cmdExit.Focus();
                }
            }
        }
    }

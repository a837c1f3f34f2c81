/*
 * Keeps one WinForms panel per machine module on a host form and redraws its graphics from valve,
 * flow, heat exchanger and chemical settings. AddNewPanel adds a panel to the collection before
 * doing anything else, so Count becomes the new module's 1-based number. It then loads valve and
 * flow data through ValvesAndFlow and chemical names from the database into a ModInfoClass kept in
 * the outer panel's Tag. Most update methods take a 0-based module index, read that Tag and reach
 * child controls by their position in the Controls collections, so they depend on the exact order
 * in which AddNewPanel adds children. The cached on/off flags in ModInfoClass let these methods
 * swap bitmaps only when a state changes. SendValveAndDrainInfo packs the same per-module data
 * into a fixed-layout struct for ProcComm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;


namespace Mentor
{
    /// <summary>
    /// Holds one outer Panel per module in CollectionBase's List. List position i belongs to module
    /// i+1, because AddNewPanel adds the panel before reading Count and Remove only takes panels
    /// from the end.
    /// </summary>
    public class ModuleClass : CollectionBase
    {
        /// <summary>
        /// Form whose Controls receive each outer panel in AddNewPanel and lose it in Remove.
        /// </summary>
        private readonly Form HostForm;
        private const int ModValveTop = 6;
        /// <summary>
        /// Reused as the Left offset of both flow meter labels and as the Height of valve 2's
        /// modulation label, so changing it moves or resizes all three.
        /// </summary>
        private const int ModValveHeight = 18;

        public ModuleClass(Form host)
        {
            HostForm = host;
        }

        /// <summary>
        /// Shared click handler for the module panel and its value, index and time labels. Each of
        /// these carries the 1-based module number in Tag, so subtracting one gives the list index.
        /// Example: clicking a label on module 3 reads Tag 3 and passes this[2]'s ModInfoClass to
        /// the edit form.
        /// </summary>
        private void ChangeData_Click(object sender, EventArgs e)
        {
            Control C = (Control)sender;
            int ModNum; ModNum = (int)C.Tag;
            EditLoadDataForm EditForm = new EditLoadDataForm(ModNum,"Module",true, (ModInfoClass)this[ModNum-1].Tag);
            EditForm.Show();
        }

        /// <summary>
        /// Takes a 1-based module number and writes into the existing ModInfoClass in place, so it
        /// must run after the outer panel's Tag is set. AddNewPanel calls it before building the
        /// valve, splitter and heat exchanger panels that depend on these fields.
        /// </summary>
        private void GetValveInfo(int mod)
        {            
            ModInfoClass Info;
            Info = (ModInfoClass)this[mod - 1].Tag;
            ValvesAndFlow.FlowInfoClass FlowInfo = new ValvesAndFlow.FlowInfoClass();
            ValvesAndFlow.GetFlowInfo(mod, ref FlowInfo);
            Info.FlowTo = FlowInfo.FlowTo;
            Info.Valve1Cbit = FlowInfo.Valve1Cbit;
            Info.Valve2Cbit = FlowInfo.Valve2Cbit;
            Info.Valve3Cbit = FlowInfo.Valve3Cbit;
            Info.Drain1Cbit = FlowInfo.Drain1Cbit;
            Info.Drain2Cbit = FlowInfo.Drain2Cbit;
            Info.FlowBit = FlowInfo.FlowBit;
            Info.FlowNotBit = FlowInfo.FlowNotBit;
            Info.Valve1Water = FlowInfo.Valve1Water;
            Info.Valve2Water = FlowInfo.Valve2Water;
            Info.Valve3Water = FlowInfo.Valve3Water;
            Info.FlowMeter = FlowInfo.FlowMeter;
            Info.Valve1Modulating = FlowInfo.Valve1Modulating;
            Info.Valve2Modulating = FlowInfo.Valve2Modulating;
            // Clearing these flags makes the first SetValveState or SetFlowNotState call compare
            // against "off". This matches the off bitmaps and the FlowNotOn=false flow graphic
            // that AddNewPanel draws at creation.
            Info.Valve1On = false;
            Info.Valve2On = false;
            Info.FlowNotIsOn = false;
            Info.HeatExchangerInput = FlowInfo.HeatExchangerInput;
          
        }
        /// <summary>
        /// Loads up to three chemical names for a 1-based module from CbitTable rows with Op Code
        /// 6, ordered by Cbit number. Chemical i in SetChemGraphic and GetChemName is therefore the
        /// i-th lowest Cbit row.
        /// </summary>
        private void GetChemInfo(int mod)
        {
            string sql;                        
            int i;

            clsMilanexDB db = new clsMilanexDB();
            OleDbDataReader reader;
            OleDbCommand cmd = new OleDbCommand();


            db.OpenDB();
            ModInfoClass Info;
            Info = (ModInfoClass)this[mod - 1].Tag;     
            // first get input bits for the Chemicals
            sql = "SELECT [Cbit Number], [Cbit Name] FROM CbitTable WHERE (([Module Number]=" + mod.ToString() + ") AND ([Op Code]=6)) ORDER BY [Cbit Number];";
            reader = db.OpenQuery(cmd, sql);
            i = 0;
            
            // Read runs before the count test, so when a fourth row exists the reader advances
            // once more but nothing is stored. ChemNames has exactly three slots.
            while (reader.Read() && i < 3)
            {
                try
                {
                    // A value that GetString cannot return as a string, such as a database null,
                    // lands in the catch. It is stored as an empty name and still counts toward
                    // NumOfChems.
                    Info.ChemNames[i] = reader.GetString(1);
                }
                catch
                {
                    Info.ChemNames[i] = "";
                }
                i++;
            }
            reader.Close();
            if (i > 3) i = 3;
            // Zero rows gives 0 chemicals. AddNewPanel then builds no input panels, and
            // SetChemGraphic and GetChemName do nothing for this module.
            Info.NumOfChems = i;

            db.CloseDB();
        }

        /// <summary>
        /// Picks the valve bitmap for water source 1 to 6 and falls back to the Valve0 images for
        /// any other value. ValveState 0 gives the plain image and any other value gives the "on"
        /// image. Example: ValveGraphic(3, 1) returns Valve3on.
        /// </summary>
        public Bitmap ValveGraphic(int WaterSource, int ValveState)
        {
            Bitmap B;

            // Every call records the source in the shared Config.WaterUsed table. WaterSource must
            // therefore be a valid index there, even when it falls through to the default image.
            Config.WaterUsed[WaterSource] = true;

            if (ValveState == 0)
            {
                switch (WaterSource)
                {
                    case 1:
                        B = Properties.Resources.Valve1;
                        break;
                    case 2:
                        B = Properties.Resources.Valve2;
                        break;
                    case 3:
                        B = Properties.Resources.Valve3;
                        break;
                    case 4:
                        B = Properties.Resources.Valve4;
                        break;
                    case 5:
                        B = Properties.Resources.Valve5;
                        break;
                    case 6:
                        B = Properties.Resources.Valve6;
                        break;
                    default:
                        B = Properties.Resources.Valve0;
                        break;
                }
            }
            else
            {
                switch (WaterSource)
                {
                    case 1:
                        B = Properties.Resources.Valve1on;
                        break;
                    case 2:
                        B = Properties.Resources.Valve2on;
                        break;
                    case 3:
                        B = Properties.Resources.Valve3on;
                        break;
                    case 4:
                        B = Properties.Resources.Valve4on;
                        break;
                    case 5:
                        B = Properties.Resources.Valve5on;
                        break;
                    case 6:
                        B = Properties.Resources.Valve6on;
                        break;
                    default:
                        B = Properties.Resources.Valve0on;
                        break;
                }
            }
            return B;
        }

        /// <summary>
        /// FlowNot is a bit number, and -1 means the module has none. In that case FlowTo alone
        /// chooses the image: 1 gives FlowToPrevious, 4 gives FlowToNext, and anything else gives
        /// FlowToSewer.
        /// </summary>
        public Bitmap FlowGraphic(int FlowTo, int FlowNot, bool FlowNotOn)
        {
            Bitmap B;

            if (FlowNot == -1)
            {
                if (FlowTo == 1)
                    B = Properties.Resources.FlowToPrevious;
                else
                    if (FlowTo == 4)
                    B = Properties.Resources.FlowToNext;
                else
                        B = Properties.Resources.FlowToSewer;
            }
            else
            {
                B = Properties.Resources.FlowToPrevious;

                // When a flow-not bit exists, the previous-module image shows if the bit is on and
                // FlowTo is 0, or if the bit is off and FlowTo is 1. Every other combination shows
                // the sewer image. Example: FlowTo 1 with FlowNotOn true gives FlowNotToSewer.
                if ((FlowNotOn && FlowTo == 0) || (!FlowNotOn && FlowTo == 1))
                    B = Properties.Resources.FlowNotToPrevMod;
                else
                    B = Properties.Resources.FlowNotToSewer;
            }

            return B;
        }

        /// <summary>
        /// Builds and shows the display for the next module and returns its outer panel. The outer
        /// panel holds the module panel at Controls[0], followed by the optional valve 1, valve 2,
        /// valve 3, splitter and heat exchanger panels in that order. Later methods index into
        /// these collections by position.
        /// </summary>
        public Panel AddNewPanel()
        {

			Panel OModPanel;
            OModPanel = new Panel();
            // Adding first makes Count equal this module's 1-based number for every Tag, label and
            // lookup below. It also lets GetValveInfo and GetChemInfo find the panel through
            // this[Count - 1].
            List.Add(OModPanel);  // add the outer panel, which includes everything that refers to one module

            OModPanel.BorderStyle = BorderStyle.None;
            // Layout is suspended and the panel hidden while children are added; both are undone
            // just before returning.
            OModPanel.SuspendLayout();
            OModPanel.Visible = false;
            HostForm.Controls.Add(OModPanel);
            OModPanel.Width = 72;
            OModPanel.Height = 417;
            OModPanel.Top = 288;
            // Modules sit side by side in 72-pixel columns starting at x=308: module 1 at 308,
            // module 2 at 380, module 5 at 596.
            OModPanel.Left = (Count - 1) * 72 + 308;

            ModInfoClass Info = new ModInfoClass();
            Info.ModNum = Count;
            // This ModInfoClass is the per-module state that every later method reads through the
            // outer panel's Tag.
            OModPanel.Tag = Info;

            OModPanel.BackColor = Config.BackColor;
            OModPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
            OModPanel.AutoSize = false;
            OModPanel.Name = "OuterPanel";

            // The module panel's children are added in a fixed order: number label 0, fill value
            // 1, index 2, time 3, separator 4, first and second flow meter 5 and 6, PH 7, flow
            // panel 8, chemical panel 9. ShowLevel, SetFlowState, SetFlowNotState, SetChemGraphic
            // and ShowTempSatisfied rely on these positions.
            Panel ModPanel = new Panel();
            ModPanel.BorderStyle = BorderStyle.FixedSingle;
            OModPanel.Controls.Add(ModPanel);
            ModPanel.Width = 72;
            ModPanel.Height = 217;
            ModPanel.Top = 100;
            ModPanel.Left = 0;
            ModPanel.Tag = Count;
            ModPanel.BackColor = Color.Silver;
            ModPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
            ModPanel.AutoSize = false;
            ModPanel.Name = "ModulePanel";

            ModPanel.BackgroundImage = Properties.Resources.OneModHigh;
            ModPanel.BackgroundImageLayout = ImageLayout.Stretch;
            // Only the panel itself and the value, index and time labels get this handler. The
            // number label, separator, meters and PH label are added without one.
            ModPanel.Click += new EventHandler(ChangeData_Click);

            //Module Number
            Label ModLabel = new Label();
            ModPanel.Controls.Add(ModLabel);
            ModLabel.Width = 20;
            ModLabel.Height = 13;
            ModLabel.Top = 3;
            ModLabel.Left = -1;
            ModLabel.Tag = Count;
            ModLabel.BackColor = Color.Transparent;
            ModLabel.ForeColor = Color.Navy;
            ModLabel.Font = new Font(ModLabel.Font.FontFamily, 8, ModLabel.Font.Style);
            ModLabel.Text = Count.ToString(); // module number

            //Fill Value
            Label ModValue = new Label();
            ModPanel.Controls.Add(ModValue);
            ModValue.Width = 44;
            ModValue.Height = 23;
            ModValue.Top = 28;
            ModValue.Left = 15;
            ModValue.Tag = Count;
            ModValue.BorderStyle = BorderStyle.None;
            ModValue.BackColor = Color.Transparent;
            ModValue.ForeColor = Color.Black;
            ModValue.TextAlign = ContentAlignment.MiddleCenter;
            ModValue.Font = new Font(ModValue.Font.FontFamily, 12, FontStyle.Bold);
            ModValue.Text = "000";
            ModValue.Click += new EventHandler(ChangeData_Click);

            //Module Index
            Label ModIndex = new Label();
            ModPanel.Controls.Add(ModIndex);
            ModIndex.Width = 54;
            ModIndex.Height = 23;
            ModIndex.Top = 50;
            ModIndex.Left = 10;
            ModIndex.Tag = Count;
            ModIndex.BorderStyle = BorderStyle.None;
            ModIndex.BackColor = Color.Transparent;
            ModIndex.ForeColor = Color.Black;
            ModIndex.TextAlign = ContentAlignment.MiddleCenter;
            ModIndex.Font = new Font(ModIndex.Font.FontFamily, 12, FontStyle.Bold);
            ModIndex.Text = "0000";
            ModIndex.Click += new EventHandler(ChangeData_Click);

            //Module Module time
            Label ModTime = new Label();
            ModPanel.Controls.Add(ModTime);
            ModTime.Width = 44;
            ModTime.Height = 23;
            ModTime.Top = 72;
            ModTime.Left = 15;
            ModTime.Tag = Count;
            ModTime.BackColor = Color.Transparent;
            ModTime.ForeColor = Color.Black;
            ModTime.TextAlign = ContentAlignment.MiddleCenter;
            ModTime.Font = new Font(ModTime.Font.FontFamily, 12, FontStyle.Bold);
            ModTime.Text = "000";
            ModTime.Click += new EventHandler(ChangeData_Click);

            //Separator line
            Label ModSepLine = new Label();
            ModPanel.Controls.Add(ModSepLine);
            ModSepLine.Width = 72;
            ModSepLine.Height = 1;
            ModSepLine.Top = 97;
            ModSepLine.Left = 0;
            ModSepLine.Tag = Count;
            ModSepLine.BackColor = Color.Transparent;
            ModSepLine.ForeColor = Color.Black;
            ModSepLine.BorderStyle = BorderStyle.FixedSingle;

            //First Flow Meter
            Label FMeter1 = new Label();
            ModPanel.Controls.Add(FMeter1);
            FMeter1.Width = 43;
            FMeter1.Height = 17;
            FMeter1.Top = 99;
            FMeter1.Left = ModValveHeight;
            FMeter1.Tag = Count;
            FMeter1.BackColor = Color.Transparent;
            FMeter1.ForeColor = Color.Black;
            FMeter1.TextAlign = ContentAlignment.MiddleRight;
            FMeter1.Font = new Font(FMeter1.Font.FontFamily, 10.75F, FontStyle.Regular);
            FMeter1.Text = "000";

            //Second Flow Meter
            Label FMeter2 = new Label();
            // This label becomes child 6 of the module panel. ShowTempSatisfied switches its
            // ForeColor between green and red, and it starts red here.
            ModPanel.Controls.Add(FMeter2);
            FMeter2.Width = 43;
            FMeter2.Height = 17;
            FMeter2.Top = 118;
            FMeter2.Left = ModValveHeight;
            FMeter2.Tag = Count;
            FMeter2.BackColor = Color.Transparent;
            FMeter2.ForeColor = Color.Red;
            FMeter2.TextAlign = ContentAlignment.MiddleRight;
            FMeter2.Font = new Font(FMeter2.Font.FontFamily, 10.75F, FontStyle.Bold);
            FMeter2.Text = "000";

            //PH
            Label PH = new Label();
            ModPanel.Controls.Add(PH);
            PH.Width = 38;
            PH.Height = 15;
            PH.Top = 136;
            PH.Left = 22;
            PH.Tag = Count;
            PH.BackColor = Color.Transparent;
            PH.ForeColor = Color.Black;
            PH.TextAlign = ContentAlignment.MiddleRight;
            PH.Font = new Font(PH.Font.FontFamily, 9.5F, FontStyle.Regular);
            PH.Text = "0.0";
            // PH label visibility is decided once, at creation, from PhMeter for this module
            // number.
            PH.Visible = PhMeter.IsVisible(Count);

            //Let's set up bit related items for sections of our Module Panel
            GetValveInfo(Count);

            //Panel ValvePanel
            Panel ValvePanel;
            // Info now holds the values GetValveInfo loaded just above. This flow panel becomes
            // Controls[8] and starts with the FlowNotOn=false image, matching the cleared
            // FlowNotIsOn flag.
            ValvePanel = new Panel();
            ValvePanel.BorderStyle = BorderStyle.None;
            ModPanel.Controls.Add(ValvePanel);
            ValvePanel.Width = 72;
            ValvePanel.Height = 25;
            ValvePanel.Top = 192;
            ValvePanel.Left = 0;
            ValvePanel.Tag = Count;
            ValvePanel.BackColor = Color.Transparent;
            ValvePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
            ValvePanel.AutoSize = false;
            ValvePanel.Name = "FlowPanel";
            ValvePanel.BackgroundImage = FlowGraphic(Info.FlowTo, Info.FlowNotBit, false);
            ValvePanel.BackgroundImageLayout = ImageLayout.Zoom;

            // Cbit panel
            Panel CbitPanel;
            CbitPanel = new Panel();
            CbitPanel.BorderStyle = BorderStyle.None;
            ModPanel.Controls.Add(CbitPanel);
            CbitPanel.Width = 50;
            CbitPanel.Height = 21;
            CbitPanel.Top = 1;
            CbitPanel.Left = 15;
            CbitPanel.Tag = Count;
            CbitPanel.BackColor = Color.Transparent;
            CbitPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
            CbitPanel.AutoSize = false;

            //chemicals
            GetChemInfo(Count);

            // Sized for GetChemInfo's three-chemical maximum, but only the first NumOfChems
            // entries are created. They are placed 18 pixels apart, so chemical i is child i of
            // the Cbit panel, as SetChemGraphic expects.
            Panel[] InputPanel =new Panel[3];

            for (int i = 0; i < Info.NumOfChems; i++)
            {
                InputPanel[i] = new Panel();
                InputPanel[i].BorderStyle = BorderStyle.None;
                CbitPanel.Controls.Add(InputPanel[i]);
                InputPanel[i].Width = 19;
                InputPanel[i].Height = 21;
                InputPanel[i].Top = 0;
                InputPanel[i].Left = i * 18;
                InputPanel[i].Tag = Count;
                InputPanel[i].BackColor = Color.Transparent;
                InputPanel[i].Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
                InputPanel[i].AutoSize = false;
                InputPanel[i].BackgroundImage = Properties.Resources.InputOff;
                InputPanel[i].BackgroundImageLayout = ImageLayout.Zoom;               
            }


            //Panel V1Panel
            if (Info.Valve1Cbit != -1 && Info.Valve1Water != -1)
            {
                // Valve 1 is built only when both its Cbit and its water source are set (not -1).
                // It is then the outer panel's Controls[1], which is where SetValveState looks
                // under the same test.
                Panel V1Panel;
                V1Panel = new Panel();
                V1Panel.BorderStyle = BorderStyle.None;
                OModPanel.Controls.Add(V1Panel);
                V1Panel.Width = 24;
                V1Panel.Height = 76;
                V1Panel.Top = 24;
                V1Panel.Left = -2;
                V1Panel.Tag = Count;
                V1Panel.BackColor = Color.Transparent;
                V1Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
                V1Panel.AutoSize = false;
                V1Panel.Name = "V1Panel";
                V1Panel.BackgroundImage = ValveGraphic(Info.Valve1Water, 0);
                V1Panel.BackgroundImageLayout = ImageLayout.Zoom;

                // if valve 1 modulates, show the output percent that it is set to
                if (Info.Valve1Modulating != -1)
                {
                    // For a modulating valve 1, the children are the percent label at 0, the
                    // manual marker at 1 and, with a flow meter, the flow label at 2.
                    // SetValveState writes to them at these indexes.
                    Label ModPct1;
                    ModPct1 = new Label();
                    V1Panel.Controls.Add(ModPct1);
                    ModPct1.Width = 35;
                    ModPct1.Height = 15;
                    ModPct1.Top = 0;
                    ModPct1.Left = -4;
                    ModPct1.Tag = Count;
                    ModPct1.BackColor = Config.BackColor;
                    ModPct1.ForeColor = Color.Gold;
                    ModPct1.TextAlign = ContentAlignment.MiddleCenter;
                    ModPct1.Font = new Font(ModPct1.Font.FontFamily, 8, ModPct1.Font.Style);
                    ModPct1.Text = "0%";

                    Label Man;
                    Man = new Label();
                    V1Panel.Controls.Add(Man);
                    Man.Width = 16;
                    Man.Height = 15;
                    Man.Top = 34;
                    Man.Left = 2;
                    Man.Tag = Count;
                    Man.Text = "M";
                    Man.Font = new Font(Man.Font.FontFamily, 9.75F, FontStyle.Bold);
                    Man.ForeColor = Color.Black;
                    // The marker stays hidden until SetValveState sets its visibility from
                    // Cbits.ManualPulseFlow.
                    Man.Visible = false;

                    // The flow label exists only when FlowMeter is nonzero, and SetValveState
                    // writes Controls[2] only under the same test.
                    if (Info.FlowMeter != 0)
                    {
                        Label Flow1;
                        Flow1 = new Label();
                        V1Panel.Controls.Add(Flow1);
                        Flow1.Width = 35;
                        Flow1.Height = 15;
                        Flow1.Top = 56;
                        Flow1.Left = -6;
                        Flow1.Tag = Count;
                        Flow1.BackColor = Config.BackColor;
                        Flow1.ForeColor = Color.Gold;
                        Flow1.TextAlign = ContentAlignment.BottomCenter;
                        Flow1.Font = new Font(Flow1.Font.FontFamily, 8, Flow1.Font.Style);
                        Flow1.Text = "0";
                    }
                }
            }

            if (Info.Valve2Cbit != -1 && Info.Valve2Water != -1)
            {
                //Panel V2Panel
                Panel V2Panel;
                // Valve 2 sits at x=42. SetValveState finds it by the name "V2Panel" rather than
                // by position, because valve 1 may be absent.
                V2Panel = new Panel();
                V2Panel.BorderStyle = BorderStyle.None;
                OModPanel.Controls.Add(V2Panel);
                V2Panel.Width = 24;
                V2Panel.Height = 76;
                V2Panel.Top = 24;
                V2Panel.Left = 42;
                V2Panel.Tag = Count;
                V2Panel.BackColor = Color.Transparent;
                V2Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
                V2Panel.AutoSize = false;
                V2Panel.Name = "V2Panel";
                V2Panel.BackgroundImage = ValveGraphic(Info.Valve2Water, 0);
                V2Panel.BackgroundImageLayout = ImageLayout.Zoom;

                if (Info.Valve2Modulating != -1)
                {
                    // Valve 2's modulation label is a narrow colored strip with no starting text.
                    // SetValveState later writes the percent into it as Controls[0] of V2Panel.
                    Label ModPct2;
                    ModPct2 = new Label();
                    V2Panel.Controls.Add(ModPct2);
                    ModPct2.Width = 6;
                    ModPct2.Height = ModValveHeight;
                    ModPct2.Top = 6;
                    ModPct2.Left = 24;
                    ModPct2.Tag = Count;
                    ModPct2.BackColor = Color.SpringGreen;
                    ModPct2.ForeColor = Color.Black;
                    ModPct2.TextAlign = ContentAlignment.MiddleCenter;
                    ModPct2.Font = new Font(ModPct2.Font.FontFamily, 8, ModPct2.Font.Style);

                    Label Man;
                    Man = new Label();
                    V2Panel.Controls.Add(Man);
                    Man.Width = 11;
                    Man.Height = 15;
                    Man.Top = 2;
                    Man.Left = 21;
                    Man.Tag = Count;
                    Man.Text = "M";
                    Man.Visible = false;
                }
            }

            //Panel V3Panel - not used if heat exchanger is on
            if ((Info.Valve3Cbit != -1) && (Info.Valve3Water != -1) && (Info.HeatExchangerInput <= 0))
            {
                // Skipped when the module feeds a heat exchanger. In that case HEpanel2 below
                // takes the same spot (Left 20, Top 24).
                Panel V3Panel;
                V3Panel = new Panel();
                V3Panel.BorderStyle = BorderStyle.None;
                OModPanel.Controls.Add(V3Panel);
                V3Panel.Width = 24;
                V3Panel.Height = 76;
                V3Panel.Top = 24;
                V3Panel.Left = 20;
                V3Panel.Tag = Count;
                V3Panel.BackColor = Color.Transparent;
                V3Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
                V3Panel.AutoSize = false;
                V3Panel.Name = "v3Panel";
                V3Panel.BackgroundImage = ValveGraphic(Info.Valve3Water, 0);
                V3Panel.BackgroundImageLayout = ImageLayout.Zoom;
            }

            // if it is a splitter module
            if (Info.FlowTo == 2 || Info.FlowTo == 3)
            {
                //Panel SplitterPanel
                Panel SplitterPanel;
                // FlowTo values 2 and 3 mark a splitter module, which gets the splitter image
                // below the module panel.
                SplitterPanel = new Panel();
                SplitterPanel.BorderStyle = BorderStyle.None;
                OModPanel.Controls.Add(SplitterPanel);
                SplitterPanel.Width = 72;
                SplitterPanel.Height = 50;
                SplitterPanel.Top = 320;
                SplitterPanel.Left = 0;
                SplitterPanel.Tag = Count;
                SplitterPanel.BackColor = Color.Transparent;
                SplitterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
                SplitterPanel.AutoSize = false;
                SplitterPanel.Name = "SplitterPanel";
                SplitterPanel.BackgroundImage = Properties.Resources.Splitter;
                SplitterPanel.BackgroundImageLayout = ImageLayout.Zoom;
            }

            // If it is an input module for a Heat Exchanger
            if (Info.HeatExchangerInput > 0)
            {
                Panel ValvePanel1;
                Panel ValvePanel2;
                // Water source 7 is marked as used for any heat exchanger input module; this lies
                // outside the 1 to 6 range that ValveGraphic draws.
                Config.WaterUsed[7] = true;
                ValvePanel1 = new Panel();
                ValvePanel1.BorderStyle = BorderStyle.None;
                OModPanel.Controls.Add(ValvePanel1);
                ValvePanel1.Width = 24;
                ValvePanel1.Height = 72;
                ValvePanel1.Top = 310;
                // Odd module numbers put the lower heat exchanger valve at x=0 and even ones at
                // x=36. Example: module 3 at 0, module 4 at 36.
                if ((Info.ModNum % 2) != 0)
                    ValvePanel1.Left = 0;
                else
                    ValvePanel1.Left = 36;
                ValvePanel1.Tag = Count;
                ValvePanel1.BackColor = Color.Transparent;
                ValvePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
                ValvePanel1.AutoSize = false;
                ValvePanel1.Name = "HEpanel";
                ValvePanel1.BackgroundImage = Properties.Resources.HEvalveOff;
                ValvePanel1.BackgroundImageLayout = ImageLayout.Zoom;

                // These two panels are the last children added to the outer panel, with HEpanel
                // next to last and HEpanel2 last. SetHeatExchGraphics finds them by exactly these
                // positions.
                ValvePanel2 = new Panel();
                ValvePanel2.BorderStyle = BorderStyle.None;
                OModPanel.Controls.Add(ValvePanel2);
                ValvePanel2.Width = 24;
                ValvePanel2.Height = 76;
                ValvePanel2.Top = 24;
                ValvePanel2.Left = 20;
                ValvePanel2.Tag = Count;
                ValvePanel2.BackColor = Color.Transparent;
                ValvePanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left));
                ValvePanel2.AutoSize = false;
                ValvePanel2.Name = "HEpanel2";
                ValvePanel2.BackgroundImage = Properties.Resources.HEvalve2;
                ValvePanel2.BackgroundImageLayout = ImageLayout.Zoom;            
            }
   
            // The panel becomes visible only after all its children exist.
            OModPanel.Visible = true;
            OModPanel.ResumeLayout();
            return OModPanel;
        }
     
        /// <summary>
        /// Zero-based: module n is this[n - 1]. The cast expects each list item to be a Panel, as
        /// AddNewPanel adds.
        /// </summary>
        public Panel this[int Index]
        {
            get
            {
                return (Panel)List[Index];
            }
        }
        /// <summary>
        /// Removes only the highest-numbered module, from both the host form and the list, so the
        /// remaining panels keep number = position + 1. An empty collection is left as it is.
        /// </summary>
        public void Remove()
        {
            if (Count > 0)
            {
                Panel OuterPanel = (Panel)this[Count - 1];
                HostForm.Controls.Remove(OuterPanel);
                List.RemoveAt(Count - 1);
            }
        }

        /// <summary>
        /// Water is expected to be a module panel, the outer panel's Controls[0]. Its Controls[8],
        /// the flow panel, is hidden while draining and shown again only when the level is high and
        /// not draining. Example: drain 0, LowLevel 1, steam 1 gives OneModSteaming with the flow
        /// panel visible, while drain 0, LowLevel 0 changes only the image.
        /// </summary>
        public void ShowLevel(object Water, int LowLevel, int steam, int drain)
        {
            // Change Module level indicator & steaming state.

            Panel WaterPanel = Water as Panel;
            
            
            if (drain == 1)
            {
                if (LowLevel == 0)
                    WaterPanel.BackgroundImage = Properties.Resources.OneModLowDrain;
                else
                    WaterPanel.BackgroundImage = Properties.Resources.OneModHighDrain;
                
                WaterPanel.Controls[8].Visible = false;
            }
            else
            {
                if (LowLevel == 0)
                    WaterPanel.BackgroundImage = Properties.Resources.OneModLow;
                else
                {
                    if (steam == 1)
                        WaterPanel.BackgroundImage = Properties.Resources.OneModSteaming;
                    else
                        WaterPanel.BackgroundImage = Properties.Resources.OneModHigh;

                    WaterPanel.Controls[8].Visible = true;
                }
            }

        }


        /// <summary>
        /// ModNum is 0-based here. Each valve's bitmap is swapped only when the requested state
        /// differs from the cached Valve1On, Valve2On or Valve3On flag, so repeated calls with the
        /// same state leave the images alone. Each swap also marks the water source as used through
        /// ValveGraphic.
        /// </summary>
        public void SetValveState(int ModNum, int Valve1State, int FlowValue1,int Percent1, int Valve2State, int FlowValue2, int Percent2, int Valve3State)
        {
            ModInfoClass Info;
            Info = (ModInfoClass)this[ModNum].Tag;

            // Change the Graphic image if necessary
            if (Info.Valve1Cbit != -1 && Info.Valve1Water != -1)
            {
                // Set Valve 1 Graphic
                if (Valve1State == 1 && Info.Valve1On == false)
                {
                    // Controls[1] of the outer panel is taken as valve 1, valves 2 and 3 are found
                    // by name, and the module panel is always at Controls[0].
                    this[ModNum].Controls[1].BackgroundImage = ValveGraphic(Info.Valve1Water, 1);
                    Info.Valve1On = true;
                }
                if (Valve1State == 0 && Info.Valve1On)
                {
                    this[ModNum].Controls[1].BackgroundImage = ValveGraphic(Info.Valve1Water, 0);
                    Info.Valve1On = false;
                }

                if (Info.Valve1Modulating != -1)
                {
                    // The percent text, the flow value and the manual marker are rewritten on
                    // every call, not only on state changes.
                    this[ModNum].Controls[1].Controls[0].Text = Percent1.ToString() + "%";
                    if (Info.FlowMeter != 0) this[ModNum].Controls[1].Controls[2].Text = FlowValue1.ToString();
                    this[ModNum].Controls[1].Controls[1].Visible = Cbits.ManualPulseFlow;
                }
            }


            if (Info.Valve2Cbit != -1 && Info.Valve2Water != -1)
            {
                // Set Valve 2 Graphic
                if (Valve2State == 1 && Info.Valve2On == false && Info.Valve2Modulating == -1)
                {
                    // Valves 2 and 3 are looked up by name. Any exception from the lookup or the
                    // image change is swallowed, but the cached flag is still updated.
                    try { this[ModNum].Controls["V2Panel"].BackgroundImage = ValveGraphic(Info.Valve2Water, 1); }
                    catch { }
                    Info.Valve2On = true;
                }
                if (Valve2State == 0 && Info.Valve2On)
                {
                    try { this[ModNum].Controls["V2Panel"].BackgroundImage = ValveGraphic(Info.Valve2Water, 0); }
                    catch { }
                    Info.Valve2On = false;
                }

                if (Info.Valve2Modulating != -1)
                {
                    try
                    {
                        this[ModNum].Controls["V2Panel"].Controls[0].Text = Percent2.ToString() + "%";
                        this[ModNum].Controls["V2Panel"].Controls[1].Visible = Cbits.ManualPulseFlow;
                    }
                    catch { }
                }
            }

            if (Info.Valve3Cbit != -1 && Info.Valve3Water != -1)
            {                               
                // Set Valve 3 Graphic
                if (Valve3State == 1 && Info.Valve3On == false)
                {
                    // If no v3Panel was created, for example for a heat exchanger input module,
                    // the name lookup finds nothing. The resulting exception is ignored while
                    // Valve3On still follows the requested state.
                    try { this[ModNum].Controls["v3Panel"].BackgroundImage = ValveGraphic(Info.Valve3Water, 1); }
                    catch { }
                    Info.Valve3On = true;
                }
                if (Valve3State == 0 && Info.Valve3On)
                {
                    try { this[ModNum].Controls["v3Panel"].BackgroundImage = ValveGraphic(Info.Valve3Water, 0); }
                    catch { }
                    Info.Valve3On = false;
                }

            }

        }


        /// <summary>
        /// Redraws the flow graphic of each of the first Config.hconfig.NumOfModules modules from
        /// their cached FlowTo, FlowNotBit and FlowNotIsOn values. The collection must hold at
        /// least that many panels.
        /// </summary>
        public void SetFlowState(int FlowState)
        {
            int i;
            ModInfoClass Info;

            for (i = 0; i < Config.hconfig.NumOfModules; i++)
            {
                Info = (ModInfoClass)this[i].Tag;
                this[i].Controls[0].Controls[8].BackgroundImage = FlowGraphic(Info.FlowTo, Info.FlowNotBit, Info.FlowNotIsOn);
            }

        }

        /// <summary>
        /// Redraws only when the module has a flow-not bit and the new state differs from
        /// FlowNotIsOn. The flag is updated before drawing, so a second call with the same value
        /// does nothing.
        /// </summary>
        public void SetFlowNotState(int ModNum, bool FlowNotOn)
        {
            ModInfoClass Info;
            Info = (ModInfoClass)this[ModNum].Tag;

            if (Info.FlowNotBit != -1)
            {
                if (Info.FlowNotIsOn != FlowNotOn)
                {
                    Info.FlowNotIsOn = FlowNotOn;
                    this[ModNum].Controls[0].Controls[8].BackgroundImage = FlowGraphic(Info.FlowTo, Info.FlowNotBit, FlowNotOn);
                }
            }
        }

        /// <summary>
        /// Relies on the two heat exchanger panels being the outer panel's last two children, as
        /// AddNewPanel adds them. The last one gets the HEvalve2 images and the one before it the
        /// HEvalve on/off images. The HeatExchangerOn flag limits changes to real transitions.
        /// </summary>
        public void SetHeatExchGraphics(int ModNum, bool On)
        {
            ModInfoClass Info;
            Info = (ModInfoClass)this[ModNum].Tag;
            int last = this[ModNum].Controls.Count - 1;

            if (Info.HeatExchangerInput != 0)
            {
                if ((On) && (Info.HeatExchangerOn == false))
                {
                    this[ModNum].Controls[last].BackgroundImage = Properties.Resources.HEvalve2on;
                    this[ModNum].Controls[last - 1].BackgroundImage = Properties.Resources.HEvalveOn;
                    Info.HeatExchangerOn = true;
                }
                else
                    if ((!On) && (Info.HeatExchangerOn))
                    {
                        this[ModNum].Controls[last].BackgroundImage = Properties.Resources.HEvalve2;
                        this[ModNum].Controls[last - 1].BackgroundImage = Properties.Resources.HEvalveOff;
                        Info.HeatExchangerOn = false;
                    }
            
            }
        }


        /// <summary>
        /// Chem is a 0-based position among the module's chemicals. It indexes the input panels
        /// inside the Cbit panel, Controls[9] of the module panel, and values at or above
        /// NumOfChems are ignored.
        /// </summary>
        public void SetChemGraphic(int ModNum, int Chem, bool On)
        {
            ModInfoClass Info;
            Info = (ModInfoClass)this[ModNum].Tag;

            if (Info.NumOfChems > 0 && Chem < Info.NumOfChems)
            {
                if (On)
                    this[ModNum].Controls[0].Controls[9].Controls[Chem].BackgroundImage = Properties.Resources.InputOn;
                else
                    this[ModNum].Controls[0].Controls[9].Controls[Chem].BackgroundImage = Properties.Resources.InputOff;
            }
        
        }
        /// <summary>
        /// Returns the stored name for the same 0-based chemical position. It returns an empty
        /// string when the module has no chemicals or Chem is at or above NumOfChems, and a name
        /// that could not be read is also empty.
        /// </summary>
        public string GetChemName(int ModNum, int Chem)
        {
            string Name = "";
            ModInfoClass Info;
            Info = (ModInfoClass)this[ModNum].Tag;

            if (Info.NumOfChems > 0 && Chem < Info.NumOfChems)
                Name = Info.ChemNames[Chem];
            return Name;
        }

        /// <summary>
        /// Packs each module's Cbit, flow and water settings into FlowInfoStruct and passes it to
        /// ProcComm.SendFlowInfo, then returns true.
        /// </summary>
        unsafe public bool SendValveAndDrainInfo()
        {
            int i, j, k;
            ModInfoClass info;
            ValvesAndFlow.FlowInfoClass FlowInfo = new ValvesAndFlow.FlowInfoClass();
            FlowInfoStruct FlowInfoCmd = new FlowInfoStruct();
 
            // There are sixteen fixed 20-slot blocks, one per module position. Module index i
            // starts at slot i*20, so module index 2 uses slots 40 to 59; positions at or beyond
            // NumOfModules are filled entirely with 65535.
            for (i = 0; i < 16; i++)
            {
                j = i * 20;

                if (i < Config.hconfig.NumOfModules)
                {
                    info = (ModInfoClass)this[i].Tag;
                    // Slots 0 to 4 hold the drain and valve Cbits, 8 and 9 the flow and flow-not
                    // bits, 10 the flow meter, 11 and 12 the modulating values, 13 to 15 the water
                    // sources and 19 FlowTo. Slots 5 to 7 and 16 to 18 are 65535. In an unchecked
                    // context, an int of -1 cast to ushort also becomes 65535.
                    FlowInfoCmd.ModFlowInfo[j] = (ushort)info.Drain1Cbit;
                    FlowInfoCmd.ModFlowInfo[j + 1] = (ushort)info.Drain2Cbit;
                    FlowInfoCmd.ModFlowInfo[j + 2] = (ushort)info.Valve1Cbit;
                    FlowInfoCmd.ModFlowInfo[j + 3] = (ushort)info.Valve2Cbit;
                    FlowInfoCmd.ModFlowInfo[j + 4] = (ushort)info.Valve3Cbit;
                    FlowInfoCmd.ModFlowInfo[j + 5] = 65535;
                    FlowInfoCmd.ModFlowInfo[j + 6] = 65535;
                    FlowInfoCmd.ModFlowInfo[j + 7] = 65535;
                    FlowInfoCmd.ModFlowInfo[j + 8] = (ushort)info.FlowBit;
                    FlowInfoCmd.ModFlowInfo[j + 9] = (ushort)info.FlowNotBit;
                    FlowInfoCmd.ModFlowInfo[j + 10] = (ushort)info.FlowMeter;
                    FlowInfoCmd.ModFlowInfo[j + 11] = (ushort)info.Valve1Modulating;
                    FlowInfoCmd.ModFlowInfo[j + 12] = (ushort)info.Valve2Modulating;
                    FlowInfoCmd.ModFlowInfo[j + 13] = (ushort)info.Valve1Water;
                    FlowInfoCmd.ModFlowInfo[j + 14] = (ushort)info.Valve2Water;
                    FlowInfoCmd.ModFlowInfo[j + 15] = (ushort)info.Valve3Water;
                    FlowInfoCmd.ModFlowInfo[j + 16] = 65535;
                    FlowInfoCmd.ModFlowInfo[j + 17] = 65535;
                    FlowInfoCmd.ModFlowInfo[j + 18] = 65535;
                    FlowInfoCmd.ModFlowInfo[j + 19] = (ushort)info.FlowTo;                    
                }
                else
                    for (k = 0; k < 20; k++)
                        FlowInfoCmd.ModFlowInfo[j + k] = 65535;
            }

            // GetFlowInfo with module 0 supplies LDIBit1 and LDIBit2. The first four LDI slots are
            // 65535, and slots 4 and 5 hold each bit minus one; for example, LDIBit1 = 10 is sent
            // as 9.
            ValvesAndFlow.GetFlowInfo(0, ref FlowInfo);
            for (k = 0; k < 4; k++)
                FlowInfoCmd.LDIInfo[k] = 65535;
            FlowInfoCmd.LDIInfo[4] = (ushort)(FlowInfo.LDIBit1 - 1);
            FlowInfoCmd.LDIInfo[5] = (ushort)(FlowInfo.LDIBit2 - 1);            

            // Send commands to drivers
            ProcComm.SendFlowInfo(FlowInfoCmd);

            return true;
        }

        /// <summary>
        /// Mod is 0-based. Controls[6] of the module panel is the second flow meter label: green
        /// when the temperature is satisfied, red otherwise, and red is also its color at creation.
        /// </summary>
        public void ShowTempSatisfied(int Mod,bool TempSat)
        {
            if (TempSat)
                this[Mod].Controls[0].Controls[6].ForeColor = Color.Green;
            else
                this[Mod].Controls[0].Controls[6].ForeColor = Color.Red;

        }



        /// <summary>
        /// Sequential layout with 1-byte packing and fixed buffers gives one flat block of 326
        /// ushorts (652 bytes): 16 modules of 20 slots, then 6 LDI slots.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        unsafe public struct FlowInfoStruct
        {
            public fixed ushort ModFlowInfo[20 * 16];
            public fixed ushort LDIInfo[6];
        }


        /// <summary>
        /// Per-module state kept in the outer panel's Tag. It holds Cbit and water settings copied
        /// from ValvesAndFlow, the cached on/off flags that the update methods compare against, and
        /// the chemical list from GetChemInfo. A -1 in the Cbit, water, flow-not and modulating
        /// fields marks an absent item, while FlowMeter uses 0.
        /// </summary>
        public class ModInfoClass
        {
            /// <summary>
            /// 1-based, equal to the list position plus one; its parity decides where the heat
            /// exchanger valve is placed.
            /// </summary>
            public int ModNum;              // Holds the module number
            public int Valve1Cbit ;              // Valve 1 Cbit
            public int Valve2Cbit;
            public int Valve3Cbit;
            public int Drain1Cbit;
            public int Drain2Cbit;
            public int FlowBit;
            public int FlowNotBit;
            public int FlowTo;
            /// <summary>
            /// Nonzero adds the valve 1 flow label and its updates.
            /// </summary>
            public int FlowMeter;
            public int Valve1Water;
            public int Valve2Water;
            public int Valve3Water;
            public int Valve1Modulating;
            public int Valve2Modulating;
            public bool Valve1On;
            public bool Valve2On;
            public bool Valve3On;
            public bool FlowNotIsOn;
            /// <summary>
            /// A positive value means the module feeds a heat exchanger, which replaces V3Panel
            /// with the two heat exchanger panels.
            /// </summary>
            public int HeatExchangerInput;
            public bool HeatExchangerOn;
            public int NumOfChems;
            public string[] ChemNames;

            public ModInfoClass()
            {
                // Three slots, matching the chemical limit in GetChemInfo.
                ChemNames = new string[3];
            }

        }

    }
}

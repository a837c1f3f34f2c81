/*
 * Prints the hardware configuration form as a fixed four-page report, using the values currently
 * shown in its group boxes. The constructor builds the PrintDocument and the preview, then finds
 * the form's tab control and caches its pages in an array, so the form's controls must already
 * exist. Each page event opens the language database, prints a fixed list of group boxes found by
 * name on the form or on tab pages 0 to 13, and closes the connection. PrintGroup turns one group
 * box into lines: it pairs labels with value boxes by vertical position, then lists the check
 * boxes. PageNum carries the page number across events and returns to 1 after the last page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Mentor
{
    public class PrintConfig
    {
        private frmPrintPreview pPreview;        // Print preview control
        private PrintDocument pDoc;     // The PrintDocument class provides a way to handle printing in your application
        private Font printFont = new Font("Courier New", 10, FontStyle.Regular);
        private Font boldFont = new Font("Courier New", 10, FontStyle.Bold);
        private int PageNum;
        private int count = 0;
        private System.Data.OleDb.OleDbConnection LanguageDBConn;
        /// <summary>
        /// The form whose on-screen control values are printed.
        /// </summary>
        private frmHardwareConfig ConfigForm;
        private TabControl tabControl;
        private TabPage[] tabs ;
        private int NumberOfTabs;

        public PrintConfig(frmHardwareConfig HConfigForm)
        {
            pDoc = new PrintDocument();
            InitializePrintPreview();
            ConfigForm = HConfigForm;
            GetTabControls();
        }

        private void InitializePrintPreview()
        {
            pDoc.PrintPage += pDoc_PrintPage;
            pPreview = new Mentor.frmPrintPreview(pDoc);

            PageNum = 1;
        }

        private void GetTabControls()
        {
            // Looks only at the form's direct children; the cast and the later Count access need a
            // control named "tabControl" to be there.
            tabControl =(TabControl) FindControl(ConfigForm.Controls, "tabControl");
            NumberOfTabs = tabControl.Controls.Count;
            tabs = new TabPage[NumberOfTabs];
            // Tab pages are kept in the tab control's collection order, and the fixed indexes used
            // in pDoc_PrintPage refer to this order.
            for (int c = 0; c < NumberOfTabs; c++) tabs[c] = (TabPage)tabControl.Controls[c];
        }
        
        /// <summary>
        /// Prints item for configuration, with prompt at left and item at right
        /// </summary>
        /// <param name="prompt">English prompt, will be automatically translated</param>
        /// <param name="item">Item to be printed</param>
        /// <param name="e">Reference to print event arguments</param>
        private void PrintItem(string prompt, string item, PrintPageEventArgs e)
        {
            string line;
            // The prompt is translated, then padded with dots to 45 characters: "Speed" becomes
            // "Speed" plus 40 dots, followed by a space and the value. A translation of 45
            // characters or more gets no dots.
            line = Language.TranslateString(LanguageDBConn, prompt);
            line = line.PadRight(45, '.');
            line = line + " " + item;
            PrintFunctions.PrintLine(line, printFont, count++, e);
        }
        private void PrintCheckedItem(string prompt, bool item, PrintPageEventArgs e)
        {
            string line;
            line = Language.TranslateString(LanguageDBConn, prompt);
            line = line.PadRight(45, '.');
            string checkItem;
            // A checked box prints as ✓ and an unchecked one as ✗, after the same 45-character
            // dotted prompt that PrintItem uses.
            if (item) checkItem = "✓";
            else checkItem = "✗";

            line = line + " " + checkItem ;
            PrintFunctions.PrintLine(line, printFont, count++, e);
        }
        private Control FindControl(Control.ControlCollection Controls, string ControlName)
        {
            // Searches one collection in order without looking inside child controls. It returns
            // the first control whose name matches exactly, or null when none does.
            bool moveOn;
            Control foundControl = null;
            moveOn = false;
            int count = 0;
            while (!moveOn && count < Controls.Count)
            {
                if (Controls[count].Name == ControlName)
                {
                    moveOn = true;
                    foundControl = Controls[count];
                }
                count++;
            }
            return foundControl;
        }
        /// <summary>
        /// These comparers order controls from top to bottom by their Top coordinate, so position
        /// in a sorted list follows the on-screen rows.
        /// </summary>
        private int CompareTextBoxTop(Control c1, Control c2)
        {
            return c1.Top.CompareTo(c2.Top);
        }
        private int CompareLabelTop(Label c1, Label c2)
        {
            return c1.Top.CompareTo(c2.Top);
        }
        private int CompareCheckBoxTop(MyCheckBox c1, MyCheckBox c2)
        {
            return c1.Top.CompareTo(c2.Top);
        }
        private void PrintGroup(GroupBox group,PrintPageEventArgs e)
        {
            List<Label> labels = new List<Label>();
            List<Control> desc = new List<Control>();
            List<MyCheckBox> chk = new List<MyCheckBox>();
            // This instance is created only so its runtime type can be compared with each
            // control's type.
            NumericTextBox txBoxdummy = new NumericTextBox();

            foreach (Control c in group.Controls)
            {
                // The type tests are exact, so subclasses of Label, NumericTextBox, ListTextBox or
                // MyCheckBox are not collected; labels whose Tag is "Header" are also left out.
                if (c.GetType() == typeof(Label) && (string)c.Tag != "Header")
                {
                    labels.Add((Label)c);
                }
                if (c.GetType() == txBoxdummy.GetType() || c.GetType() == typeof(Mentor.ListTextBox))
                {
                    desc.Add(c);
                }
                if(c.GetType () == typeof(MyCheckBox))
                {
                    chk.Add((MyCheckBox)c);
                }
            }
            // After sorting, the nth label from the top is paired with the nth value box from the
            // top, so labels and boxes must line up one to one in vertical order.
            labels.Sort(CompareLabelTop);
            desc.Sort(CompareTextBoxTop);
            chk.Sort(CompareCheckBoxTop);
            //print header
            PrintFunctions.PrintLine(group.Text, boldFont, count++, e);
            for( int c = 0 ; c < labels.Count; c++)
            {
                // A label with no value box at the same index prints nothing, and value boxes
                // beyond the label count are never printed.
                if(c < desc.Count)
                { 
                    PrintItem(labels[c].Text, desc[c].Text, e);
                }
            }
            // Check boxes print after all label and value pairs, from top to bottom, using their
            // own text as the prompt.
            for (int c = 0; c < chk.Count; c++) PrintCheckedItem(chk[c].Text, chk[c].Checked, e);
        }
        /// <summary>
        /// PrintPage event, handles actual page formating and print out.
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Arguments associated with PrintPage event</param>
        private void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            float linesPerPage = 0f;
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            float yHeight = printFont.GetHeight(e.Graphics);
            linesPerPage = e.MarginBounds.Height / yHeight;
            // count restarts at 0 on each page; PrintGroup, PrintItem and PrintCheckedItem all
            // advance it.
            count = 0;

            PrintFunctions.PrintPageNum(PageNum, e);
            // Opened on every page because PrintItem and PrintCheckedItem translate their prompts
            // through this connection.
            LanguageDBConn = Language.OpenLanguageDB();

            if (PageNum == 1)
            {
                // The title and timestamp are drawn at fixed line indexes -3 and -2 instead of
                // through count, and count is then advanced once to leave a blank line before the
                // first group.
                PrintFunctions.PrintLine("Configuration Mentor Version " + Application.ProductVersion, boldFont, -3, e);
                PrintFunctions.PrintLine(DateTime.Now.ToString(), printFont, -2, e);
                count++;
                // Page 1 covers the two group boxes on the form itself plus tabs 0 to 2; each
                // lookup needs a group box with that name among the direct children searched.
                PrintGroup((GroupBox)FindControl(ConfigForm.Controls, "grpMachineDef"), e);
                PrintGroup((GroupBox)FindControl(ConfigForm.Controls, "grpUI"), e);
                PrintGroup((GroupBox)FindControl(tabs[0].Controls, "grpBoards"), e);
                PrintGroup((GroupBox)FindControl(tabs[0].Controls, "grpOptional"), e);
                PrintGroup((GroupBox)FindControl(tabs[1].Controls, "grpRotError"), e);
                PrintGroup((GroupBox)FindControl(tabs[1].Controls, "grpMotorTimers"), e);
                PrintGroup((GroupBox)FindControl(tabs[2].Controls, "grpPFPumps"), e);
                PrintGroup((GroupBox)FindControl(tabs[2].Controls, "grpControl"), e);
                PrintGroup((GroupBox)FindControl(tabs[2].Controls, "grpPFTimers"), e);
                PrintGroup((GroupBox)FindControl(tabs[2].Controls, "grpPFErrors"), e);
                PrintGroup((GroupBox)FindControl(tabs[2].Controls, "grpPFTemp"), e);
                PrintGroup((GroupBox)FindControl(tabs[2].Controls, "grpAltPF"), e);
                PrintGroup((GroupBox)FindControl(tabs[2].Controls, "grpPulseRatio"), e);
                PageNum++;
                // Setting HasMorePages makes the PrintDocument raise another PrintPage event,
                // which takes the next branch because PageNum was advanced.
                e.HasMorePages = true;

            }
            else if (PageNum == 2)
            {
                // Page 2 covers tabs 3 to 7.
                PrintGroup((GroupBox)FindControl(tabs[3].Controls, "grpLoadingSys"), e);
                PrintGroup((GroupBox)FindControl(tabs[3].Controls, "grpAlliedIn"), e);
                PrintGroup((GroupBox)FindControl(tabs[3].Controls, "grpManualIn"), e);
                PrintGroup((GroupBox)FindControl(tabs[3].Controls, "grpSpecialIn"), e);
                PrintGroup((GroupBox)FindControl(tabs[3].Controls, "grpFlush"), e);
                PrintGroup((GroupBox)FindControl(tabs[3].Controls, "grpConwa"), e);
                PrintGroup((GroupBox)FindControl(tabs[3].Controls, "grpRail"), e);
                PrintGroup((GroupBox)FindControl(tabs[4].Controls, "grpDischarge"), e);
                PrintGroup((GroupBox)FindControl(tabs[4].Controls, "grpSpecialOut"), e);
                PrintGroup((GroupBox)FindControl(tabs[5].Controls, "grpChemRatio"), e);
                PrintGroup((GroupBox)FindControl(tabs[5].Controls, "grpHELMS"), e);
                PrintGroup((GroupBox)FindControl(tabs[5].Controls, "grpOtherChem"), e);
                PrintGroup((GroupBox)FindControl(tabs[5].Controls, "grpCompat"), e);
                PrintGroup((GroupBox)FindControl(tabs[6].Controls, "grpHLDAlarm"), e);
                PrintGroup((GroupBox)FindControl(tabs[6].Controls, "grpHLDFail"), e);
                PrintGroup((GroupBox)FindControl(tabs[7].Controls, "grpMiltrac"), e);
                PrintGroup((GroupBox)FindControl(tabs[7].Controls, "grpMildata"), e);
                PageNum++;
                e.HasMorePages = true;

            }else if(PageNum == 3)
            {
                // Page 3 covers tabs 8 to 12.
                PrintGroup((GroupBox)FindControl(tabs[8].Controls, "grpRevBefore"), e);
                PrintGroup((GroupBox)FindControl(tabs[8].Controls, "grpRevAfter"), e);
                PrintGroup((GroupBox)FindControl(tabs[9].Controls, "grpUnits"), e);
                PrintGroup((GroupBox)FindControl(tabs[10].Controls, "grpConductivity"), e);
                PrintGroup((GroupBox)FindControl(tabs[10].Controls, "grpCondControl"), e);
                PrintGroup((GroupBox)FindControl(tabs[10].Controls, "grpCondDebounce"), e);
                PrintGroup((GroupBox)FindControl(tabs[10].Controls, "grpCondError"), e);
                PrintGroup((GroupBox)FindControl(tabs[10].Controls, "grpPH"), e);
                PrintGroup((GroupBox)FindControl(tabs[10].Controls, "grpMonitorUtilities"), e);
                PrintGroup((GroupBox)FindControl(tabs[10].Controls, "grpElecMeter"), e);
                PrintGroup((GroupBox)FindControl(tabs[10].Controls, "grpSteamMeter"), e);
                PrintGroup((GroupBox)FindControl(tabs[10].Controls, "grpFlowMeter"), e);
                PrintGroup((GroupBox)FindControl(tabs[11].Controls, "grpErrTimers"), e);
                PrintGroup((GroupBox)FindControl(tabs[11].Controls, "grpErrRecovery"), e);
                PrintGroup((GroupBox)FindControl(tabs[12].Controls, "grpTempDiff"), e);
                PrintGroup((GroupBox)FindControl(tabs[12].Controls, "grpLevDebounce"), e);
                PrintGroup((GroupBox)FindControl(tabs[12].Controls, "grpEFLEV"), e);
                PrintGroup((GroupBox)FindControl(tabs[12].Controls, "grpElecLevDiff"), e);
                PageNum++;
                e.HasMorePages = true;

            }else{
                // Any PageNum of 4 or more prints tab 13 and ends the document; PageNum is reset
                // so the next preview or print starts again at page 1.
                PrintGroup((GroupBox)FindControl(tabs[13].Controls, "grpEmpty"), e);
                PrintGroup((GroupBox)FindControl(tabs[13].Controls, "grpPurge"), e);
                e.HasMorePages = false;
                PageNum = 1;
            }
            LanguageDBConn.Close();
        }
        /// <summary>
        /// Open Print Preview Form
        /// </summary>
        public void ShowIt()
        {
            try
            {
                // An exception thrown out of the modal preview is shown in a message box instead
                // of propagating to the caller.
                pPreview.ShowDialog();
            }catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}

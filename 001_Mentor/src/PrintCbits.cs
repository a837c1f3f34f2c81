/*
 * Prints the function list held in a panel as a landscape, monospaced table, with one row for each
 * child control of the panel. The constructor attaches pDoc_PrintPage to a PrintDocument and
 * builds the preview form around it. ShowIt opens that preview, and the preview raises the page
 * events. Each page event opens the language database, prints a title block on page 1 and the
 * translated column header, then formats rows until the page's line budget runs out. FuncCount,
 * PageNum and count are fields that carry progress from one page event to the next, and they are
 * reset after the last row so a later render starts again at the first row.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;

namespace Mentor
{
    public class PrintCbits
    {
        internal Mentor.frmPrintPreview pPreview;        // Print preview control
        private PrintDocument pDoc;     // The PrintDocument class provides a way to handle printing in your application
        private OleDbCommand cmd = new OleDbCommand();
        private Font printFont = new Font("Courier New", 10, FontStyle.Regular);
        private Font boldFont = new Font("Courier New", 10, FontStyle.Bold);
        private int PageNum;
        private int count = 0;
        private System.Data.OleDb.OleDbConnection LanguageDBConn;
        private Panel pnlFunc;
        private int FuncCount = 0;

        public PrintCbits(Panel FunctionPanel)
        {
            pDoc = new PrintDocument();
            InitializePrintPreview();
            pnlFunc = FunctionPanel;
        }
        /// <summary>
        /// Sets up frmPrintPreview with preview of list
        /// </summary>
        private void InitializePrintPreview()
        {
            pDoc.PrintPage += pDoc_PrintPage;
            pDoc.DefaultPageSettings.Landscape = true;
            // Margins are in hundredths of an inch, as PrintDocument defines them; left and right
            // are set to 1 so the wide landscape table can use nearly the full paper width.
            pDoc.DefaultPageSettings.Margins.Top = 50;
            pDoc.DefaultPageSettings.Margins.Bottom = 50;
            pDoc.DefaultPageSettings.Margins.Left = 1;
            pDoc.DefaultPageSettings.Margins.Right = 1;

            pPreview = new Mentor.frmPrintPreview(pDoc);

            PageNum = 1;
            FuncCount = 0;
        }
        /// <summary>
        /// Print the heading at the top of the page.
        /// </summary>
        /// <param name="e">Reference to Print event arguments</param>
        private void PrintHeader(PrintPageEventArgs e)
        {

            // Header widths match the row layout in pDoc_PrintPage. Name 21, Op 3, " C " 3, Hold
            // 5, Show 5 and All 4 add up to 41 characters, the same as the 21+3+3+2+1+4+1+3+1+2
            // characters that start each row.
            string line = Language.TranslateString(LanguageDBConn, "Name").PadRight(21);
            line += Language.TranslateString(LanguageDBConn, "Op").PadRight(3);
            line += " C ";
            line += Language.TranslateString(LanguageDBConn, "Hold").PadRight(5);
            line += Language.TranslateString(LanguageDBConn, "Show").PadRight(5);
            line += Language.TranslateString(LanguageDBConn, "All").PadRight(4);
            // The second header line starts as spaces of the same width, so its "Bit In " labels
            // sit under the matching module headings.
            string line2 = " ".PadRight(line.Length);

            for (int c = 0; c < Config.hconfig.NumOfModules; c++)
            {
                // Each module adds 7 characters to the header, matching the 3+1+2+1 characters a
                // row adds per module; for example, module 2 prints the translated "Mod" plus "
                // 2", padded to 7 when the translation is short enough.
                line += (Language.TranslateString(LanguageDBConn,"Mod") + " " + (c+1).ToString()).PadRight(7);
                line2 += "Bit In ";
            }
            // Uses and advances the shared count field, so the header lands below whatever
            // pDoc_PrintPage has already printed on this page.
            PrintFunctions.PrintLine(line , boldFont, count++, e);
            PrintFunctions.PrintLine(line2, boldFont, count++, e);
        }
        /// <summary>
        /// Makes the string length exactly equal to length parameter
        /// </summary>
        /// <returns>Filled string of exact length</returns>
        private string FixString(String str, int length)
        {
            // Null gives all spaces, longer text is cut and shorter text is padded: at length 3,
            // "Fill" becomes "Fil" and "A" becomes "A  ".
            string Dstr = new string(' ', length);

            if (str == null) return Dstr;
            if (str.Length > length) return str.Substring(0, length);
            else return str.PadRight(length);
        }
        private string FixString(String str, int length, bool ShowDash)
        {
            string Dstr = new string('-', length);

            // Returns dashes when str is null, or when it is empty and ShowDash is true; with
            // ShowDash false, an empty string is padded with spaces instead. For example,
            // FixString("", 3, true) gives "---".
            if(!(str != null && (str != "" || !ShowDash))) return Dstr;
            if (str.Length > length) return str.Substring(0, length);
            else return str.PadRight(length);
        }
        private string GetCheck(Control c)
        {
            // The cast throws if the control at that position is not a MyCheckBox; a checked box
            // prints as "+" and an unchecked one as a space.
            MyCheckBox chk=(MyCheckBox) c;
            
             if(chk.Checked) return "+";
             else return " ";
        }
        /// <summary>
        /// Event which occurs when drawing each page of printed document
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Arguments associated with PrintPage event</param>
        private void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            float linesPerPage = 0f;
            
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;

            float yHeight = printFont.GetHeight(e.Graphics);
            // The line budget is the margin height divided by one printFont line, and count is
            // compared against this float.
            linesPerPage = e.MarginBounds.Height / yHeight;
            count = 0;

            PrintFunctions.PrintPageNum(PageNum, e);
            // The connection is opened before PrintHeader because the header translations use it;
            // it is closed after the rows are printed.
            LanguageDBConn = Language.OpenLanguageDB();

            if (PageNum == 1)
            {
                // The title and timestamp appear only on page 1, and the extra count increment
                // after them leaves a blank line.
                PrintFunctions.PrintLine("Functions", boldFont, count++, e);
                
                PrintFunctions.PrintLine(System.DateTime.Now.ToString(), printFont, count++, e);
                count++;
            }

            PrintHeader(e);
            count++;
            string line;
            while (count < linesPerPage && FuncCount < pnlFunc.Controls.Count)
            {
            
                // Each row control's children are read by position: 0 is the name, 1 the op, 2 the
                // C column, 3 to 5 the check boxes, and then one pair per module.
                line = FixString(pnlFunc.Controls[FuncCount].Controls[0].Text, 21);
                line += FixString(pnlFunc.Controls[FuncCount].Controls[1].Text, 3);
                line += FixString(pnlFunc.Controls[FuncCount].Controls[2].Text, 3);
                line += "  ";
                line += FixString(GetCheck(pnlFunc.Controls[FuncCount].Controls[3]),1);
                line += "    ";
                line += FixString(GetCheck(pnlFunc.Controls[FuncCount].Controls[4]),1);
                line += "   ";
                line += FixString(GetCheck(pnlFunc.Controls[FuncCount].Controls[5]), 1);
                line += "  ";
                for (int c = 0; c < Config.hconfig.NumOfModules; c++)
                {
                    // Module c uses children 6+2c and 7+2c, so module 2 (c = 1) reads children 8
                    // and 9; empty values print as dashes.
                    line += FixString(pnlFunc.Controls[FuncCount].Controls[(c * 2) + 6].Text, 3, true);
                    line += " ";
                    line += FixString(pnlFunc.Controls[FuncCount].Controls[(c * 2) + 7].Text, 2, true);
                    line += " ";
                }
                    PrintFunctions.PrintLine(line, printFont, count++, e);

                    
                FuncCount++;
            }
            PageNum++;
            LanguageDBConn.Close();
            // Reaching the line budget means rows may remain, so another page is requested;
            // otherwise the counters are reset for the next render.
            if (count >= linesPerPage) e.HasMorePages = true;
            else
            {
                e.HasMorePages = false;
                PageNum = 1;
                FuncCount = 0;
               }
        }
        /// <summary>
        /// Display print preview form with Outputs
        /// </summary>
        public void ShowIt()
        {
            // In Mildata mode the preview opens without blocking the caller; otherwise it opens as
            // a modal dialog.
            if (Config.MildataMode) pPreview.Show();
            else pPreview.ShowDialog();
        }
    }
}

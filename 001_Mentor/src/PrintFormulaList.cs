/*
 * Prints a one-line summary for each formula numbered below 1000: dry, extract and destination
 * codes, the single-cake flag, load-end counts and class name. As in the other reports,
 * pDoc_PrintPage is the PrintDocument callback behind frmPrintPreview. Headings are drawn on every
 * page, the joined query is opened on the first page only, and the shared reader is drained across
 * pages. When the reader ends it is closed and PageNum resets to 1. Column headings are either
 * fixed English text or translated labels cut into short pieces by PrintFunctions.SplitString.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;

namespace Mentor
{
    public class PrintFormulaList
    {
        internal frmPrintPreview pPreview;
        private PrintDocument pDoc;
        private OleDbCommand cmd = new OleDbCommand();
        private OleDbDataReader rdr;
        private clsMilanexDB MilanexDB = new clsMilanexDB();
        private int PageNum;

        public PrintFormulaList()
        {
            pDoc = new PrintDocument();
            InitializePrintPreview();
        }

        private void InitializePrintPreview()
        {
            pDoc.PrintPage += new PrintPageEventHandler(pDoc_PrintPage);
            pPreview = new frmPrintPreview(pDoc);
            PageNum = 1;
        }

        private void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            float prn_height = 0;
            Int32 LineNum = 0;
            float left = (float)e.MarginBounds.Left;
            float top = (float)e.MarginBounds.Top;
            string FormName, FormClass, YorN;
            Font prnFont = new Font("Courier New", 10, FontStyle.Regular);
            Font boldFont = new Font("Courier New", 10, FontStyle.Bold);

            // counts the lines that will
            // fit on this page
            float prn_height_font = prnFont.GetHeight(e.Graphics);
            prn_height = e.MarginBounds.Height / prn_height_font;

            // Localized Strings
            string sYes = PrintFunctions.SplitString(Language.TranslateString(null, "Yes"), 3, true, 3);
            string sNo = PrintFunctions.SplitString(Language.TranslateString(null, "No"), 3, true, 3);

            if (sYes.Length < 3)
                sYes = sYes.PadRight(3);
            if (sNo.Length < 3)
                sNo = sNo.PadRight(3);

            LineNum = 0;

            // Print Footer
            PrintFunctions.PrintPageNum(PageNum, e);

            // Print Header
            if (PageNum == 1)
            {
                PrintFunctions.PrintLine(Language.TranslateString(null, "Formulas"), boldFont, LineNum++, e);
                PrintFunctions.PrintLine(DateTime.Now.ToString(), prnFont, LineNum++, e);
                LineNum++;
            }

            // Print Column Headers
            if (Config.Constants[(int)Config.ConstantValues.Language] == 0)
            {
                // When Config.Constants[ConstantValues.Language] is zero, fixed English headings are used. Otherwise
                // translated headings are split over two rows at the same columns as the data.
                PrintFunctions.PrintLine("Formula                            Dry   Ext        Single Cou  Formula", boldFont, LineNum++, e);
                PrintFunctions.PrintLine("                                   code  Code  Dest  Cake  nts  Class", boldFont, LineNum++, e);
            }
            else
            {
                PrintFunctions.PrintLine(Language.GetCakeDataText(Language.LoadData.Formula), boldFont, LineNum, 0, e);
                // Two-row headings come from SplitString. With split 3, Drycode gives Dry on this
                // row and code on the next, with the remainder capped at MaxLength 4.
                PrintFunctions.PrintLine(PrintFunctions.SplitString(Language.GetCakeDataText(Language.LoadData.Drycode), 3, true, 3), boldFont, LineNum, 22, e);
                PrintFunctions.PrintLine(PrintFunctions.SplitString(Language.GetCakeDataText(Language.LoadData.Drycode), 3, false, 4), boldFont, LineNum + 1, 22, e);
                PrintFunctions.PrintLine(PrintFunctions.SplitString(Language.GetCakeDataText(Language.LoadData.ExtractCode), 3, true, 3), boldFont, LineNum, 26, e);
                PrintFunctions.PrintLine(PrintFunctions.SplitString(Language.GetCakeDataText(Language.LoadData.ExtractCode), 3, false, 4), boldFont, LineNum + 1, 26, e);
                PrintFunctions.PrintLine(PrintFunctions.SplitString(Language.GetCakeDataText(Language.LoadData.Destination), 4, true, 4), boldFont, LineNum, 30, e);
                // Single Cake split at 6 prints Single here and the remainder, starting with its
                // space, on the second row.
                PrintFunctions.PrintLine(PrintFunctions.SplitString(Language.GetCakeDataText(Language.LoadData.SingleCake), 6, true, 6), boldFont, LineNum, 33, e);
                PrintFunctions.PrintLine(PrintFunctions.SplitString(Language.GetCakeDataText(Language.LoadData.SingleCake), 6, false, 6), boldFont, LineNum + 1, 33, e);
                // Only the first three characters of the translated Counts label are printed.
                PrintFunctions.PrintLine(PrintFunctions.SplitString(Language.TranslateString(null, "Counts"), 3, true, 3), boldFont, LineNum, 39, e);
                PrintFunctions.PrintLine(Language.TranslateString(null, "Formula Class"), boldFont, LineNum, 43, e);
                // Both branches take two heading rows, and the extra increment below leaves a
                // blank line before the data.
                LineNum += 2;
            }
            LineNum++;

            // DATA
            if (PageNum == 1)
            {
                MilanexDB.OpenDB();
                // The inner join lists only formulas whose Compatibility Grade matches a class
                // number in FormulaClasses. Field 8 of each row is that class name.
                rdr = MilanexDB.OpenQuery(cmd, "SELECT DISTINCTROW Formulas.[Formula Number], Formulas.[Formula Name], Formulas.[Reversals Load End], Formulas.Drycode, Formulas.[Extract Code], Formulas.[Destination Code], Formulas.[Single Cake], Formulas.[Compatibility Grade], FormulaClasses.[Class Name]" +
                        "FROM FormulaClasses INNER JOIN Formulas ON FormulaClasses.[Class Number] = Formulas.[Compatibility Grade] WHERE Formulas.[Formula Number] < 1000 ORDER BY Formulas.[Formula Number];");
            }

            while ((LineNum < prn_height) && (rdr.Read()))
            {
                try
                {
                    FormName = rdr.GetString(1);
                }
                catch
                {
                    FormName = " ";
                }

                // The name and class are cut to 30 and 17 characters to fit between the fixed
                // columns.
                if (FormName.Length > 30)
                    FormName = FormName.Substring(0, 30);

                try
                {
                    FormClass = rdr.GetString(8);
                }
                catch
                {
                    FormClass = " ";
                }

                if (FormClass.Length > 17)
                    FormClass = FormClass.Substring(0, 17);

                try
                {
                    // A missing or unreadable single-cake value prints as No.
                    if (rdr.GetBoolean(6))
                        YorN = sYes;
                    else
                        YorN = sNo;
                }
                catch
                {
                    YorN = sNo;
                }

                // Print the line
                PrintFunctions.PrintLine(MilanexDB.GetInt(rdr, 0).ToString("D3") + " " + FormName, prnFont, (float)LineNum, 0, e);
                PrintFunctions.PrintLine(MilanexDB.GetInt(rdr, 3).ToString("D2"), prnFont, (float)LineNum, 23, e);
                PrintFunctions.PrintLine(MilanexDB.GetInt(rdr, 4).ToString("D2"), prnFont, (float)LineNum, 27, e);
                PrintFunctions.PrintLine(MilanexDB.GetInt(rdr, 5).ToString("D3"), prnFont, (float)LineNum, 31, e);
                PrintFunctions.PrintLine(YorN, prnFont, (float)LineNum, 35, e);
                PrintFunctions.PrintLine(MilanexDB.GetInt(rdr, 2).ToString("D2"), prnFont, (float)LineNum, 39, e);
                PrintFunctions.PrintLine(FormClass, prnFont, (float)LineNum, 42, e);

                LineNum++;
            }

            PageNum++;
            if (LineNum >= prn_height)
                e.HasMorePages = true;
            else
            {
                e.HasMorePages = false;
                rdr.Close();
                MilanexDB.CloseDB();
                PageNum = 1;
            }
        }

        public void ShowIt()
        {
            // In MildataMode the preview opens modelessly and ShowIt returns at once. Otherwise
            // ShowIt blocks until the preview is closed.
            if (Config.MildataMode)
                pPreview.Show();
            else
                pPreview.ShowDialog();
        }
    }
}

/*
 * Prints a chemical usage report from the ChemicalTimers table: one row per chemical and module
 * with its units, plus a subtotal line after each chemical's rows. pDoc_PrintPage is the
 * PrintDocument callback that ShowIt displays through frmPrintPreview. It opens the query on page
 * 1 and keeps reading the same reader on later pages. ChemGroup and TotalUnits hold the running
 * group between calls. The final chemical's total prints only once the reader is exhausted, and
 * then the reader and database are closed and PageNum returns to 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;

namespace Mentor
{
    public class PrintChemData
    {
        internal frmPrintPreview pPreview;
        private PrintDocument pDoc;
        private OleDbCommand cmd = new OleDbCommand();
        private OleDbDataReader rdr;
        private clsMilanexDB MilanexDB = new clsMilanexDB();
        private int PageNum;
        /// <summary>
        /// Name of the chemical whose units are being summed. It is empty before the first row of a
        /// run.
        /// </summary>
        private string ChemGroup = "";
        private Int32 TotalUnits = 0;

        public PrintChemData()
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
            string ChemName;
            Font prnFont = new Font("Courier New", 10, FontStyle.Regular);
            Font boldFont = new Font("Courier New", 10, FontStyle.Bold);
            string ChemPrinted = null;

            // counts the lines that will
            // fit on this page
            float prn_height_font = prnFont.GetHeight(e.Graphics);
            prn_height = e.MarginBounds.Height / prn_height_font;

            LineNum = 0;

            // Print Footer
            PrintFunctions.PrintPageNum(PageNum, e);

            // The translation database is opened on every page just for the headings, and closed
            // before the data rows are drawn.
            OleDbConnection langDb = Language.OpenLanguageDB();

            // Print Header
            if (PageNum == 1)
            {
                PrintFunctions.PrintLine(Language.TranslateString(langDb, "Chemical Usage"), boldFont, LineNum++, e);
                PrintFunctions.PrintLine(DateTime.Now.ToString(), prnFont, LineNum++, e);
                LineNum++;
            }

            // Print Column Headers
            PrintFunctions.PrintLine(Language.TranslateString(langDb, "Chemical"), boldFont, LineNum, 0, e);
            PrintFunctions.PrintLine(Language.TranslateString(langDb, "Module"), boldFont, LineNum, 23, e);
            PrintFunctions.PrintLine(Language.TranslateString(langDb, "Amount"), boldFont, LineNum, 29, e);
            PrintFunctions.PrintLine(Language.TranslateString(langDb, "Total"), boldFont, LineNum, 36, e);
            if (langDb != null)
                langDb.Close();

            LineNum += 2;

            // DATA
            if (PageNum == 1)
            {
                MilanexDB.OpenDB();
                // Ordering by name keeps each chemical's rows together, which the subtotal logic
                // depends on.
                rdr = MilanexDB.OpenQuery(cmd, "SELECT [Chemical Name], [Module Number], [Total Units] FROM ChemicalTimers ORDER BY [Chemical Name];");
                ChemGroup = "";
                TotalUnits = 0;
            }

            // ChemGroup and TotalUnits start empty and at zero on the first page and carry over
            // across page breaks.

            while ((LineNum < prn_height) && (rdr.Read()))
            {
                try
                {
                    ChemName = rdr.GetString(0);
                }
                catch
                {
                    ChemName = " ";
                }

                // On a name change, the previous chemical's total is printed before the new
                // chemical's first row. An empty ChemGroup means no chemical has been seen yet in
                // this report.
                if (ChemGroup != ChemName)
                {
                    if (ChemGroup != "")
                        PrintFunctions.PrintLine(" ".PadRight(55) + TotalUnits.ToString("N0"), prnFont, LineNum++, e);
                    ChemGroup = ChemName;
                    TotalUnits = 0;
                }

                // Grouping above compares the full name, so this cut or pad to 30 characters
                // affects only layout. With the eight spaces that follow, the module number starts
                // after 38 characters.
                if (ChemName.Length > 30)
                    ChemName = ChemName.Substring(0, 30);
                else if (ChemName.Length < 30)
                    ChemName = ChemName.PadRight(30);

                ChemPrinted = ChemName + "        " +
                    MilanexDB.GetInt(rdr, 1).ToString() + "     " +
                    MilanexDB.GetInt(rdr, 2).ToString("N0");

                PrintFunctions.PrintLine(ChemPrinted, prnFont, LineNum++, e);

                // Units are added after the row is printed, so the total covers every row of that
                // chemical on every page.
                TotalUnits = TotalUnits + MilanexDB.GetInt(rdr, 2);
            }

            PageNum++;
            // The closing subtotal prints only in the else branch, that is, when Read returned
            // false while the page still had room.
            if (LineNum >= prn_height)
                e.HasMorePages = true;
            else
            {
                e.HasMorePages = false;
                if (ChemGroup != "")
                    PrintFunctions.PrintLine(" ".PadRight(55) + TotalUnits.ToString("N0"), prnFont, LineNum++, e);
                rdr.Close();
                MilanexDB.CloseDB();
                PageNum = 1;
            }
        }

        public void ShowIt()
        {
            pPreview.ShowDialog();
        }
    }
}

/*
 * Builds a print preview of transfer counts per formula, either summed over all customers or
 * listed for one customer, and renders it one page at a time. The constructor attaches
 * pDoc_PrintPage to the PrintDocument and hands the document to frmPrintPreview. ShowIt opens that
 * preview modally, which runs the page callbacks. The query runs on the first page only, and later
 * pages keep reading the same open reader. When the reader runs dry, the reader and database are
 * closed and PageNum goes back to 1, so the document can be rendered again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;

namespace Mentor
{
    public class PrintAccountingData
    {
        internal frmPrintPreview pPreview;
        private PrintDocument pDoc;
        private OleDbCommand cmd = new OleDbCommand();
        private OleDbDataReader rdr;
        private clsMilanexDB MilanexDB = new clsMilanexDB();
        private int PageNum;
        /// <summary>
        /// Customer whose rows are printed. A negative value selects the summary that sums
        /// transfers over every customer.
        /// </summary>
        private int CustNum;

        public PrintAccountingData(int customer)
        {
            pDoc = new PrintDocument();
            InitializePrintPreview();
            CustNum = customer;
        }

        private void InitializePrintPreview()
        {
            pDoc.PrintPage += new PrintPageEventHandler(pDoc_PrintPage);
            pPreview = new frmPrintPreview(pDoc);
            PageNum = 1;
        }

        /// <summary>
        /// Runs once per page. It sets HasMorePages while rows may remain, so PageNum and rdr carry
        /// the position from one call to the next.
        /// </summary>
        private void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            float prn_height = 0;
            Int32 LineNum = 0;
            Int32 NumTrans;
            float left = (float)e.MarginBounds.Left;
            float top = (float)e.MarginBounds.Top;
            string FormName;
            string Header = null;
            Font prnFont = new Font("Courier New", 10, FontStyle.Regular);
            Font boldFont = new Font("Courier New", 10, FontStyle.Bold);

            // counts the lines that will
            // fit on this page
            float prn_height_font = prnFont.GetHeight(e.Graphics);
            // Number of 10-point lines that fit inside the margins, possibly fractional. Rows
            // print only while LineNum is below it.
            prn_height = e.MarginBounds.Height / prn_height_font;

            LineNum = 0;

            // Print Footer
            PrintFunctions.PrintPageNum(PageNum, e);

            // Print Header
            if (PageNum == 1)
            {
                if (CustNum == -1)
                    Header = Language.TranslateString(null, "All Customers");
                else
                    Header = Language.TranslateString(null, "Customer") + " " + CustNum.ToString() + " " + CakeData.GetCustomerName((UInt16)CustNum);
                PrintFunctions.PrintLine(Language.TranslateString(null, "Accounting Data") + " - " + Header, boldFont, LineNum++, e);
                PrintFunctions.PrintLine(DateTime.Now.ToString(), prnFont, LineNum++, e);
                LineNum++;
            }

            // Print Column Headers
            PrintFunctions.PrintLine(Language.GetCakeDataText(Language.LoadData.Formula), boldFont, LineNum, 0, e);
            PrintFunctions.PrintLine(Language.TranslateString(null, "Transfers"), boldFont, LineNum, 26, e);
            LineNum += 2;

            // DATA
            if (PageNum == 1)
            {
                MilanexDB.OpenDB();

                // Any negative customer number sums the transfers per formula across the whole
                // table. Otherwise only the given customer's rows are listed, ordered by formula.
                if (CustNum < 0)
                    rdr = MilanexDB.OpenQuery(cmd, "SELECT DISTINCTROW [Formula Number], [Formula Name], Sum([Number of Transfers]) AS [SumOfNumber of Transfers] FROM Accounting GROUP BY [Formula Number], [Formula Name] " +
                        "ORDER BY [Formula Number];");
                else
                    rdr = MilanexDB.OpenQuery(cmd, "SELECT DISTINCTROW [Formula Number], [Formula Name], [Number of Transfers], [Customer Number], [Customer Name] FROM Accounting " + 
                    "WHERE ([Customer Number]=" + CustNum.ToString() + ") ORDER BY [Formula Number];");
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

                if (FormName.Length > 35)
                    FormName = FormName.Substring(0, 35);

                if (CustNum < 0)
                {
                    try
                    {
                        // The summed column is read as a double and truncated to an int. A value
                        // that cannot be read prints as 0.
                        NumTrans = (int)rdr.GetDouble(2);
                    }
                    catch
                    {
                        NumTrans = 0;
                    }
                }
                else
                    NumTrans        = MilanexDB.GetInt(rdr, 2);
                // Print the line
                Header = MilanexDB.GetInt(rdr, 0).ToString("D3") + " " + FormName;
                PrintFunctions.PrintLine(Header, prnFont, (float)LineNum, 0, e);
                PrintFunctions.PrintLine(NumTrans.ToString("N0"), prnFont, (float)LineNum, 26, e);
                LineNum++;
            }

            PageNum++;
            // A full page means rows may remain, so another page is requested. Otherwise Read
            // returned false, and the reader, the database and PageNum are reset for the next run.
            if (LineNum >= prn_height)
                e.HasMorePages = true;
            else
            {
                e.HasMorePages = false;
                rdr.Close();
                PageNum = 1;
                MilanexDB.CloseDB();
            }
        }

        public void ShowIt()
        {
            pPreview.ShowDialog();
        }
    }
}

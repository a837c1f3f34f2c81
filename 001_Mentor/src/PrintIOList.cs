/*
 * Prints the output list and then the input list as one document, reading rows from the database
 * and taking board and location values from MTALoc. The page event prints a translated title on
 * the first page of each list, a column header on every page, and then rows from a data reader
 * until the page is full. The reader stays open across page events: it is opened on page 1 of each
 * list and closed when that list runs out. After that, PrintingOutputs switches to inputs and
 * PageNum restarts at 1. When the document ends, the flags reset and the database is closed, so a
 * second render repeats the whole sequence.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;

namespace Mentor
{
    public class PrintIOList
    {

        internal Mentor.frmPrintPreview pPreview;        // Print preview control
        private System.Drawing.Printing.PrintDocument pDoc;     // The PrintDocument class provides a way to handle printing in your application
        private OleDbCommand cmd = new OleDbCommand();
        private clsMilanexDB MilanexDB = new clsMilanexDB();
        // To read data from DB, it must be opened first!
        private OleDbDataReader rdr;
        private int PageNum;
        private bool PrintingOutputs;          //Flag to determine if outputs or inputs are being printed
        
        public PrintIOList()
        {
            pDoc = new PrintDocument();
            InitializePrintPreview();
        }
        /// <summary>
        /// Sets up frmPrintPreview with preview of list
        /// </summary>
        private void InitializePrintPreview()
        {
            pDoc.PrintPage += pDoc_PrintPage;
            pPreview = new Mentor.frmPrintPreview(pDoc);

            PageNum = 1;
            // Every render begins with the output list.
            PrintingOutputs = true;
        }
        /// <summary>
        /// Event which occurs when drawing each page of printed document
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Arguments associated with PrintPage event</param>
        private void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            float linesPerPage = 0f;
            int count = 0;
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            String line = null;
            int OutputNum;
            String Name;

            Font printFont = new Font("Courier New", 10, FontStyle.Regular);
            Font boldFont = new Font("Courier New", 10, FontStyle.Bold);
            float yHeight = printFont.GetHeight(e.Graphics);
            linesPerPage = e.MarginBounds.Height / yHeight;
            count = 0;

            PrintFunctions.PrintPageNum(PageNum, e);
            // This connection is used only for the title and header, and it is closed before any
            // rows are read.
            OleDbConnection L1DBConn = Language.OpenLanguageDB();

            if (PageNum == 1)
            {
                // The page-1 title names whichever list is being printed, so the input list gets
                // its own title when PageNum restarts at 1.
                if (PrintingOutputs) { PrintFunctions.PrintLine(Language.TranslateString(L1DBConn, "Outputs"), boldFont, count++, e); }
                else PrintFunctions.PrintLine(Language.TranslateString(L1DBConn, "Inputs"), boldFont, count++, e);

                PrintFunctions.PrintLine(System.DateTime.Now.ToString(), printFont, count++, e);
                count++;
            }
            if (PrintingOutputs)
            {
                // The header labels are placed with the column overload of PrintLine at columns 0,
                // 3, 21, 26 and 31; these calls do not advance count, so all labels share one
                // line.
                PrintFunctions.PrintLine(" #", boldFont, count, 0, e);
                PrintFunctions.PrintLine(Language.TranslateString(L1DBConn, "Name"), boldFont, count, 3, e);
                PrintFunctions.PrintLine(Language.TranslateString(L1DBConn, "Module"), boldFont, count, 21, e);
                PrintFunctions.PrintLine(Language.TranslateString(L1DBConn, "Board"), boldFont, count, 26, e);
                PrintFunctions.PrintLine("Common     NO", boldFont, count, 31, e);
            }
            else
            {
                PrintFunctions.PrintLine(" #", boldFont, count, 0, e);
                PrintFunctions.PrintLine(Language.TranslateString(L1DBConn, "Name"), boldFont, count, 3, e);
                PrintFunctions.PrintLine(Language.TranslateString(L1DBConn, "Module"), boldFont, count, 21, e);
                PrintFunctions.PrintLine(Language.TranslateString(L1DBConn, "Board"), boldFont, count, 26, e);
                PrintFunctions.PrintLine(Language.TranslateString(L1DBConn, "Location"), boldFont, count, 31, e);
            }

            if (L1DBConn != null) L1DBConn.Close();
            // Moves past the header line and leaves one blank line before the rows.
            count += 2;

            // The query runs only on page 1 of each list; later pages keep reading from the same
            // reader where the previous page stopped.
            if (PageNum == 1)
            {
                MilanexDB.OpenDB();
                // Outputs with op code 200 are left out, and both lists are ordered by their
                // number.
                if (PrintingOutputs)
                    rdr = MilanexDB.OpenQuery(cmd, "SELECT [Cbit Number], [Cbit Name], [Module Number] FROM CbitTable WHERE ([Op Code] <> 200) ORDER BY [Cbit Number];");
                else
                    rdr = MilanexDB.OpenQuery(cmd, "SELECT [Number], [Input Name], [Module Number] FROM InputTable ORDER BY [Number];");
            }
            while (count < linesPerPage && rdr.Read())
            {
                try
                {
                    // If GetString cannot return the column as a string, for example when it holds
                    // a database null, the name falls back to a single space.
                    Name = rdr.GetString(1);
                }
                catch
                {
                    Name = " ";
                }
                // Names are cut to 30 characters.
                if (Name.Length > 30) Name = Name.Substring(0, 30);

                OutputNum = MilanexDB.GetInt(rdr, 0);
                if (PrintingOutputs)
                {
                    // Numbers are zero-padded to three digits, so output 7 prints as "007"; module
                    // numbers use two digits, so module 3 prints as "03".
                    PrintFunctions.PrintLine(OutputNum.ToString("D3") + " " + Name, printFont, count, 0, e); 

                    line = MilanexDB.GetInt(rdr, 2).ToString("D2") + "     "
                        + MTALoc.OutputBoardNum(OutputNum, 0) + "   "
                        + MTALoc.OutputCommon(OutputNum) + "   " + MTALoc.OutputNO(OutputNum);
                    // The rest of the row starts at column 23 on the same line, so the number and
                    // name share the line with module, board and location.
                    PrintFunctions.PrintLine(line, printFont, count, 23, e);
                }
                else
                {
                    PrintFunctions.PrintLine(OutputNum.ToString("D3") + " " + Name, printFont, count, 0, e);

                    line = MilanexDB.GetInt(rdr, 2).ToString("D2") + "     "
                        + MTALoc.InputBoard(OutputNum) + "   " + MTALoc.InputLoc(OutputNum);

                    PrintFunctions.PrintLine(line, printFont, count, 23, e);
                }
                count++;
            }
            PageNum++;

            // A full page means rows may remain, so the same list continues on the next page from
            // the open reader.
            if (count >= linesPerPage) e.HasMorePages = true;
            else
            {
                //after the Outputs are done, do the inputs
                if (PrintingOutputs && !Config.G1CBW)
                {
                    // When outputs finish and G1CBW is false, the reader is closed and one more
                    // page is requested. Because PageNum is back to 1, that page prints the Inputs
                    // title and opens the input query. When G1CBW is true, only outputs are
                    // printed.
                    PrintingOutputs = false;
                    PageNum = 1;
                    rdr.Close();
                    e.HasMorePages = true;
                }
                else
                {
                    // Reaching the end of the last list resets PrintingOutputs and PageNum and
                    // closes the database, so the next render starts again with outputs.
                    e.HasMorePages = false;

                    rdr.Close();

                    PageNum = 1;
                    PrintingOutputs = true;
                    MilanexDB.CloseDB();
                }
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

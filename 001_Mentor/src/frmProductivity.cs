using System;
using System.Drawing;
using System.Windows.Forms;

using System.Data.OleDb;


namespace Mentor
{
    /// <summary>Productivity information form.</summary>
    public partial class frmProductivity : Form
    {
        private const int PromptLength = 50;
      
        System.Drawing.Printing.PrintDocument pDoc;   // Printing object

        OleDbConnection conn;

        /// <summary>Constructor. Initializes GUI, positions form.</summary>
        public frmProductivity()
        {
            InitializeComponent();                  
    
            
        }

        /// <summary>Loading the productivity data form. Set security, and print preview data.</summary>
        /// <param name="sender">The object sending this event.</param> 
        /// <param name="e">  The arguments of this message.</param>
        private void frmProductivity_Load(object sender, EventArgs e)
        {
            // Without the ClearProd right, both reset buttons are disabled. Done and Print stay
            // available.
            if (!Security.Rights.ClearProd) // Check for security
            {
                cmdResetProd.Enabled = false;
                cmdResetLife.Enabled = false;  
            }
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            Language.TranslateButton(cmdPrint, Language.CommandButtons.Print);

            // One PrintDocument serves both the preview and the Print button, so both show the
            // same page. The handler runs on every render and reads the figures live at that
            // moment.
            pDoc = new System.Drawing.Printing.PrintDocument();
            pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDoc_PrintPage);
            prntPreview.Document = pDoc;
            // 1.25 shows the page at 125% of its size.
            prntPreview.Zoom = 1.25;
        }

        /// <summary> Produces a number string that will be used in reporting
        /// Converts any nonsense numbers to "N/A".</summary>
        /// <param name="num">Number to convert to string.</param>
        /// <returns>string</returns> 
        private string NumberLine(int num)
        {
            string ret;

            // Negative values are the "none yet" markers set by the caller and print as "N/A". For
            // example, 12345 gives "12,345".
            if (num < 0) ret = "N/A";
            else ret = num.ToString("N0");  // Number with commas every 3 spaces


            return (ret);
        }

        /// <summary> Produces a number string that will be used in reporting
        /// Converts any nonsense numbers to "N/A".</summary>
        /// <param name="num">Number to convert to string.</param>
        /// <returns>string</returns> 
        private string NumberLine(double num)
        {
            string ret;

            if (num < 0) ret = "N/A";
            else ret = num.ToString("N1");  // Number with commas every 3 spaces


            return (ret);
        }

        /// <summary> Produces a time string that will be used in reporting.</summary>
        /// <param name="num">Amount of time in seconds to convert to the time string.</param>
        /// <returns>string</returns> 
        private string TimeLine(int num)
        {
            // The seconds count is passed to ProdData.TimeFromSecs as unsigned.
            return (ProdData.TimeFromSecs((UInt32)num));
        }

        /// <summary> Here is where the data gets printed in preview mode.</summary>
        /// <param name="sender">The object sending this event.</param>
        /// <param name="e">The arguments of this message.</param>
        void pDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
			// tbt holds whole seconds, or -1 when there are no transfers yet.
			int			 nextLine = 0,tbt;
			int			 runTime,holdTime;
			double		 trans;
			float		 xpos;
            float linesPerPage = 0;
			float		 yPos=e.MarginBounds.Top;
            System.Drawing.Font printFont =
                new System.Drawing.Font("Courier New", 10, System.Drawing.FontStyle.Regular);
            System.Drawing.Font titleFont =
                new System.Drawing.Font("Courier New", 10, System.Drawing.FontStyle.Bold);

            float lineHeight = printFont.GetHeight(e.Graphics);
            linesPerPage = e.MarginBounds.Height / lineHeight;
            // The language database is opened on each page render to translate the labels. It is
            // closed at the end of this handler.
            conn = Language.OpenLanguageDB();


            nextLine = 0;
            xpos = e.MarginBounds.Left;
            PrintFunctions.PrintLine(Language.TranslateString(conn, "Productivity Data"), titleFont, nextLine, e);
            nextLine++;
            PrintFunctions.PrintLine(System.DateTime.Now.ToString(), printFont, nextLine, e);

            nextLine += 2;

            // Each row is a label at column 0 and a value at column 30. nextLine advances only on
            // the value call, so both land on the same line.
            PrintFunctions.PrintLine(Language.TranslateString(conn, "Number of Transfers"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(NumberLine((int)ProdData.Transfers), printFont, nextLine++, 30, e);
            // RunTime is in seconds, so transfers per hour = Transfers * 3600 / RunTime. For
            // example, 120 transfers over 7200 s gives 60.0. Zero RunTime gives -1, which prints
            // as N/A.
            if (ProdData.RunTime == 0) trans = -1;		// none yet ... 
            else trans = ProdData.Transfers * 3600.0 / ProdData.RunTime;
            PrintFunctions.PrintLine(Language.TranslateString(conn, "Transfers / Hour"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(NumberLine(trans), printFont, nextLine++, 30, e);

            // This is integer division, so the fraction is truncated. For example, 7250 / 120
            // gives 60 s. A zero transfer count is guarded with -1.
            if (ProdData.Transfers == 0) tbt = -1;  // none yet!
            else tbt = (Int32)ProdData.RunTbt / (int)ProdData.Transfers;
            PrintFunctions.PrintLine(Language.TranslateString(conn, "Average Time Between Transfers"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(tbt < 0 ? "N/A" : TimeLine(tbt), printFont, nextLine++, 30, e);
            
            PrintFunctions.PrintLine(Language.TranslateString(conn, "Last Time Between Transfers"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(TimeLine(ProdData.LastTbt), printFont, nextLine++, 30, e);

            PrintFunctions.PrintLine(Language.TranslateString(conn, "Run Time Since Last Transfer"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(TimeLine(CBWData.data.RunTimer), printFont, nextLine++, 30, e);

            PrintFunctions.PrintLine(Language.TranslateString(conn, "Hold Time Since Last Transfer"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(TimeLine(CBWData.data.HoldTimer), printFont, nextLine++, 30, e);

            PrintFunctions.PrintLine(Language.TranslateString(conn, "Weight Transfered"), printFont, nextLine, 0, e);
            double tmpLbs = (double)(ProdData.TotalWeight / 10);
            PrintFunctions.PrintLine(NumberLine(tmpLbs), printFont, nextLine++, 30, e);

            // The water row appears only when PulseFlow is nonzero. Later rows then move up one
            // line.
            if (Config.PulseFlow != 0)
            {
                PrintFunctions.PrintLine(Language.TranslateString(conn, "Water Usage"), printFont, nextLine, 0, e);
                PrintFunctions.PrintLine(NumberLine(ProdData.WaterUsage), printFont, nextLine++, 30, e);
            }
            // The live run and hold timers since the last transfer are added to the stored totals,
            // so utilization covers the cycle in progress.
            runTime = CBWData.data.RunTimer + (int)ProdData.RunTime;
            holdTime = CBWData.data.HoldTimer + (int)ProdData.HoldTime;
            PrintFunctions.PrintLine(Language.TranslateString(conn, "System Utilization"), printFont, nextLine, 0, e);
            // A zero run time prints 99.9% instead of dividing by zero. Otherwise run 3600 s and
            // hold 360 s give 100 * 3239 / 3600 = "90.0%". A negative result prints "N/A%".
            if (runTime == 0) PrintFunctions.PrintLine(NumberLine(99.9) + "%", printFont, nextLine++, 30, e);
            else PrintFunctions.PrintLine(NumberLine(100 * ((runTime - holdTime - 1.0) / runTime)) + "%", printFont, nextLine++, 30, e);

            nextLine++;
           
            PrintFunctions.PrintLine(Language.TranslateString(conn, "Hold Time"), printFont, nextLine, 0, e);
            // Like utilization, this includes the live timer since the last transfer.
            PrintFunctions.PrintLine(TimeLine((int)ProdData.HoldTime + CBWData.data.HoldTimer), printFont, nextLine++, 30, e);
 
            PrintFunctions.PrintLine(Language.TranslateString(conn, "Run Time"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(TimeLine((int)ProdData.RunTime + CBWData.data.RunTimer), printFont, nextLine++, 30, e);

            PrintFunctions.PrintLine(Language.TranslateString(conn, "Fill Reuse Tank Counter"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(NumberLine((int)ProdData.FillFlushCounts), printFont, nextLine++, 30, e);


            PrintFunctions.PrintLine(Language.TranslateString(conn, "Fill Reuse Tank Timer"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(TimeLine((int)ProdData.FillFlushTime), printFont, nextLine++, 30, e);

            PrintFunctions.PrintLine(Language.TranslateString(conn, "Steam Usage Timer"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(TimeLine((int)ProdData.SteamTime), printFont, nextLine++, 30, e);

            nextLine++;

            // These lifetime counters are cleared only by the Reset Lifetime Data button, not by
            // the production reset.
            PrintFunctions.PrintLine(Language.TranslateString(conn, "Lifetime Productivity"), titleFont, nextLine++, e);
            PrintFunctions.PrintLine(Language.TranslateString(conn, "Cumulative Transfers"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(NumberLine((int)ProdData.CumulativeTransfers), printFont, nextLine++, 30, e);


            // added cumulative hold time and run time
            PrintFunctions.PrintLine(Language.TranslateString(conn, "Cumulative Hold Time"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(TimeLine((int)(ProdData.CumulativeHoldTime)), printFont, nextLine++, 30, e);

            PrintFunctions.PrintLine(Language.TranslateString(conn, "Cumulative Run Time"), printFont, nextLine, 0, e);
            PrintFunctions.PrintLine(TimeLine((int)(ProdData.CumulativeRunTime)), printFont, nextLine++, 30, e);
           

            // Closes the connection opened at the top of this render.
            conn.Close();
        }

        /// <summary> Function that shows the productivity data in the screen.  
        /// This function is currently not being used!.</summary>
        private void ShowData()
        {
           
        }

        /// <summary>Reset button for the Productivity Data Form. Resets only the productivity data.</summary>
        /// <param name="sender">The object sending this event.</param>
        /// <param name="e">The arguments of this message.</param>
        private void cmdResetProd_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Language.MessageText(Language.MessageNum.AreYouSure),
                      "Productivity",
                      MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The form closes after the reset, and the preview is not redrawn in place.
                ProdData.Reset();

                Close();
            }
        }

        /// <summary>Reset button for the Productivity Data Form. Resets only the lifetime productivity data.</summary>
        /// <param name="sender">The object sending this event.</param>
        /// <param name="e">The arguments of this message.</param>
        private void cmdResetLife_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Language.MessageText(Language.MessageNum.AreYouSure),
                                  "Productivity",
                                  MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ProdData.ResetLifetimeData();

                Close();
            }
        }

        /// <summary>End's the productivity data form.</summary>
        /// <param name="sender">The object sending this event.</param> 
        /// <param name="e">The arguments of this message.</param>
        private void cmdDone_Click(object sender, EventArgs e)
        {
           

            Close();
        }

        /// <summary>Print button for the productivity form.</summary>
        /// <param name="sender">The object sending this event.</param>
        /// <param name="e">The arguments of this message.</param>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // This prints through the same PrintPage handler as the preview, using the document's
            // default printer settings without a dialog.
            // The preview control leaves its own preview controller on the document.
            pDoc.PrintController = new System.Drawing.Printing.StandardPrintController();
            pDoc.Print();
        }

    }
}

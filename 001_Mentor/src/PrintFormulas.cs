/*
 * Prints a landscape sheet for each formula number from StartForm to EndForm: a settings header,
 * then one line per function with its value on every module. One query joins Formulas, Functions
 * and Cbits, giving one row per formula and function, ordered so each formula's rows are
 * contiguous. pDoc_PrintPage walks that reader across page callbacks. When the formula number
 * changes it ends the page, so each later formula starts on a fresh page with its own header.
 * CurrentFormula, ForcePageBreak, LineAfterPageBreak and LineCount carry state between the page
 * callback and the two header helpers, and are reset once the reader is exhausted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;

namespace Mentor
{
    public class PrintFormulas
    {
        /// <summary>
        /// Inclusive bounds for the BETWEEN clause. Numbers of 1000 or more print as templates.
        /// </summary>
        private int StartForm;
        private int EndForm;
        /// <summary>
        /// Formula whose rows are being printed. It is -1 until the first row of a print run.
        /// </summary>
        private int CurrentFormula;
        internal frmPrintPreview pPreview;
        private PrintDocument pDoc;
        private OleDbCommand cmd = new OleDbCommand();
        private OleDbDataReader rdr;
        private clsMilanexDB MilanexDB = new clsMilanexDB();
        private int PageNum;
        /// <summary>
        /// Set when a row of a new formula has been read. The next page prints that formula's
        /// header and then LineAfterPageBreak, the row already formatted.
        /// </summary>
        private bool ForcePageBreak;
        private string LineAfterPageBreak;
        /// <summary>
        /// Line index on the current page, shared by the page callback and both header helpers. It
        /// is reset to 0 at the start of each page.
        /// </summary>
        private int LineCount = 0;

        public PrintFormulas(int Start, int End)
        {
            StartForm = Start;
            EndForm = End;
            pDoc = new PrintDocument();
            InitializePrintPreview();
        }

        private void InitializePrintPreview()
        {
            pDoc.PrintPage += new PrintPageEventHandler(pDoc_PrintPage);
            // Landscape with 50-unit top and bottom margins (hundredths of an inch) leaves width
            // for the module columns.
            pDoc.DefaultPageSettings.Landscape = true;
            pDoc.DefaultPageSettings.Margins.Top = 50;
            pDoc.DefaultPageSettings.Margins.Bottom = 50;
            pPreview = new frmPrintPreview(pDoc);
            PageNum = 1;
            CurrentFormula = -1;
            ForcePageBreak = false;
        }

        private string YesOrNo(int FieldNum)
        {
            // NO carries a trailing space so both answers are three characters wide. Any exception
            // from GetBoolean leaves NO.
            string RetString = "NO ";
            try
            {
                if (rdr.GetBoolean(FieldNum))
                    RetString = "YES";
            }
            catch
            {
            }

            return RetString;
        }

        /// <summary>
        /// Reads every field from the reader's current row, so it must run while the reader still
        /// sits on the first row of CurrentFormula. It uses eight lines: date, blank, title, blank,
        /// three settings lines and a blank.
        /// </summary>
        private void PrintFormulaHeader(Font boldFont, Font regularFont, PrintPageEventArgs e)
        {
            string FormName;
            int b;

            FormName = DateTime.Now.ToString();
            PrintFunctions.PrintLine(FormName, regularFont, LineCount++, e);
            LineCount++;

            // Numbers of 1000 and up are templates counted from zero, so 1003 prints as Template #
            // 3.
            if (CurrentFormula >= 1000)
                FormName = "Template # " + (CurrentFormula - 1000).ToString() + "  ";
            else
                FormName = "Formula # " + CurrentFormula.ToString() + "  ";
            try
            {
                FormName += rdr.GetString(1);
            }
            catch
            {
                FormName += " ";
            }

            FormName += "    Class: ";
            // Field 14, Compatibility Grade, is turned into a class name.
            FormName += MilanexDB.GetClassName(MilanexDB.GetInt(rdr, 14));

            PrintFunctions.PrintLine(FormName, boldFont, LineCount++, e);
            LineCount++;

            FormName = "Load End Counts: " + MilanexDB.GetInt(rdr, 2).ToString("D2") +
                "        Extract Code: " + MilanexDB.GetInt(rdr, 5).ToString("D2") +
                "          Cooldown: " + MilanexDB.GetInt(rdr, 8).ToString("D2") +
                "       Weight: " + MilanexDB.GetDouble(rdr, 10).ToString("000");
            // PF Flow
            if (Config.PulseFlow != 0)
            {
                // One heading per pulse-flow pump, Config.Constants[NumPulseFlow] of them. The query selects
                // three count and amount pairs.
                for (b = 0; b < Config.Constants[(int)ConstList.NumPulseFlow]; b++)
                    FormName = FormName + "      PF Pump " + (b + 1).ToString();
            }
            PrintFunctions.PrintLine(FormName, regularFont, LineCount++, e);

            FormName = "Discharge End Counts: " + MilanexDB.GetInt(rdr, 3).ToString("D2") +
                "   Destination Code: " + MilanexDB.GetInt(rdr, 6).ToString("D2") +
                "      Drycode: " + MilanexDB.GetInt(rdr, 9).ToString("D2") +
                "        Variance: " + MilanexDB.GetDouble(rdr, 11).ToString("00");
            // PF Flow
            if (Config.PulseFlow != 0)
            {
                FormName += "     ";
                // Pump counts and amounts alternate from field 15: pump 0 uses 15 and 16, pump 1
                // uses 17 and 18, pump 2 uses 19 and 20.
                for (b = 0; b < Config.Constants[(int)ConstList.NumPulseFlow]; b++)
                    FormName = FormName + "Counts: " + MilanexDB.GetInt(rdr, (b * 2) + 15).ToString("D2") + "     ";
            }

            PrintFunctions.PrintLine(FormName, regularFont, LineCount++, e);

            FormName = "Change at Module: " + MilanexDB.GetInt(rdr, 4).ToString("D2") +
                            "       Pressure Code: " + MilanexDB.GetInt(rdr, 7).ToString("D2") +
                            "         Single Cake: " + YesOrNo(12) +
						   "   Pass Empty: " + YesOrNo(13);
            // PF Flow
            if (Config.PulseFlow != 0)
            {
                FormName += "  ";
                for (b = 0; b < Config.Constants[(int)ConstList.NumPulseFlow]; b++)
                    FormName = FormName + "Amount: " + MilanexDB.GetDouble(rdr, (b * 2) + 16).ToString("000") + "    ";
            }

            PrintFunctions.PrintLine(FormName, regularFont, LineCount++, e);
            LineCount++;
        }

        private void PrintFunctionHeader(Font boldFont, PrintPageEventArgs e)
        {
            int b;

            string FunctionData = "Function Name         ";
            // Each module heading is seven characters, Mod 1 or Mod10 plus two spaces, matching
            // the seven-character cells of the data rows.
            for (b = 1; b <= Config.hconfig.NumOfModules; b++)
            {
                if (b < 10)
                    FunctionData = FunctionData + "Mod " + b.ToString() + "  ";
                else
                    FunctionData = FunctionData + "Mod" + b.ToString() + "  ";
            }

            /************** FUNCTION NAMES ***************/
            PrintFunctions.PrintLine(FunctionData, boldFont, LineCount++, e);
            LineCount++;
        }

        private void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            float prn_height = 0;
            int i;
            int FormNum;
            double data;
            float left = (float)e.MarginBounds.Left;
            float top = (float)e.MarginBounds.Top;
            string sqlQuery;
            string FuncModString;
            Font prnFont = new Font("Courier New", 8, FontStyle.Regular);
            Font boldFont = new Font("Courier New", 8, FontStyle.Bold);

            // counts the lines that will
            // fit on this page
            float prn_height_font = prnFont.GetHeight(e.Graphics);
            prn_height = e.MarginBounds.Height / prn_height_font;

            LineCount = 0;

            // Print Formula Data
            if (PageNum == 1)
            {
                MilanexDB.OpenDB();
                /********** 1st Line ***********/
                sqlQuery = "SELECT DISTINCTROW Formulas.[Formula Number], " +		// 0, string fields
                                    "Formulas.[Formula Name] ," +					// 1
                                    "Formulas.[Reversals Load End], " +		// 2, int fields
                                    "Formulas.[Reversals Discharge End], " +
                                    "Formulas.[Module Change], " +
                                    "Formulas.[Extract Code], " +
                                    "Formulas.[Destination Code], " +
                                    "Formulas.[Pressure Code], " +
                                    "Formulas.[Cooldown], " +
                                    "Formulas.[Drycode], " +
                                    "Formulas.[Weight] ," +  // 10, floating
                                    "Formulas.[Weight Variance], " +
                                    "Formulas.[Single Cake], " +		// 12, bool fields
                                    "Formulas.[Pass Empty], " +
                                    "Formulas.[Compatibility Grade], " +
                                    // PF Flow
                                    "Formulas.[FlowCounts1], " +
                                    "Formulas.[FlowAmount1], " +
                                    "Formulas.[FlowCounts2], " +
                                    "Formulas.[FlowAmount2], " +
                                    "Formulas.[FlowCounts3], " + 
                                    "Formulas.[FlowAmount3], " +       // 20, flowpump end
                                    "Functions.[Function Name]";				// 21, string field
                // One Cbits column per configured module follows field 21. So module i is field 21
                // + i, read below as i + 22 with a zero-based i.
                for (i = 1; i <= Config.hconfig.NumOfModules; i++)
                    sqlQuery = sqlQuery + ", Cbits.[Value Module " + i.ToString() + "] ";
                sqlQuery = sqlQuery + " FROM Formulas, Functions, Cbits " +
                    "WHERE Formulas.[Formula Number] = Cbits.[Formula Number] AND Cbits.[Function Number] = Functions.[Function Number] AND Formulas.[Formula Number] BETWEEN " + StartForm.ToString() +
                    " AND " + EndForm.ToString() + " ORDER BY Formulas.[Formula Number], Cbits.[Function Number];";

                rdr = MilanexDB.OpenQuery(cmd, sqlQuery);
            }

            // This is the page after a formula change. The reader still holds the new formula's
            // first row, so the headers describe that formula, and the row already formatted
            // prints under them.
            if (ForcePageBreak)
            {
                PrintFormulaHeader(boldFont, prnFont, e);
                PrintFunctionHeader(boldFont, e);

                PrintFunctions.PrintLine(LineAfterPageBreak, prnFont, LineCount++, e);
                ForcePageBreak = false;
            }

            while ((LineCount < prn_height) && (!ForcePageBreak) && (rdr.Read()))
            {
                FormNum = MilanexDB.GetInt(rdr, 0);

                // On the first row of a run the headers print on this page. Any later change of
                // number ends the page instead and holds this row for the next page.
                if (FormNum != CurrentFormula)
                {
                    if (CurrentFormula == -1)
                    {
                        CurrentFormula = FormNum;
                        PrintFormulaHeader(boldFont, prnFont, e);
                        PrintFunctionHeader(boldFont, e);
                    }
                    else
                    {
                        CurrentFormula = FormNum;
                        ForcePageBreak = true;
                    }
                }

                try
                {
                    FuncModString = rdr.GetString(21);
                }
                catch
                {
                    FuncModString = " ";
                }

                // The function name is cut or padded to 21 characters and followed by two spaces
                // before the module cells.
                if (FuncModString.Length > 21)
                    FuncModString = FuncModString.Substring(0, 21);
                else if (FuncModString.Length < 21)
                    FuncModString = FuncModString.PadRight(21);

                FuncModString = FuncModString + "  ";

                // Print Function Data
                for (i = 0; i < Config.hconfig.NumOfModules; i++)
                {
                    try
                    {
                        data = rdr.GetDouble(i + 22);
                    }
                    catch
                    {
                        data = 0;
                    }

                    // A zero or unreadable value prints as ---. Other values round to three
                    // digits, so 5 prints as 005 and 12.6 as 013.
                    if (data == 0)
                        FuncModString = FuncModString + "---    ";
                    else
                        FuncModString = FuncModString + data.ToString("000") + "    ";
                }

                // A row belonging to the new formula is held back, not printed under the previous
                // formula's heading.
                if (ForcePageBreak)
                    LineAfterPageBreak = FuncModString;
                else
                {
                    LineAfterPageBreak = "";
                    PrintFunctions.PrintLine(FuncModString, prnFont, LineCount++, e);
                }
            }

            PageNum++;
            // A full page or a pending formula change requests another page. Otherwise all state
            // is reset so the preview can render again from the first formula.
            if ((LineCount >= prn_height) || (ForcePageBreak))
                e.HasMorePages = true;
            else
            {
                e.HasMorePages = false;
                rdr.Close();
                CurrentFormula = -1;
                ForcePageBreak = false;
                PageNum = 1;
                MilanexDB.CloseDB();
            }
        }

        public void ShowIt()
        {
            if (Config.MildataMode)
                pPreview.Show();
            else
                pPreview.ShowDialog();
        }
    }
}

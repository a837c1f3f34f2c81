/*
 * Shared drawing helpers for the report classes. They place text lines on a grid measured from the
 * page margins, draw a page number near the top-right corner, and split strings so headings can
 * break over two rows.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.OleDb;

namespace Mentor
{
    public static class PrintFunctions
    {
        // Print a line of text on the page
        public static void PrintLine(string line, Font prnFont, float LineNum, PrintPageEventArgs e)
        {
            float left = (float)e.MarginBounds.Left;
            float top = (float)e.MarginBounds.Top;

            // LineNum counts font heights down from the top margin and may be fractional.
            e.Graphics.DrawString(line, prnFont, Brushes.Black,
                    left, top + (LineNum * prnFont.GetHeight(e.Graphics)), new StringFormat());
        }

        /// <summary>
        /// Columns are counted in widths of X in the given font. With the fixed-width Courier New
        /// the reports use, column 26 starts 26 character cells right of the left margin.
        /// </summary>
        public static void PrintLine(string line, Font prnFont, float LineNum, float ColNum, PrintPageEventArgs e)
        {
            float left = (float)e.MarginBounds.Left;
            float top = (float)e.MarginBounds.Top;
            float Width = e.Graphics.MeasureString("X", prnFont).Width;

            e.Graphics.DrawString(line, prnFont, Brushes.Black,
                    left + (ColNum * Width), top + (LineNum * prnFont.GetHeight(e.Graphics)), new StringFormat());
        }

        /// <summary>
        /// Placed from the page bounds, not the margins: four times the number's width in from the
        /// right edge, and four font lines down from the top.
        /// </summary>
        public static void PrintPageNum(int page, PrintPageEventArgs e)
        {
            string pagenum = page.ToString();
            Font prnFont;

            prnFont = new Font("Arial", 8, FontStyle.Regular);
            e.Graphics.DrawString(pagenum, prnFont, Brushes.Black,
                  e.PageBounds.Right - (TextRenderer.MeasureText(pagenum, prnFont).Width * 4), e.PageBounds.Top + (prnFont.GetHeight(e.Graphics) * 4), new StringFormat());
        }

        /// <summary>
        /// Returns the first split characters when front is true, or everything after them
        /// otherwise. Text no longer than split comes back whole, or empty when front is false. The
        /// result is then capped at MaxLength: ("Counts", 3, true, 3) gives Cou, and ("Drycode", 3,
        /// false, 4) gives code.
        /// </summary>
        public static string SplitString(string text, int split, bool front, int MaxLength)
        {
            string outText;
            if (text.Length > split)
            {
                if (front)
                    outText = text.Substring(0, split);
                else
                    outText = text.Substring(split);
            }
            else
            {
                if (front)
                    outText = text;
                else
                    outText = "";
            }

            if (outText.Length > MaxLength)
                outText = outText.Substring(0, MaxLength);

            return outText;
        }
    }
}

using System;

namespace Mentor
{
    /// <summary>
    /// Where each output and input is wired: board and connector pin ("J1-3") names, for the
    /// tool tips of frmStdIO, the unused cbit list and the printed I/O list. The files hold no
    /// wiring drawing, so the layout is this program's own: an output takes two pins (common and
    /// normally open) in a row of eight per connector, an input one pin.
    /// G3 (FillInG3Info): cbits 1 to 120 on the I/O boards, 8 outputs each ("IO1".."IO15", J1) with
    /// 16 inputs each (J2); cbits 121 to 480 on the output boards, 24 outputs each ("OUT1".."OUT15",
    /// J1 to J3). G1 (FillInG1Info): each module's cbit board holds its cbits 1 to 16 ("CB", J1 and
    /// J2). The standard boards ("STD1".."STD3") have 8 outputs (J1) and 16 inputs (J2) each; the
    /// direct inputs are on the processor board ("CPU", J3).
    /// </summary>
    public static class MTALoc
    {
        private const int MAX_IO = 481;

        private static string[] OutBoard = new string[MAX_IO];
        private static string[] OutCommon = new string[MAX_IO];
        private static string[] OutNO = new string[MAX_IO];
        private static string[] InBoard = new string[MAX_IO];
        private static string[] InLoc = new string[MAX_IO];

        static MTALoc()
        {
            FillInG3Info();
        }

        // Output k (0-based) of a row of eight on connector conn.
        private static void SetOutput(int cbit, string board, int conn, int k)
        {
            OutBoard[cbit] = board;
            OutCommon[cbit] = "J" + conn.ToString() + "-" + (k * 2 + 1).ToString();
            OutNO[cbit] = "J" + conn.ToString() + "-" + (k * 2 + 2).ToString();
        }

        private static void Clear()
        {
            for (int i = 0; i < MAX_IO; i++)
            {
                OutBoard[i] = OutCommon[i] = OutNO[i] = InBoard[i] = InLoc[i] = "";
            }
        }

        public static void FillInG1Info()
        {
            Clear();
            for (int cbit = 1; cbit <= 16; cbit++)
                SetOutput(cbit, "CB", (cbit - 1) / 8 + 1, (cbit - 1) % 8);
        }

        public static void FillInG3Info()
        {
            int i;

            Clear();
            for (i = 0; i < 120; i++)
                SetOutput(i + 1, "IO" + (i / 8 + 1).ToString(), 1, i % 8);
            for (i = 0; i < 360; i++)
                SetOutput(i + 121, "OUT" + (i / 24 + 1).ToString(), (i % 24) / 8 + 1, i % 8);
            for (i = 0; i < 480; i++)
            {
                InBoard[i + 1] = "IO" + (i / 16 + 1).ToString();
                InLoc[i + 1] = "J2-" + (i % 16 + 1).ToString();
            }
        }

        /// <summary>
        /// Output number (0-based) on a standard output board (board -1 to -3), or, for board 0 or
        /// more, the output of cbit number + 1. Without ToolTip the cbit number is put first, for a
        /// list.
        /// </summary>
        public static string Output(int number, int board, bool ToolTip)
        {
            string loc;

            if (board < 0)
                loc = "STD" + (-board).ToString() + " J1-" + (number * 2 + 1).ToString() + "/" + (number * 2 + 2).ToString();
            else
                loc = OutputBoardNum(number + 1, 0) + " " + OutputCommon(number + 1) + "/" + OutputNO(number + 1);
            if (ToolTip)
                return loc;
            return "Cbit " + (number + 1).ToString("D3") + "   " + loc;
        }

        /// <summary>
        /// Input number (0-based) on standard input board -board.
        /// </summary>
        public static string Input(int number, int board)
        {
            return "STD" + (-board).ToString() + " J2-" + (number + 1).ToString();
        }

        public static string DirectInput(int number)
        {
            return "CPU J3-" + (number + 1).ToString();
        }

        /// <summary>
        /// The board of a cbit (1 to 480); offset is added to the cbit number.
        /// </summary>
        public static string OutputBoardNum(int cbit, int offset)
        {
            return Lookup(OutBoard, cbit + offset);
        }

        public static string OutputCommon(int cbit)
        {
            return Lookup(OutCommon, cbit);
        }

        public static string OutputNO(int cbit)
        {
            return Lookup(OutNO, cbit);
        }

        public static string InputBoard(int input)
        {
            return Lookup(InBoard, input);
        }

        public static string InputLoc(int input)
        {
            return Lookup(InLoc, input);
        }

        private static string Lookup(string[] table, int index)
        {
            return (index >= 0 && index < MAX_IO) ? table[index] : "";
        }
    }
}

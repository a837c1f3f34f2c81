using System;

namespace Mentor
{
    /// <summary>
    /// The initiation codes of a function's cbit in each module (Functions.[Module n Init Code]),
    /// for frmFunctions' init code pick list, and their state on the board. Codes are the letters A
    /// to P, X and Z, stored as 0 to 17; the hardware configuration sets the reversals for A and I
    /// to P, the reversals remaining for X ("want to transfer") and the counts before a CONWA
    /// transfer for Z.
    /// The board reports which init codes are satisfied as a bit mask in DataStruct.Reserved[8..10]
    /// (bit i of the 24 bits = code i). Mentor acknowledges a satisfied code once it has sent that
    /// initiation's chemical data; the acknowledgement lasts until the board clears the code.
    /// </summary>
    public static class InitCode
    {
        public const int NUM_OF_INIT_CODES = 18;
        private const int SATISFIED_BYTE = 8;

        public static string[] Codes = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "X", "Z" };
        public static string[] InitCodeDescriptions = new string[NUM_OF_INIT_CODES];
        public static int[] CodeValueMap = new int[NUM_OF_INIT_CODES];
        private static bool[] Acknowledged = new bool[NUM_OF_INIT_CODES];

        static InitCode()
        {
            FillInText();
        }

        private static void FillInText()
        {
            for (int i = 0; i < NUM_OF_INIT_CODES; i++)
            {
                CodeValueMap[i] = i;
                InitCodeDescriptions[i] = "Init Code " + Codes[i];
            }
        }

        /// <summary>
        /// The code shown for a stored init code; "" for a number not in the list.
        /// </summary>
        public static string CodeFromValue(byte value)
        {
            return (value < NUM_OF_INIT_CODES) ? Codes[value] : "";
        }

        public static unsafe bool InitCodeSatisfied(int code)
        {
            fixed (CBWData.DataStruct* data = &CBWData.data)
            {
                return (data->Reserved[SATISFIED_BYTE + code / 8] & (1 << (code % 8))) != 0;
            }
        }

        /// <summary>
        /// True once AcknowledgeInitCode has run for the code and the board still has it
        /// satisfied; a code the board has cleared is no longer acknowledged.
        /// </summary>
        public static bool InitCodeAcknowledged(int code)
        {
            if (!InitCodeSatisfied(code)) Acknowledged[code] = false;
            return Acknowledged[code];
        }

        public static void AcknowledgeInitCode(int code)
        {
            Acknowledged[code] = true;
        }

        public static void Translate()
        {
            FillInText();
            Language.TranslateStringArray(ref InitCodeDescriptions);
        }
    }
}

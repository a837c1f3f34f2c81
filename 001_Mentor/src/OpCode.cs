using System;

namespace Mentor
{
    /// <summary>
    /// The op codes a function (Functions.[Op Code]) can have, for frmFunctions' op code pick
    /// list: Codes[i] is shown in the box, OpCodeDescriptions[i] in the list, and CodeValueMap[i]
    /// is the number stored. The codes the program acts on are 6 (chemical: chemical timers, flow
    /// rates, compatibility), 8 (modulating valve with a flow meter) and 120 (modulating valve
    /// without one); 200 marks rows kept out of the screens and so is not offered. The other
    /// numbers are passed to the board as they are.
    /// </summary>
    public static class OpCode
    {
        public const int NUM_OF_OP_CODES = 56;

        public static string[] Codes = new string[NUM_OF_OP_CODES];
        public static string[] OpCodeDescriptions = new string[NUM_OF_OP_CODES];
        public static int[] CodeValueMap = new int[NUM_OF_OP_CODES];

        static OpCode()
        {
            FillInText();
        }

        // Op codes 0 to 54 in order, then 120.
        private static void FillInText()
        {
            for (int i = 0; i < NUM_OF_OP_CODES; i++)
            {
                CodeValueMap[i] = (i < NUM_OF_OP_CODES - 1) ? i : 120;
                Codes[i] = CodeValueMap[i].ToString();
                OpCodeDescriptions[i] = "Op Code " + Codes[i];
            }
            OpCodeDescriptions[6] = "Chemical";
            OpCodeDescriptions[8] = "Modulating Valve With Flow Meter";
            OpCodeDescriptions[NUM_OF_OP_CODES - 1] = "Modulating Valve";
        }

        /// <summary>
        /// The code shown for a stored op code; "" for a number not in the list.
        /// </summary>
        public static string CodeFromValue(byte value)
        {
            int i = Array.IndexOf(CodeValueMap, (int)value);
            return (i < 0) ? "" : Codes[i];
        }

        /// <summary>
        /// Refills the descriptions in English and translates them to the language set.
        /// </summary>
        public static void Translate()
        {
            FillInText();
            Language.TranslateStringArray(ref OpCodeDescriptions);
        }
    }
}

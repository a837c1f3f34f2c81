using System;

namespace Mentor
{
    /// <summary>
    /// The op codes of a module input (Inputs.[Op Code]) for frmConfigInputs' pick list, and the
    /// standard and direct inputs for frmStdIO. Op codes 1 and 2 raise the input's user error
    /// message, with the input on (1) or off (2) (frmConfigInputs builds UserErrors from them).
    /// </summary>
    public static class Inputs
    {
        public const int NUM_OF_OP_CODES = 11;

        public static string[] Codes = new string[NUM_OF_OP_CODES];
        public static string[] OpCodeDescriptions = new string[NUM_OF_OP_CODES];
        public static int[] CodeValueMap = new int[NUM_OF_OP_CODES];

        /// <summary>
        /// One byte per input, 0 off and 1 on: standard inputs 0 to 31 at 0..31, the direct inputs
        /// 0 to 11 at 32..43, standard inputs 32 to 47 (the third board) at 76..91.
        /// </summary>
        public static byte[] contact = new byte[96];

        static Inputs()
        {
            for (int i = 0; i < NUM_OF_OP_CODES; i++)
            {
                CodeValueMap[i] = i;
                Codes[i] = i.ToString();
                OpCodeDescriptions[i] = "Op Code " + Codes[i];
            }
            OpCodeDescriptions[1] = "User Error When On";
            OpCodeDescriptions[2] = "User Error When Off";
        }

        /// <summary>
        /// The code shown for a stored op code; "" for a number not in the list.
        /// </summary>
        public static string CodeFromValue(byte value)
        {
            return (value < NUM_OF_OP_CODES) ? Codes[value] : "";
        }

        /// <summary>
        /// Fills contact from the board data: the 48 standard inputs are bits 0 to 47 of
        /// DataStruct.Reserved[0..5] and the 12 direct inputs bits 0 to 11 of Reserved[6..7].
        /// </summary>
        public static unsafe void ReadStdAndDirectInputs()
        {
            int i;
            fixed (CBWData.DataStruct* data = &CBWData.data)
            {
                for (i = 0; i < 48; i++)
                    contact[(i < 32) ? i : i + 44] = (byte)((data->Reserved[i / 8] >> (i % 8)) & 1);
                for (i = 0; i < 12; i++)
                    contact[i + 32] = (byte)((data->Reserved[6 + i / 8] >> (i % 8)) & 1);
            }
        }
    }
}

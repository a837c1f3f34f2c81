namespace Mentor
{
    using System;
    using System.Runtime.InteropServices;

    public static class RemoteEfficiencyDisplay
    {
        const int ADDRESS = 31;
        const int READWRITE_SUCCESS = 0;  // value returned by port write
        public static byte CommStatus = 0;  // 0 = Port not initialized, 1 = port init and unit communicating, 2 = port init but no communication

        [DllImport("milnorio.dll")]
        static extern int InitPort(int PortNum);
        [DllImport("milnorio.dll")]
        static extern int InitRemEff(int address);
        [DllImport("milnorio.dll")]
        static extern int TalkToRemEff(int address, UInt16 Efficiency);
        [DllImport("milnorio.dll")]
        public static extern int ClosePort();

        /// <summary>
        /// The port number comes from Constants[EFCOM], and a value of 1 or less disables sending.
        /// Values above 999 are sent as 999.
        /// </summary>
        public static void SendEfficiency(UInt16 Efficiency)
        {
            if (Config.Constants[Config.EFCOM] > 1)  // if port for remote efficiency display is 1 then we shouldn't be attempting to send data to it
            {
                if (Efficiency > 999)
                    Efficiency = 999;

                // Status moves from 0 to 2 when the port opens and from 2 to 1 when the unit
                // initialises. A failed send sets it back to 2, so the next call
                // re-initialises the unit before sending.
                if (CommStatus == 0)
                    if (InitPort(Config.Constants[Config.EFCOM]) == READWRITE_SUCCESS)
                        CommStatus = 2;
                if (CommStatus == 2)
                    if (InitRemEff(ADDRESS) == 1)
                        CommStatus = 1;
                if (CommStatus == 1)
                    if (TalkToRemEff(ADDRESS, Efficiency) != READWRITE_SUCCESS)
                        CommStatus = 2;
            }
        }
    }
}

namespace Mentor
{
    using System;
    using System.Runtime.InteropServices;

    public static class EAlliedLoading
    {
        public static void Update()
        {
        }

        /// <summary>
        /// Pack = 1 keeps the layout free of padding for the native library: seven ushorts, 14
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct EAlliedDataOutStruct
        {

            public ushort Formula;
            public ushort Customer;
            public ushort Weight;
            public ushort Drycode;
            public ushort ExtCode;
            public ushort Destination;
            public ushort Goods;
        }

        /// <summary>
        /// With Pack = 1 this is 16 bytes: four ushorts, a 4-byte batch number and two more
        /// ushorts.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EAlliedDataStruct
        {
            public ushort BagReady;
            public ushort Formula;
            public ushort Customer;
            public ushort Weight;
            public UInt32 BatchNum;
            public ushort PressFree;
            public UInt16 Pad;
        }
        [DllImport("datapass.dll")]
        private static extern Int32 ReadBagReady();
        [DllImport("datapass.dll")]
        private static extern Int32 WriteDropBag(Int32 DropBag);
        [DllImport("datapass.dll")]
        private static extern Int32 WriteEyeBlocked(Int32 EyeBlocked);
        [DllImport("datapass.dll")]
        private static extern Int32 ReadLoadError();
        [DllImport("datapass.dll")]
        private static extern Int32 ReadLoadData(ref UInt16 LoadDataPtr, Int32 size);
        [DllImport("datapass.dll")]
        private static extern Int32 WriteDischData(ref EAlliedDataOutStruct EAlliedOut, Int32 size);

        /// <summary>
        /// Last values read from the loader. The static constructor starts them cleared.
        /// </summary>
        public static bool BagReady;
        public static ushort Formula;
        public static ushort Customer;
        public static ushort Weight;

        static EAlliedLoading()
        {
            BagReady = false;
            Formula = 0;
            Customer = 0;
            Weight = 0;
        }
    }
}

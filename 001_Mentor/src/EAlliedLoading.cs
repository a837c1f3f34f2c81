/*
 * Exchanges bag-loading and discharge data with an external loader through native functions, and
 * keeps the data of the last ready bag in static fields. Update first asks whether a bag is ready
 * and, if so, reads a packed record laid out as EAlliedDataStruct and copies formula, customer and
 * weight out of it. It then reports whether loading is being prepared and whether the intermediate
 * belt is loaded. When electronic discharge is configured, it also sends the cake at the post-wash
 * position, completed with its post-wash codes, as an EAlliedDataOutStruct.
 */
namespace Mentor
{
    using System;
    using System.Runtime.InteropServices;

    public static class EAlliedLoading
    {
        /// <summary>
        /// Takes the bag the loader has ready (formula, customer, weight) and tells the loader
        /// when to drop it and whether the belt is loaded. With electronic discharge the bag at
        /// the post-wash position is passed on.
        /// </summary>
        public static void Update()
        {
            // The buffer is sized from the packed struct: four ushorts, a UInt32 and two more
            // ushorts make 16 bytes, so 8 ushorts, with BagReady at index 0 and Formula, Customer
            // and Weight at indexes 1 to 3.
            ushort[] load = new ushort[Marshal.SizeOf(typeof(EAlliedDataStruct)) / 2];

            BagReady = ReadBagReady() != 0;
            // When no bag is ready the static fields keep the values of the last ready bag.
            if (BagReady)
            {
                ReadLoadData(ref load[0], load.Length * 2);
                Formula = load[1];
                Customer = load[2];
                Weight = load[3];
            }
            WriteDropBag(CBWData.GettingReadyToLoad() ? 1 : 0);
            WriteEyeBlocked(CBWData.IntermediateBeltIsLoaded() ? 1 : 0);

            if (Config.EDisch != 0)
            {
                // Index just past storage, modules and the intermediate belt; ProdData.Update
                // reads weight and formula from this same position.
                int pos = Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt;
                CakeData.PostWashDataStruct pwd;
                EAlliedDataOutStruct o = new EAlliedDataOutStruct();
                CakeData.GetPostWashData(CakeData.GetFormula(pos), CakeData.GetWeight(pos), out pwd);
                o.Formula = CakeData.GetFormula(pos);
                o.Customer = CakeData.GetCustomer(pos);
                o.Weight = CakeData.GetWeight(pos);
                o.Drycode = pwd.Drycode;
                o.ExtCode = pwd.ExtractCode;
                o.Destination = pwd.Destination;
                o.Goods = CakeData.GetGoods(pos);
                WriteDischData(ref o, Marshal.SizeOf(o));
            }
        }

        /// <summary>
        /// Pack = 1 keeps the seven ushorts contiguous, 14 bytes, which is the size passed to
        /// WriteDischData.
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

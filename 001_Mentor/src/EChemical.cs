/*
 * Sends one record per washer module to a chemical injection system through native functions, and
 * does nothing when Config.EChem is 0. Each record carries the 1-based module number plus the
 * formula, weight and loaded flag (1 unless the position is empty) of the cake at
 * Config.FirstModule plus the module's zero-based index.
 */
namespace Mentor
{
    using System;
    using System.Runtime.InteropServices;

    public static class EChemical
    {
        /// <summary>
        /// After a transfer, tells the chemical injection system what each module now holds.
        /// </summary>
        public static void SendEChemData()
        {
            if (Config.EChem == 0) return;
            for (int i = 0; i < Config.hconfig.NumOfModules; i++)
            {
                ChemInjectStruct chem = new ChemInjectStruct();
                chem.module = (ushort)(i + 1);
                chem.formula = CakeData.GetFormula(Config.FirstModule + i);
                chem.weight = CakeData.GetWeight(Config.FirstModule + i);
                chem.loaded = (ushort)(CakeData.IsEmpty(Config.FirstModule + i) ? 0 : 1);
                WriteChemData(ref chem, Marshal.SizeOf(chem));
            }
        }

        [DllImport("datapass.dll")]
        private static extern Int32 WriteChemData(ref ChemInjectStruct ChemData, Int32 size);
        [DllImport("datapass.dll")]
        public static extern Int32 ReadChemError();
        [DllImport("datapass.dll")]
        public static extern Int32 WriteChemFlag(Int32 flag);
        [DllImport("datapass.dll")]
        public static extern Int32 ReadChemFlag();

        /// <summary>
        /// Pack = 1 makes this four contiguous ushorts, 8 bytes, the size sent with each write.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct ChemInjectStruct
        {
            public ushort module;
            public ushort formula;
            public ushort weight;
            public ushort loaded;
        }
    }
}

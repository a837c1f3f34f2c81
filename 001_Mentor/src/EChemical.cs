namespace Mentor
{
    using System;
    using System.Runtime.InteropServices;

    public static class EChemical
    {
        public static void SendEChemData()
        {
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
        /// Pack = 1 gives four ushorts in 8 bytes, passed with its size to WriteChemData.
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

/*
 * Looks up names and post-wash settings in an OLE DB database through clsMilanexDB, packs them
 * into fixed-layout structs and passes them to ProcComm. Each lookup opens its own connection,
 * runs one query and reads at most the first row. It then closes the reader and connection,
 * falling back to an empty string or zero when no row matches. SendCakeData sends the shared Cake
 * buffer, then builds one PostWashDataStruct per position, choosing formula-based or goods-based
 * lookup by Config.EnableGoods. GenerateBatchNum keeps a 24-bit counter in the XML config file and
 * skips numbers already present in the batch database.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.Odbc;

namespace Mentor
{
    public static partial class CakeData
    {
        /// <summary>
        /// Pack = 1 with fixed arrays puts seven 48-element arrays back to back with no padding:
        /// five UInt16 arrays of 96 bytes and two UInt32 arrays of 192 bytes, 864 bytes in all,
        /// with index i in each array belonging to the same slot.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct CakeDataStruct
        {
            public fixed UInt16 Formula[48];
            public fixed UInt16 Goods[48];
            public fixed UInt16 Cust[48];
            public fixed UInt16 Wt[48];
            public fixed UInt16 Employee[48];
            public fixed UInt32 BatchNum[48];
            public fixed UInt32 ExtraData[48];
        }

        /// <summary>
        /// Packed to 6 bytes: four single bytes followed by the 16-bit flag word.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PostWashDataStruct
        {
            public Byte Drycode;
            public Byte ExtractCode;
            public Byte Destination;
            public Byte Extra;
            /// <summary>
            /// Bits set by the lookups below are 1, 8 or 16 from the pressure code, 2 from Single
            /// Cake, 4 from Pass Empty, 128 when the weight is below PartialLoadWt and 4096 from
            /// DontBreakCake.
            /// </summary>
            public UInt16 CakeFlag;
        }

        /// <summary>
        /// SendCakeData passes whatever this buffer holds at that moment to
        /// ProcComm.FixMildataInfo.
        /// </summary>
        public static CakeDataStruct Cake;
        public static int ModuleToTrack = -1;

        /// <summary>
        /// Returns [Formula Name] of the first matching row, or an empty string when no row matches
        /// or the value cannot be read as a string; a database null makes GetString throw, and the
        /// empty catch keeps the empty name.
        /// </summary>
        public static string GetFormulaName(UInt16 formula)
        {
            string name;
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();
            name = "";

            reader = db.OpenQuery(comm, "SELECT [Formula Name] FROM Formulas WHERE ([Formula Number]=" + (formula).ToString() + ");");
            if (reader.Read())
            {
                try
                {
                    name = reader.GetString(0);
                }
                catch
                {
                }
            }
            reader.Close();
            reader.Dispose();

            db.CloseDB();

            return name;
        }
        
        /// <summary>
        /// Same pattern as GetFormulaName, against Goods keyed by [Goods Code].
        /// </summary>
        public static string GetGoodsName(UInt16 goods)
        {
            string name;
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();
            name = "";

            reader = db.OpenQuery(comm, "SELECT [Name] FROM Goods WHERE ([Goods Code]=" + goods.ToString() + ");");
            if (reader.Read())
            {
                try
                {
                    name = reader.GetString(0);
                }
                catch
                {
                }
            }
            reader.Close();
            reader.Dispose();

            db.CloseDB();

            return name;
        }
        
        /// <summary>
        /// Same pattern against Customers keyed by [Number]; the catch resets name to empty, giving
        /// the same result as the other lookups.
        /// </summary>
        public static string GetCustomerName(UInt16 customer)
        {
            string name;
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();
            name = "";

            reader = db.OpenQuery(comm, "SELECT [Name] FROM Customers WHERE ([Number]=" + customer.ToString() + ");");
            if (reader.Read())
            {
                try
                {
                    name = reader.GetString(0);
                }
                catch
                {
                    name = "";
                }
            }
            reader.Close();
            reader.Dispose();

            db.CloseDB();

            return name;
        }

        /// <summary>
        /// Same pattern against Employee keyed by [Number].
        /// </summary>
        public static string GetEmployeeName(UInt16 employee)
        {
            string name;
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();
            name = "";

            reader = db.OpenQuery(comm, "SELECT [Name] FROM Employee WHERE ([Number]=" + employee.ToString() + ");");
            if (reader.Read())
            {
                try
                {
                    name = reader.GetString(0);
                }
                catch
                {
                }
            }
            reader.Close();
            reader.Dispose();

            db.CloseDB();

            return name;
        }

        /// <summary>
        /// Returns the goods row's [Formula] cast to UInt16, or 0 when no goods row matches.
        /// </summary>
        public static UInt16 GetFormulaFromGoods(UInt16 GoodsCode)
        {
            UInt16 formula;
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();

            reader = db.OpenQuery(comm, "SELECT [Formula] FROM Goods WHERE ([Goods Code]=" + GoodsCode.ToString() + ");");
            if (reader.Read())
                formula = (UInt16) db.GetInt(reader, 0);
            else formula = 0;
            reader.Close();
            reader.Dispose();

            db.CloseDB();

            return formula;
        }

        /// <summary>
        /// Fills pwd from the Formulas row for formula: dry, extract and destination codes from
        /// columns 0 to 2 and flag bits from columns 3, 5, 6, 7 and 8.
        /// </summary>
        public static void GetPostWashData(UInt16 formula, UInt16 weight, out PostWashDataStruct pwd)
        {
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();

            // An out parameter must be assigned on every path, and zeroing here also gives an
            // all-zero result when no formula row matches.
            pwd.Drycode = 0;
            pwd.ExtractCode = 0;
            pwd.Destination = 0;
            pwd.Extra = 0;
            pwd.CakeFlag = 0;

            reader = db.OpenQuery(comm, "SELECT formulas.[Drycode], formulas.[Extract Code], formulas.[Destination Code], formulas.[Pressure Code], formulas.[Cooldown], formulas.[Single Cake], formulas.[Pass Empty], formulas.[PartialLoadWt], formulas.[DontBreakCake] FROM formulas WHERE (formulas.[Formula Number]=" + formula.ToString() + ");");
            if (reader.Read())
            {
                pwd.Drycode = (Byte)db.GetInt(reader, 0);
                pwd.ExtractCode = (Byte)db.GetInt(reader, 1);
                pwd.Destination = (Byte)db.GetInt(reader, 2);

                // Pressure code 1, 2 or 3 sets exactly one of bits 1, 8 or 16; any other value
                // leaves the flags unchanged.
                switch (db.GetInt(reader, 3))
                {
                    case 1:         //Condensate
                        pwd.CakeFlag |= 1;
                        break;
                    case 2:         //Direct
                        pwd.CakeFlag |= 8;
                        break;
                    case 3:         //None
                        pwd.CakeFlag |= 16;
                        break;
                    default:
                        pwd.CakeFlag = pwd.CakeFlag;
                        break;
                }

                // These reads sit outside any try, so a database null in columns 5, 6 or 8 throws
                // out to the caller.
                if (reader.GetBoolean(5)) pwd.CakeFlag |= 2;
                if (reader.GetBoolean(6)) pwd.CakeFlag |= 4;
                if (reader.GetBoolean(8)) pwd.CakeFlag |= 4096;

                try
                {
                    // Weight 300 against PartialLoadWt 450.0 sets bit 128, while weight 450 does
                    // not; a null or non-double value throws and is ignored, leaving bit 128
                    // clear.
                    if (weight < reader.GetDouble(7)) pwd.CakeFlag |= 128;
                }
                catch { }
            }
            reader.Close();
            reader.Dispose();
            db.CloseDB();
        }

        /// <summary>
        /// Flag bits 1, 8, 16, 4 and 128 come from the formula found through GetFormulaFromGoods,
        /// while the three codes and bits 2 and 4096 come from the goods row; with no goods row the
        /// codes stay 0.
        /// </summary>
        public static void GetPostWashDataByGoods(UInt16 goods, UInt16 weight, out PostWashDataStruct pwd)
        {
            UInt16 formula;
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();

            pwd.Drycode = 0;
            pwd.ExtractCode = 0;
            pwd.Destination = 0;
            pwd.Extra = 0;
            pwd.CakeFlag = 0;

            // GetFormulaFromGoods opens its own connection while this one is open; an unknown
            // goods code yields formula 0, which then matches only a formula numbered 0.
            formula = GetFormulaFromGoods(goods);
            reader = db.OpenQuery(comm, "SELECT formulas.[Drycode], formulas.[Extract Code], formulas.[Destination Code], formulas.[Pressure Code], formulas.[Cooldown], formulas.[Single Cake], formulas.[Pass Empty], formulas.[PartialLoadWt] FROM formulas WHERE (formulas.[Formula Number]=" + formula.ToString() + ");");
            if (reader.Read())
            {
                switch (db.GetInt(reader, 3))
                {
                    case 1:         //Condensate
                        pwd.CakeFlag |= 1;
                        break;
                    case 2:         //Direct
                        pwd.CakeFlag |= 8;
                        break;
                    case 3:         //None
                        pwd.CakeFlag |= 16;
                        break;
                    default:
                        pwd.CakeFlag = pwd.CakeFlag;
                        break;
                }

                if (reader.GetBoolean(6)) pwd.CakeFlag |= 4;

                try
                {
                    if (weight < reader.GetDouble(7)) pwd.CakeFlag |= 128;
                }
                catch { }
            }
            reader.Close();

            // The first reader is closed above before this second query reuses the same command
            // and connection.
            reader = db.OpenQuery(comm, "SELECT [Drycode], [Extract Code], [Destination Code], [Single Cake], [DontBreakCake] FROM goods WHERE ([Goods Code]=" + goods.ToString() + ");");
            if (reader.Read())
            {
                pwd.Drycode = (Byte)db.GetInt(reader, 0);
                pwd.ExtractCode = (Byte)db.GetInt(reader, 1);
                pwd.Destination = (Byte)db.GetInt(reader, 2);

                // Each boolean read has its own try, so a null Single Cake does not stop
                // DontBreakCake from being checked.
                try
                {
                    if (reader.GetBoolean(3)) pwd.CakeFlag |= 2;
                }
                catch { }
                try
                {
                    if (reader.GetBoolean(4)) pwd.CakeFlag |= 4096;
                }
                catch { }
            }
            reader.Close();
            reader.Dispose();

            db.CloseDB();
        }

        /// <summary>
        /// Returns true whenever no exception is thrown; the pwd array has NUM_POSITIONS entries,
        /// and any slot the loop does not reach stays zeroed.
        /// </summary>
        public static bool SendCakeData()
        {
            int i;
            PostWashDataStruct[] pwd = new PostWashDataStruct[NUM_POSITIONS];

            ProcComm.FixMildataInfo(Cake);

            // The bound is inclusive: with FirstModule 1 and 8 modules, i runs 0 to 9, giving ten
            // lookups, so FirstModule + NumOfModules must stay below NUM_POSITIONS or indexing
            // throws.
            for (i = 0; i <= Config.FirstModule + Config.hconfig.NumOfModules; i++)
            {
                if (Config.EnableGoods == 0) GetPostWashData(GetFormula(i), GetWeight(i), out pwd[i]);
                else GetPostWashDataByGoods(GetGoods(i), GetWeight(i), out pwd[i]);
            }

            ProcComm.FixMiltracInfo(pwd);

            return true;
        }

        private static UInt32 GenerateBatchNum()
        {
            UInt32 batchnum, num;
            string filename;
            XMLclass XMLfile = new XMLclass();

            filename = Config.InstallDir + "\\" + Config.XMLCfgFileName;
            // When the file cannot be opened a new one is created, and the read below then falls
            // back to its default of 0.
            if (XMLfile.OpenFile(filename) == false) XMLfile.CreateFile(filename);

            num = ((UInt32)XMLfile.GetInt("CBW\\Extended\\BatchNumber", 0)) & 0x00FFFFFF;

            // The top byte holds the low 7 bits of Config.Constants[MDADR] and the low 24 bits hold
            // the counter, e.g. constant 5 with counter 100 gives 0x05000064.
            batchnum = (UInt32)(((Config.Constants[Config.MDADR] & 0x7F) << 24) | num);

            BatchDatabase db = new BatchDatabase();
            db.Open();
            // If the number is taken, the result becomes one past the database maximum, and num
            // keeps that maximum's low 24 bits; for example, maximum 0x05000064 gives batch number
            // 0x05000065 and a stored counter of 0x65.
            if (db.BatchExists(batchnum))
            {
                num = db.MaxBatchNum();
                batchnum = num + 1;
                num &= 0x00FFFFFF;
            }
            db.Close();

            // Stores the next counter to try, wrapping at 24 bits, so 0xFFFFFF becomes 0.
            num = (num + 1) & 0x00FFFFFF;

            XMLfile.SetInt("CBW\\Extended\\BatchNumber", (int)num);
            XMLfile.CloseFile();

            return batchnum;
        }

        /// <summary>
        /// Builds a 1000-entry table in which 0xFFFF marks an unused index and sends it to
        /// ProcComm; with goods enabled, each goods code maps to its formula, and otherwise each
        /// existing formula number maps to 0.
        /// </summary>
        public static void SendGoodsLookup()
        {
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            UInt16[] GoodsTable = new UInt16[1000];
            int i;

            for (i = 0; i < 1000; i++)
                GoodsTable[i] = 0xFFFF;

            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();

            if (Config.EnableGoods != 0)
            {
                reader = db.OpenQuery(comm, "SELECT [Goods Code], [Formula] FROM Goods WHERE ([Goods Code] < 1000);");
                while (reader.Read())
                {
                    // The filter keeps codes below 1000; a goods code below zero is out of range and throws.
                    GoodsTable[db.GetInt(reader, 0)] = (UInt16) db.GetInt(reader, 1);
                }
            }
            else
            {
                reader = db.OpenQuery(comm, "SELECT [Formula Number] FROM Formulas WHERE ([Formula Number] < 1000);");
                while (reader.Read())
                {
                    // Here the index is the formula number, and 0 only marks it as present.
                    GoodsTable[db.GetInt(reader, 0)] = 0x0;
                }
            }
            reader.Close();
            reader.Dispose();

            db.CloseDB();

            ProcComm.SendGoodsTable(GoodsTable);
        }        
    }
}

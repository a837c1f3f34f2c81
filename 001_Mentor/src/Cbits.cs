using System;
using System.Data.OleDb;

namespace Mentor
{
    /// <summary>
    /// The control bits (cbits) of the modules and what is sent to the board about them. A G3
    /// machine numbers its cbits across the machine (index cbit - 1); a G1 machine has 16 per
    /// module (index (module - 1) * 16 + cbit - 1).
    /// </summary>
    public static class Cbits
    {
        const int NUM_FLOW_METERS = 16;

        public static int[] Timers = new int[128];
        public static int[] SaveCbitTimers = new int[128];
        // Cbits 1..120, then 24 for each output board (Config > Hardware allows 7) and the data-pass board after them
        public static byte[] relay = new byte[120 + 24 * 8];
        public static bool ManualPulseFlow = false;

        private static byte xferRate = 0;
        private static double desiredFlushAmount = 0, pulseRatio = 0;

        /// <summary>
        /// Rotations per transfer: [Module Change] of the formula in the first module, read by
        /// SendFormulaData.
        /// </summary>
        public static byte XferRate
        {
            get { return xferRate; }
        }

        public static double SaveDesiredFlushAmount
        {
            get { return desiredFlushAmount; }
        }

        // Flush amount over the pulse flow amount of that formula
        public static double CalculatedPulseRatio
        {
            get { return pulseRatio; }
        }

        /// <summary>
        /// A G1 machine has 16 cbits in each of 16 modules.
        /// </summary>
        public static void ResizeForG1()
        {
            Timers = new int[256];
            SaveCbitTimers = new int[256];
        }

        private static int CbitIndex(int module, int cbit)
        {
            if (Config.G1CBW) return (module - 1) * 16 + cbit - 1;
            return cbit - 1;
        }

        /// <summary>
        /// Rebuilds CbitTable: one row per module and cbit that a function uses.
        /// </summary>
        public static void CreateCbitTable()
        {
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            clsMilanexDB db = new clsMilanexDB();

            db.OpenDB();
            db.ExecuteQuery("DELETE FROM CbitTable;");
            reader = db.OpenQuery(comm, "SELECT * FROM Functions;");
            while (reader.Read())
            {
                for (int mod = 1; mod <= 16; mod++)
                {
                    int cbit = db.GetInt(reader, reader.GetOrdinal("Module " + mod + " Cbit #"));
                    if (cbit <= 0) continue;
                    db.ExecuteQuery("INSERT INTO CbitTable ([Module Number], [Cbit Number], [Cbit Name], [Op Code], [Function Number], [Compatible]) VALUES (@mod, @cbit, @name, @op, @fn, @comp);",
                        new string[] { "@mod", "@cbit", "@name", "@op", "@fn", "@comp" },
                        new object[] { mod, cbit, reader["Function Name"].ToString(), db.GetInt(reader, reader.GetOrdinal("Op Code")),
                            db.GetInt(reader, reader.GetOrdinal("Function Number")), db.GetInt(reader, reader.GetOrdinal("Compatible")) });
                }
            }
            reader.Close();
            db.CloseDB();
        }

        /// <summary>
        /// Sends every cbit's op code and init value: module, cbit, op code, init (0xFF none).
        /// </summary>
        public static void SendStaticCbitData()
        {
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            clsMilanexDB db = new clsMilanexDB();
            System.Collections.Generic.List<byte> b = new System.Collections.Generic.List<byte>();

            db.OpenDB();
            reader = db.OpenQuery(comm, "SELECT * FROM Functions;");
            while (reader.Read())
            {
                for (int mod = 1; mod <= 16; mod++)
                {
                    int cbit = db.GetInt(reader, reader.GetOrdinal("Module " + mod + " Cbit #"));
                    if (cbit <= 0) continue;
                    int init = reader.IsDBNull(reader.GetOrdinal("Init " + mod)) ? 0xFF : db.GetInt(reader, reader.GetOrdinal("Init " + mod));
                    b.AddRange(new byte[] { (byte)mod, (byte)cbit, (byte)db.GetInt(reader, reader.GetOrdinal("Op Code")), (byte)init });
                }
            }
            reader.Close();
            db.CloseDB();
            ProcComm.Transact(ProcComm.STATIC_CBITS, b.ToArray());
        }

        /// <summary>
        /// Sends the cbit values of the formula in each module ([Value Module n] of its Cbits row,
        /// else of the global row, formula 0). The values sent are kept in SaveCbitTimers, which
        /// the next transfer adds to the chemical timer totals.
        /// </summary>
        public static void SendDynamicCbitData()
        {
            OleDbCommand comm = new OleDbCommand();
            OleDbDataReader reader;
            clsMilanexDB db = new clsMilanexDB();
            int[] values = new int[SaveCbitTimers.Length];

            db.OpenDB();
            reader = db.OpenQuery(comm, "SELECT * FROM Functions;");
            System.Collections.Generic.List<int[]> used = new System.Collections.Generic.List<int[]>();
            while (reader.Read())
                for (int mod = 1; mod <= Config.hconfig.NumOfModules && mod <= 16; mod++)
                {
                    int cbit = db.GetInt(reader, reader.GetOrdinal("Module " + mod + " Cbit #"));
                    if (cbit > 0) used.Add(new int[] { db.GetInt(reader, reader.GetOrdinal("Function Number")), mod, cbit });
                }
            reader.Close();

            foreach (int[] u in used)
            {
                int formula = CakeData.GetFormula(Config.FirstModule + u[1] - 1);
                reader = db.OpenQuery(comm, "SELECT [Value Module " + u[1] + "], [Formula Number] FROM Cbits WHERE ([Function Number]=@fn AND ([Formula Number]=@f OR [Formula Number]=0)) ORDER BY [Formula Number] DESC;",
                    new string[] { "@fn", "@f" }, new object[] { u[0], formula });
                if (reader.Read())
                {
                    int index = CbitIndex(u[1], u[2]);
                    if (index >= 0 && index < values.Length) values[index] = (int)db.GetDouble(reader, 0);
                }
                reader.Close();
            }
            db.CloseDB();
            SaveCbitTimers = values;
            ProcComm.Transact(ProcComm.DYNAMIC_CBITS, ProcComm.Words(values));
        }

        /// <summary>
        /// Sends the formula values of the bag on deck and of the first module: weight, flow and
        /// flush amounts and the rotations per transfer.
        /// </summary>
        public static void SendFormulaData()
        {
            int[] positions = { 0, Config.FirstModule };
            int[] words = new int[positions.Length * 9];
            clsMilanexDB db = new clsMilanexDB();
            OleDbCommand comm = new OleDbCommand();

            db.OpenDB();
            for (int p = 0; p < positions.Length; p++)
            {
                OleDbDataReader reader = db.OpenQuery(comm, "SELECT [Module Change], [Weight], [FlowAmount1], [FlowAmount2], [FlowAmount3], [FlowAmount4], [FlushAmount], [Reversals Load End], [Reversals Discharge End] FROM Formulas WHERE ([Formula Number]=@f);",
                    new string[] { "@f" }, new object[] { (int)CakeData.GetFormula(positions[p]) });
                if (reader.Read())
                {
                    // Module Change and the reversals are whole numbers, the rest amounts
                    for (int i = 0; i < 9; i++) words[p * 9 + i] = (i == 0 || i > 6) ? db.GetInt(reader, i) : (int)db.GetDouble(reader, i);
                    if (p == 1)
                    {
                        xferRate = (byte)db.GetInt(reader, 0);
                        desiredFlushAmount = db.GetDouble(reader, 6);
                        double flow = db.GetDouble(reader, 2);
                        pulseRatio = flow == 0 ? 0 : desiredFlushAmount / flow;
                    }
                }
                reader.Close();
            }
            db.CloseDB();
            ProcComm.Transact(ProcComm.FORMULA_DATA, ProcComm.Words(words));
        }

        public static void SendModValveConfig()
        {
            byte[] b = new byte[0];
            foreach (PulseFlowInfo.ModValveDataStruct v in PulseFlowInfo.ModValveData)
            {
                byte[] one = ProcComm.ToBytes(v);
                Array.Resize(ref b, b.Length + one.Length);
                one.CopyTo(b, b.Length - one.Length);
            }
            ProcComm.Transact(ProcComm.MODVALVE_CONFIG, b);
        }

        public static ushort GetModValveCPG(int valve)
        {
            if (valve < 0 || valve >= PulseFlowInfo.ModValveData.Length) return 0;
            return (ushort)PulseFlowInfo.ModValveData[valve].CPG;
        }

        public static void SaveModValveCPG(int valve, ushort cpg)
        {
            if (valve < 0 || valve >= PulseFlowInfo.ModValveData.Length) return;
            PulseFlowInfo.ModValveData[valve].CPG = (short)cpg;
        }

        /// <summary>
        /// Sends the steam disinfect temperature of each module (StmDisinf), 0 for none.
        /// </summary>
        public static void SendSteamDisinfectData()
        {
            byte[] temps = new byte[16];
            clsMilanexDB db = new clsMilanexDB();
            OleDbCommand comm = new OleDbCommand();

            db.OpenDB();
            if (db.IsTable("StmDisinf"))
            {
                OleDbDataReader reader = db.OpenQuery(comm, "SELECT [Module], [TEMP] FROM StmDisinf;");
                while (reader.Read())
                {
                    int mod = db.GetInt(reader, 0);
                    if (mod >= 1 && mod <= 16) temps[mod - 1] = (byte)db.GetInt(reader, 1);
                }
                reader.Close();
            }
            db.CloseDB();
            ProcComm.Transact(ProcComm.STEAM_DISINFECT, temps);
        }

        /// <summary>
        /// Sends the Interpret table (G1): module, cbit, set and bit of each relay.
        /// </summary>
        public static void SendInterpretRelayInfo()
        {
            System.Collections.Generic.List<byte> b = new System.Collections.Generic.List<byte>();
            clsMilanexDB db = new clsMilanexDB();
            OleDbCommand comm = new OleDbCommand();

            db.OpenDB();
            OleDbDataReader reader = db.OpenQuery(comm, "SELECT [Module Number], [Cbit Number], [Set Number], [Bit Number] FROM Interpret;");
            while (reader.Read())
                for (int i = 0; i < 4; i++) b.Add((byte)db.GetInt(reader, i));
            reader.Close();
            db.CloseDB();
            ProcComm.Transact(ProcComm.INTERPRET_RELAY, b.ToArray());
        }

        // Nominal weight of a formula, in tenths like the cake weights
        public static uint GetNominalWeight(ushort formula)
        {
            uint weight = 0;
            clsMilanexDB db = new clsMilanexDB();
            OleDbCommand comm = new OleDbCommand();

            db.OpenDB();
            OleDbDataReader reader = db.OpenQuery(comm, "SELECT [Weight] FROM Formulas WHERE ([Formula Number]=@f);", new string[] { "@f" }, new object[] { (int)formula });
            if (reader.Read()) weight = (uint)(db.GetDouble(reader, 0) * 10);
            reader.Close();
            db.CloseDB();
            return weight;
        }

        /// <summary>
        /// Sets cbit's timer to value (0 stops it, 255 runs it).
        /// </summary>
        public static void SendCbit(int cbit, int value)
        {
            ProcComm.Transact(ProcComm.CBIT, ProcComm.Words(new int[] { cbit, value }));
        }

        public static void ReadTimers(int count)
        {
            byte[] reply = ProcComm.Transact(ProcComm.READ_TIMERS, ProcComm.Words(new int[] { count }));
            if (reply == null) return;
            for (int i = 0; i < count && i < Timers.Length && 2 * i + 1 < reply.Length; i++)
                Timers[i] = reply[2 * i] | (reply[2 * i + 1] << 8);
        }

        public static void ReadStandardOutputs()
        {
            byte[] reply = ProcComm.Transact(ProcComm.READ_OUTPUTS, null);
            if (reply != null) Array.Copy(reply, relay, Math.Min(reply.Length, relay.Length));
        }

        public static void SetStdOutput(int output, int value)
        {
            ProcComm.Transact(ProcComm.STD_OUTPUT, new byte[] { (byte)output, (byte)value });
        }

        public static void SetPFOutput(int output, int value)
        {
            ProcComm.Transact(ProcComm.PF_OUTPUT, new byte[] { (byte)output, (byte)value });
        }

        // Percent open of each modulating valve
        public static void SetModvalvePosition(double[] percent)
        {
            byte[] b = new byte[percent.Length];
            for (int i = 0; i < percent.Length; i++) b[i] = (byte)percent[i];
            ProcComm.Transact(ProcComm.MODVALVE_POSITION, b);
        }

        // On (1) or off (0) of each of the eight pulse flow outputs
        public static byte[] GetPulseFlowOutputs()
        {
            byte[] outputs = new byte[8];
            byte[] reply = ProcComm.Transact(ProcComm.READ_PF_OUTPUTS, null);
            if (reply != null) Array.Copy(reply, outputs, Math.Min(reply.Length, outputs.Length));
            return outputs;
        }

        /// <summary>
        /// counts and cps get each flow meter's counts since the last clear and its counts per
        /// second; the board answers UInt32 counts then UInt32 counts per second for each meter.
        /// </summary>
        public static void GetAllFlowMeterCounts(ref uint[] counts, ref uint[] cps)
        {
            byte[] reply = ProcComm.Transact(ProcComm.READ_FLOW_COUNTS, null);
            if (reply == null) return;
            for (int i = 0; i < NUM_FLOW_METERS && 8 * i + 8 <= reply.Length; i++)
            {
                if (i < counts.Length) counts[i] = BitConverter.ToUInt32(reply, 8 * i);
                if (i < cps.Length) cps[i] = BitConverter.ToUInt32(reply, 8 * i + 4);
            }
        }

        // which: 0 counts, 1 counts per second
        public static uint GetFlowMeterCounts(int meter, int which)
        {
            uint[] counts = new uint[NUM_FLOW_METERS], cps = new uint[NUM_FLOW_METERS];
            GetAllFlowMeterCounts(ref counts, ref cps);
            return which == 0 ? counts[meter] : cps[meter];
        }
    }
}

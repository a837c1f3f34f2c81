/*
 * Keeps the pulse flow pump settings in static arrays that the rest of the program shares, indexed
 * by pump number. The settings are loaded from and saved to a database through clsMilanexDB.
 * FillInPulseFlowInfo reads the op code 8 cbit rows to work out each pump's module range and which
 * pump is the main one. Unless the pulse flow option is off, it then calls GetPulseFlowConfig to
 * load the flow mode, offset and percent, and picks a controlling pump. Save writes those values
 * back. FillInModValveData seeds ModValveData from CbitTable, ReadModValveData refreshes it
 * through ProcComm, and FindModValve and GetPumpName look up and label entries.
 */
using System;
using System.Data.OleDb;
using System.Threading;
using System.Runtime.InteropServices;


namespace Mentor
{
    public static class PulseFlowInfo
    {
        /// <summary>
        /// Size of every per-pump array. Pump numbers read from the database are used directly as
        /// indexes, so they must be 0 to 3.
        /// </summary>
        public const int MAX_PULSE_FLOW_PUMPS = 4;

        /// <summary>
        /// These are indexes into the per-pump arrays. FillInPulseFlowInfo sets the second to
        /// fourth to -1 when unused, but it never resets MainPulseFlowPump, which keeps its earlier
        /// value when no row matches.
        /// </summary>
        public static int MainPulseFlowPump = 0;
        public static int SecondPulseFlowPump = 0;
        public static int ThirdPulseFlowPump = 0;
        public static int FourthPulseFlowPump = 0;

        /// <summary>
        /// StartMod and EndMod hold module numbers as read from CbitTable, counted from 1, since
        /// StartMod[0] is seeded with 1.
        /// </summary>
        public static int[] StartMod = new int[MAX_PULSE_FLOW_PUMPS];
        public static int[] EndMod = new int[MAX_PULSE_FLOW_PUMPS];
        /// <summary>
        /// A value of -1 means no op code 8 cbit was found for that pump.
        /// </summary>
        public static int[] ValveCbit = new int[MAX_PULSE_FLOW_PUMPS];
        /// <summary>
        /// PumpedFlow and AltFlow both come from one stored code. After GetPulseFlowConfig, at most
        /// one of the two is true for a pump.
        /// </summary>
        public static bool[] PumpedFlow = new bool[MAX_PULSE_FLOW_PUMPS];
        public static bool[] AltFlow = new bool[MAX_PULSE_FLOW_PUMPS];
        public static int[] CountOffset = new int[MAX_PULSE_FLOW_PUMPS];
        public static int[] FlowPercent = new int[MAX_PULSE_FLOW_PUMPS];
        public static int[] ControllingPump = new int[MAX_PULSE_FLOW_PUMPS];
        public static int[] FunctionNumber = new int[MAX_PULSE_FLOW_PUMPS];

        /// <summary>
        /// Ten slots. A Cbit of -1 marks an empty slot.
        /// </summary>
        public static ModValveDataStruct[] ModValveData = new ModValveDataStruct[10];

        /// <summary>
        /// These defaults apply until a database load. FlowPercent starts at 95, the same value
        /// written into new table rows.
        /// </summary>
        static PulseFlowInfo()
        {
            for (int i = 0; i < MAX_PULSE_FLOW_PUMPS; i++)
            {
                StartMod[i] = 0;
                EndMod[i] = 0;
                ValveCbit[i] = -1;
                PumpedFlow[i] = false;
                CountOffset[i] = 0;
                FlowPercent[i] = 95;
                ControllingPump[i] = 0;
                FunctionNumber[i] = 0;
            }
        }


        /// <summary>
        /// Builds the PulseFlow table with a primary index on PumpNumber and one default row for
        /// each pump 0 to 3. Save issues only UPDATEs, so it depends on these rows existing.
        /// </summary>
        private static void CreatePulseFlowTable()
        {
            int i;

            clsMilanexDB dbMilanex = new clsMilanexDB();

            dbMilanex.OpenDB();
            dbMilanex.ExecuteQuery("CREATE TABLE PulseFlow  ([PumpNumber] SMALLINT, [CbitNumber] SMALLINT, [PumpedFlow] SMALLINT, [CountOffset] SMALLINT, [FlowPercent] SMALLINT);");
            dbMilanex.ExecuteQuery("CREATE INDEX idxNumber ON PulseFlow([PumpNumber]) WITH Primary");

            for (i = 0; i < MAX_PULSE_FLOW_PUMPS; i++)
            {
                dbMilanex.ExecuteQuery("INSERT INTO PulseFlow ([PumpNumber], [CbitNumber], [PumpedFlow], [CountOffset], [FlowPercent]) VALUES (" + i.ToString() +
                                    ", 0, 0, 0, 95);");
            }
            dbMilanex.CloseDB();
        }


        /// <summary>
        /// Copies every PulseFlow row into the arrays by its PumpNumber. CbitNumber is selected but
        /// not stored. If the first select throws, the table is created and the connection reopened
        /// before selecting again. A second failure is not caught.
        /// </summary>
        public static void GetPulseFlowConfig()
        {
            int pumpNum;

            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dbReader;
            clsMilanexDB dbMilanex = new clsMilanexDB();

            dbMilanex.OpenDB();

            try
            {
                dbReader = dbMilanex.OpenQuery(dbCommand, "SELECT [PumpNumber], [CbitNumber], [PumpedFlow], [CountOffset], [FlowPercent] FROM PulseFlow");
            }
            catch
            {
                CreatePulseFlowTable();
                System.Threading.Thread.Sleep(1);
                dbMilanex.CloseDB();
                dbMilanex.OpenDB();
                dbReader = dbMilanex.OpenQuery(dbCommand, "SELECT [PumpNumber], [CbitNumber], [PumpedFlow], [CountOffset], [FlowPercent] FROM PulseFlow");
            }

            while(dbReader.Read())
            {
                pumpNum = dbMilanex.GetInt(dbReader, 0);

                // Column 2 is the mode code: 1 sets PumpedFlow, 2 sets AltFlow, and any other
                // value clears both. Save performs the reverse mapping.
                switch(dbMilanex.GetInt(dbReader, 2))
                {
                    case 1:
                        PumpedFlow[pumpNum] = true;
                        AltFlow[pumpNum] = false;
                        break;
                    case 2:
                        PumpedFlow[pumpNum] = false;
                        AltFlow[pumpNum] = true;
                        break;
                    default:
                        PumpedFlow[pumpNum] = false;
                        AltFlow[pumpNum] = false;
                        break;
                }
                CountOffset[pumpNum] = dbMilanex.GetInt(dbReader, 3);
                FlowPercent[pumpNum] = dbMilanex.GetInt(dbReader, 4);
            }
            dbReader.Close();
            dbReader.Dispose();
            dbMilanex.CloseDB();
        }


        /// <summary>
        /// Fills up to ten slots, in cbit order, from cbits with op code 8 or 120. Slots past the
        /// last row found keep Cbit -1, and when NumPulseFlow is 0 no query runs, so every slot
        /// stays empty.
        /// </summary>
        public static void FillInModValveData()
        {
            int i;
            OleDbCommand dbCommand = new OleDbCommand();
            OleDbDataReader dbReader;
            string queryString;

            clsMilanexDB dbMilanex = new clsMilanexDB();

            dbMilanex.OpenDB();
            for (i = 0; i < 10; i++)
                ModValveData[i].Cbit = -1;

            if (Config.Constants[(int)ConstList.NumPulseFlow] > 0)
            {
                queryString = "SELECT [Module Number], [Cbit Number], [Function Number], [Op Code] FROM CbitTable WHERE (([Op Code] = 8) OR ([Op Code] = 120)) ORDER BY [Cbit Number];";
                dbReader = dbMilanex.OpenQuery(dbCommand, queryString);
                i = 0;
                while (dbReader.Read() && i < 10)
                {
                    // Module and cbit are stored counted from zero. For example, a row with Module
                    // Number 5 and Cbit Number 12 becomes Module 4 and Cbit 11.
                    ModValveData[i].Cbit = (short)(dbMilanex.GetInt(dbReader, 1) - 1);
                    ModValveData[i].Module = (short)(dbMilanex.GetInt(dbReader, 0) - 1);
                    // FlowMeter is 1 for op code 8 and 0 for op code 120.
                    if (dbMilanex.GetInt(dbReader, 3) == 8)
                        ModValveData[i].FlowMeter = 1;
                    else
                        ModValveData[i].FlowMeter = 0;

                    i++;
                }
                dbReader.Close();
                dbReader.Dispose();
            }
            dbMilanex.CloseDB();
        }

        /// <summary>
        /// Takes up to four op code 8 cbits in module order and treats each as a pump. It records
        /// the pump's last module, valve cbit and function number, and derives its first module
        /// from the previous pump.
        /// </summary>
        public static void FillInPulseFlowInfo()
        {
            int i, j;
            OleDbCommand dbCommand = new OleDbCommand();
            for (i = 0; i < MAX_PULSE_FLOW_PUMPS; i++)
                ValveCbit[i] = -1;
            OleDbDataReader dbReader;
            string queryString;
            bool foundMain = false, foundSecond = false, foundThird = false;

            SecondPulseFlowPump = -1;
            ThirdPulseFlowPump = -1;
            FourthPulseFlowPump = -1;

            if (Config.Constants[(int)ConstList.NumPulseFlow] > 0)
            {
                clsMilanexDB dbMilanex = new clsMilanexDB();
                dbMilanex.OpenDB();

                queryString = "SELECT [Module Number], [Cbit Number], [Function Number], [Op Code] FROM CbitTable WHERE ([Op Code] = 8) ORDER BY [Module Number], [Cbit Number];";
                dbReader = dbMilanex.OpenQuery(dbCommand, queryString);
                i = 0;
                // Each pump's range starts one module past the previous pump's EndMod. For
                // example, rows at modules 3 and 7 give pump 0 modules 1-3 and pump 1 modules 4-7.
                // When two consecutive rows share a module, the second pump reuses the previous
                // start.
                StartMod[0] = 1;
                while (dbReader.Read() && i < MAX_PULSE_FLOW_PUMPS)
                {
                    EndMod[i] = dbMilanex.GetInt(dbReader, 0);
                    ValveCbit[i] = dbMilanex.GetInt(dbReader, 1);
                    FunctionNumber[i] = dbMilanex.GetInt(dbReader, 2);
                    if (i > 0)
                    {
                        if (EndMod[i - 1] == EndMod[i])
                            StartMod[i] = StartMod[i - 1];
                    }
                    // This bound keeps i + 1 inside the four-element arrays.
                    if (i < 3)
                        StartMod[i + 1] = EndMod[i] + 1;

                    // A pump ending at the last or next-to-last module becomes the main pump, and
                    // if several do, the last one wins. Every other pump fills the second, third
                    // and fourth slots in the order met.
                    if (EndMod[i] == Config.hconfig.NumOfModules || EndMod[i] == Config.hconfig.NumOfModules - 1)
                        MainPulseFlowPump = i;
                    else if (foundMain == false)
                    {
                        SecondPulseFlowPump = i;
                        foundMain = true;
                    }
                    else if (foundSecond == false)
                    {
                        ThirdPulseFlowPump = i;
                        foundSecond = true;
                    }
                    else if (foundThird == false)
                    {
                        FourthPulseFlowPump = i;
                        foundThird = true;
                    }

                    i++;
                }
                dbReader.Close();
                dbReader.Dispose();

                // Flow modes are loaded only when the pulse flow option is on. Otherwise
                // PumpedFlow keeps its prior values and ControllingPump is left unchanged.
                if (Config.PulseFlow != Config.ArchiveOptions.eNoPulseFlow)
                {
                    GetPulseFlowConfig();
                    // Find the controlling pump for each pumped flow pump
                    for (i = 0; i < Config.Constants[(int)ConstList.NumPulseFlow]; i++)
                    {
                        // A pumped-flow pump is controlled by the last other pump ending at the
                        // final or next-to-final module. For example, with 6 modules and pumps
                        // ending at modules 3 and 6, a pumped pump 0 gets ControllingPump 1.
                        if (PumpedFlow[i] == true)
                        {
                            for (j = 0; j < Config.Constants[(int)ConstList.NumPulseFlow]; j++)
                            {
                                if (i != j && (EndMod[j] == Config.hconfig.NumOfModules || EndMod[j] == Config.hconfig.NumOfModules - 1))
                                    ControllingPump[i] = j;
                            }
                        }
                    }
                }
                dbMilanex.CloseDB();
            }
        }

        /// <summary>
        /// Writes the mode code, offset and percent for all four pump rows. The code is 1 for
        /// PumpedFlow and 2 for AltFlow, with PumpedFlow checked first, and 0 otherwise.
        /// </summary>
        public static void Save()
        {
            int i, pumpedFlow;

            clsMilanexDB dbMilanex = new clsMilanexDB();

            dbMilanex.OpenDB();
            for (i = 0; i < MAX_PULSE_FLOW_PUMPS; i++)
            {
                if (PumpedFlow[i])
                    pumpedFlow = 1;
                else if (AltFlow[i])
                    pumpedFlow = 2;
                else
                    pumpedFlow = 0;
                dbMilanex.ExecuteQuery("UPDATE PulseFlow SET CountOffset=" + CountOffset[i].ToString() + ", FlowPercent=" +
                                    FlowPercent[i].ToString() + ",PumpedFlow=" + (pumpedFlow).ToString() + " WHERE PumpNumber=" + i.ToString() + ";");
            }
            dbMilanex.CloseDB();
        }


        public static void ReadModValveData()
        {
            // The array is passed by ref so that ProcComm can fill the existing slots.
            ProcComm.GetModValveData(ref ModValveData);
        }


        /// <summary>
        /// Sequential layout with 1-byte packing fixes the field order and leaves no padding. The
        /// struct is six 16-bit fields followed by two 32-bit fields, 20 bytes in total.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ModValveDataStruct
        {
            public Int16 Module;
            public Int16 Cbit;
            public Int16 FlowMeter;
            public Int16 CPG;
            public Int16 DesiredFlow;
            public Int16 ValvePosition;
            public UInt32 CPM;
            public UInt32 Counts;
        }

        /// <summary>
        /// Only the first NumPulseFlow slots are searched. CbitNum is compared with the stored
        /// zero-based cbit, so callers must pass the database value minus one.
        /// </summary>
        public static int FindModValve(int CbitNum)
        {
            int i;
            int index;

            index = -1;

            // Config.Constants[NumPulseFlow] above 10 would index past the ten-entry array. The last match
            // wins, and -1 means no match.
            for (i = 0; i < Config.Constants[(int)ConstList.NumPulseFlow]; i++)
                if (ModValveData[i].Cbit == CbitNum)
                    index = i;

            return index;
        }


        /// <summary>
        /// The main pump is labelled "Main Pump". A pumped-flow pump shows "Mid Mod" with EndMod +
        /// 1, an alternate pump shows a fixed label, and any other pump shows its range, so
        /// StartMod 4 and EndMod 7 give "Mod 4 - 7". Each call opens and closes its own language
        /// connection.
        /// </summary>
        public static string GetPumpName(int PumpNum)
        {
            string pumpName;

            pumpName = "";
            OleDbConnection dbLang = Language.OpenLanguageDB();

            if (PumpNum == MainPulseFlowPump)
                pumpName = Language.TranslateString(dbLang, "Main Pump");
            else
            {
                if(PumpedFlow[PumpNum])
                    pumpName = Language.TranslateString(dbLang, "Mid Mod") + " "  + (EndMod[PumpNum] + 1).ToString();
                else if(AltFlow[PumpNum])
                    pumpName = Language.TranslateString(dbLang, "Alternate Pulse Flow");
                else	
                    pumpName = Language.TranslateString(dbLang, "Mod") + " " + StartMod[PumpNum].ToString() + " - " + EndMod[PumpNum].ToString();
                }
            dbLang.Close();
            dbLang.Dispose();

            return pumpName;
        }

    }
}

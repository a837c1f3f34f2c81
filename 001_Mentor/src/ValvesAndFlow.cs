/*
 * Maps water source and flow destination numbers to names and key images, and loads and saves
 * per-module valve and flow settings in the WaterInfo and WaterFlow tables through clsMilanexDB.
 * Every database access opens and closes its own clsMilanexDB connection within the method.
 * GetFlowInfo fills a FlowInfoClass from one module's WaterFlow row, using defaults when there is
 * none. SaveFlowInfo updates or inserts that row and stores the LDI bits in the Valve3Bit and
 * Valve4Bit columns.
 */
namespace Mentor
{
    using System;
    using System.Data;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Text;
    using System.Drawing;

    public static class ValvesAndFlow
    {
        /// <summary>
        /// Water numbers 1 to 7 select sources; KeyImage and GetWaterName treat 7 as the heat
        /// exchanger.
        /// </summary>
        public const int MaxWaterSources = 7;
        public const int MaxFlowToDestinations = 5;

        /// <summary>
        /// Destination codes accepted by GetFlowToNames; MaxFlowToDestinations matches their count
        /// of five.
        /// </summary>
        public const int FlowToSewer = 0;
        public const int FlowToPrevMod = 1;
        public const int FlowToSplitter1 = 2;
        public const int FlowToSplitter2 = 3;
        public const int FlowToNextMod = 4;

        /// <summary>
        /// Any number outside 1 to 7, including 0, gets the Valve0Key image.
        /// </summary>
        public static Bitmap KeyImage(int WaterNum)
        {
            Bitmap bmp;

            switch (WaterNum)
            {
                case 1:
                    bmp = Properties.Resources.Valve1Key;
                    break;
                case 2:
                    bmp = Properties.Resources.Valve2Key;
                    break;
                case 3:
                    bmp = Properties.Resources.Valve3Key;
                    break;
                case 4:
                    bmp = Properties.Resources.Valve4Key;
                    break;
                case 5:
                    bmp = Properties.Resources.Valve5Key;
                    break;
                case 6:
                    bmp = Properties.Resources.Valve6Key;
                    break;
                case 7:
                    bmp = Properties.Resources.HEvalveKey;
                    break;
                default:
                    bmp = Properties.Resources.Valve0Key;
                    break;
            }
            return bmp;
        }

        public static string GetWaterName(int WaterNum)
        {
            string name;
            OleDbCommand Command = new OleDbCommand();
            name = "";

            // Numbers below 4 read the column Water(N+1)Name from the first WaterInfo row, so 2
            // reads Water3Name; the name stays empty when there is no row or the value cannot be
            // read as a string. Numbers 4 to 7 have fixed names, and anything else gives a single
            // space.
            if (WaterNum < 4)
            {
                clsMilanexDB MilaNexDB = new clsMilanexDB();
                MilaNexDB.OpenDB();
                OleDbDataReader reader = MilaNexDB.OpenQuery(Command, "SELECT [Water" + (WaterNum + 1).ToString() + "Name] FROM WaterInfo");
                if (reader.Read())
                {
                    try
                    {
                        name = reader.GetString(0);
                    }
                    catch
                    { }
                }
                // The reader is closed and disposed before CloseDB, as in the other database
                // methods here.
                reader.Close();
                reader.Dispose();
                MilaNexDB.CloseDB();
            }
            else
            {
                switch (WaterNum)
                {
                    case 4:
                        name = "Flow Splitter / Lifter 1";
                        break;
                    case 5:
                        name = "Flow Splitter / Lifter 2";
                        break;
                    case 6:
                        name = "Press / Extractor";
                        break;
                    case 7:
                        name = "Heat Exch";
                        break;
                    default:
                        name = " ";
                        break;
                }
            }
            return name;
        }

        /// <summary>
        /// Codes outside 0 to 4 give an empty string.
        /// </summary>
        public static string GetFlowToNames(int FlowToNum)
        {
            string name = "";
            switch (FlowToNum)
            {
                case FlowToSewer:
                    name = "Sewer";
                    break;
                case FlowToPrevMod:
                    name = "Previous Module";
                    break;
                case FlowToNextMod:
                    name = "Next Module";
                    break;
                case FlowToSplitter1:
                    name = "Flow Splitter 1";
                    break;
                case FlowToSplitter2:
                    name = "Flow Splitter 2";
                    break;
            }
            return name;
        }

        public static void SaveWaterName(int WaterNum, string WaterName)
        {
            OleDbDataReader reader;
            OleDbCommand cmd = new OleDbCommand();

            // Numbers 0 to 5 map to columns Water1Name to Water6Name; larger numbers save nothing.
            if (WaterNum <= 5)
            {
                clsMilanexDB MilaNexDB = new clsMilanexDB();
                MilaNexDB.OpenDB();
                string column = "[Water" + (WaterNum + 1).ToString() + "Name]";
                // Doubling single quotes keeps the name one SQL string literal; null is saved as
                // an empty name.
                string safeName = (WaterName ?? "").Replace("'", "''");
                bool InsertRow;

                // Check to see if there is a row already created
                reader = MilaNexDB.OpenQuery(cmd, "SELECT * FROM WaterInfo");
                // WaterInfo is treated as a single row: the name is inserted when the table is
                // empty, and otherwise the UPDATE, which has no WHERE clause, sets the column on
                // every row.
                if (reader.Read())
                {
                    InsertRow = false;
                }
                else
                {
                    InsertRow = true;
                }
                reader.Close();
                reader.Dispose();

                if (InsertRow)
                {
                    // The new row gets only this one name column from this statement.
                    MilaNexDB.ExecuteQuery("INSERT INTO WaterInfo (" + column + ") VALUES ('" + safeName + "');");
                }
                else
                {
                    MilaNexDB.ExecuteQuery("UPDATE WaterInfo SET " + column + "='" + safeName + "';");
                }
                MilaNexDB.CloseDB();
            }
        }

        public static void GetFlowInfo(int ModNum, ref FlowInfoClass FlowInfo)
        {

            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader reader;
            clsMilanexDB MilaNexDB = new clsMilanexDB();
            MilaNexDB.OpenDB();

            // Defaults used when the module has no row: -1 for every bit number and 0 for the
            // water, meter, modulating and heat exchanger values. FlowTo is not set here, so it
            // keeps the caller's value when no row matches.
            FlowInfo.Valve1Cbit = -1;
            FlowInfo.Valve2Cbit = -1;
            FlowInfo.Valve3Cbit = -1;
            FlowInfo.Drain1Cbit = -1;
            FlowInfo.Drain2Cbit = -1;
            FlowInfo.FlowBit = -1;
            FlowInfo.FlowNotBit = -1;
            FlowInfo.Valve1Water = 0;
            FlowInfo.Valve2Water = 0;
            FlowInfo.Valve3Water = 0;
            FlowInfo.FlowMeter = 0;
            FlowInfo.Valve1Modulating = 0;
            FlowInfo.Valve2Modulating = 0;
            FlowInfo.LDIBit1 = -1;
            FlowInfo.LDIBit2 = -1;
            FlowInfo.HeatExchangerInput = 0;

            // Columns are read by position from SELECT *, so the ordinals below depend on the
            // table's column order: 1 FlowTo, 2 and 3 drains, 4 to 6 valves, 7 heat exchanger
            // input, 10 and 11 flow bits, 12 meter, 13 and 14 modulating, 15 to 17 valve waters.
            reader = MilaNexDB.OpenQuery(cmd, "SELECT * FROM WaterFlow WHERE [Module] = " + ModNum.ToString() + ";");
            if (reader.Read())
            {
                FlowInfo.Valve1Cbit = MilaNexDB.GetInt(reader, 4);
                FlowInfo.Valve2Cbit = MilaNexDB.GetInt(reader, 5);
                FlowInfo.Valve3Cbit = MilaNexDB.GetInt(reader, 6);
                FlowInfo.HeatExchangerInput = MilaNexDB.GetInt(reader, 7);
                if (FlowInfo.HeatExchangerInput < 0)
                    FlowInfo.HeatExchangerInput = 0;
                FlowInfo.FlowMeter = MilaNexDB.GetInt(reader, 12);
                FlowInfo.Valve1Modulating = MilaNexDB.GetInt(reader, 13);
                FlowInfo.Valve2Modulating = MilaNexDB.GetInt(reader, 14);
                FlowInfo.Valve1Water = MilaNexDB.GetInt(reader, 15);
                // Water numbers outside 0 to 6 are forced to 0, as a negative heat exchanger input
                // is above.
                if (FlowInfo.Valve1Water > 6 || FlowInfo.Valve1Water < 0)
                    FlowInfo.Valve1Water = 0;
                FlowInfo.Valve2Water = MilaNexDB.GetInt(reader, 16);
                if (FlowInfo.Valve2Water > 6 || FlowInfo.Valve2Water < 0)
                    FlowInfo.Valve2Water = 0;
                FlowInfo.Valve3Water = MilaNexDB.GetInt(reader, 17);
                if (FlowInfo.Valve3Water > 6 || FlowInfo.Valve3Water < 0)
                    FlowInfo.Valve3Water = 0;
                FlowInfo.Drain1Cbit = MilaNexDB.GetInt(reader, 2);
                FlowInfo.Drain2Cbit = MilaNexDB.GetInt(reader, 3);
                FlowInfo.FlowTo = MilaNexDB.GetInt(reader, 1);
                FlowInfo.FlowBit = MilaNexDB.GetInt(reader, 10);
                FlowInfo.FlowNotBit = MilaNexDB.GetInt(reader, 11);

                // For module 0, ordinals 6 and 7 are also read as the LDI bits, so the same two
                // columns fill both Valve3Cbit and HeatExchangerInput and LDIBit1 and LDIBit2.
                if (ModNum == 0)
                {
                    FlowInfo.LDIBit1 = MilaNexDB.GetInt(reader, 6);
                    FlowInfo.LDIBit2 = MilaNexDB.GetInt(reader, 7);
                }
            }
            reader.Close();
            reader.Dispose();
            MilaNexDB.CloseDB();
        }

        public static void SaveFlowInfo(int ModNum, FlowInfoClass FlowInfo)
        {
            clsMilanexDB MilaNexDB = new clsMilanexDB();
            MilaNexDB.OpenDB();

            // For other modules LDIBit1 and LDIBit2 are overwritten with Valve3Cbit and
            // HeatExchangerInput, so the Valve3Bit and Valve4Bit columns always receive the LDI
            // fields below; because FlowInfoClass is a reference type, this also changes the
            // caller's object.
            if (ModNum != 0)
            {
                FlowInfo.LDIBit1 = FlowInfo.Valve3Cbit;
                FlowInfo.LDIBit2 = FlowInfo.HeatExchangerInput;
            }

            // Update or insert is chosen by whether a row with this module number exists; all
            // values are written as unquoted numbers.
            if (MilaNexDB.RecordExists("WaterFlow", "[Module]", ModNum.ToString()))
            {
                // Row exists so update it.
                MilaNexDB.ExecuteQuery("UPDATE WaterFlow SET " +
                    "[FlowTo]=" + FlowInfo.FlowTo.ToString() +
                    ", [Drain1Bit]=" + FlowInfo.Drain1Cbit +
                    ", [Drain2Bit]=" + FlowInfo.Drain2Cbit +
                    ", [Valve1Bit]=" + FlowInfo.Valve1Cbit +
                    ", [Valve2Bit]=" + FlowInfo.Valve2Cbit +
                    ", [Valve3Bit]=" + FlowInfo.LDIBit1 +
                    ", [Valve4Bit]=" + FlowInfo.LDIBit2 +
                    ", [FlowBit]=" + FlowInfo.FlowBit +
                    ", [FlowNotBit]=" + FlowInfo.FlowNotBit +
                    ", [FlowMeter]=" + FlowInfo.FlowMeter +
                    ", [ModValve1]=" + FlowInfo.Valve1Modulating +
                    ", [ModValve2]=" + FlowInfo.Valve2Modulating +
                    ", [Valve1Water]=" + FlowInfo.Valve1Water +
                    ", [Valve2Water]=" + FlowInfo.Valve2Water +
                    ", [Valve3Water]=" + FlowInfo.Valve3Water +
                    " WHERE [Module]=" + ModNum.ToString() + ";");
            }
            else
            {
                // Row does not exist so insert a new one
                MilaNexDB.ExecuteQuery("INSERT INTO WaterFlow ([Module], [FlowTo], " +
                    "[Drain1Bit], [Drain2Bit], [Valve1Bit], [Valve2Bit], [Valve3Bit], " +
                    "[Valve4Bit], [FlowBit], [FlowNotBit], [FlowMeter], [ModValve1], [ModValve2], [Valve1Water], " +
                    "[Valve2Water], [Valve3Water]) VALUES (" + ModNum.ToString() +
                    ", " + FlowInfo.FlowTo.ToString() +
                    ", " + FlowInfo.Drain1Cbit +
                    ", " + FlowInfo.Drain2Cbit +
                    ", " + FlowInfo.Valve1Cbit +
                    ", " + FlowInfo.Valve2Cbit +
                    ", " + FlowInfo.LDIBit1 +
                    ", " + FlowInfo.LDIBit2 +
                    ", " + FlowInfo.FlowBit +
                    ", " + FlowInfo.FlowNotBit +
                    ", " + FlowInfo.FlowMeter +
                    ", " + FlowInfo.Valve1Modulating +
                    ", " + FlowInfo.Valve2Modulating +
                    ", " + FlowInfo.Valve1Water +
                    ", " + FlowInfo.Valve2Water +
                    ", " + FlowInfo.Valve3Water +
                    ")");
            }

            MilaNexDB.CloseDB();
        }

        /// <summary>
        /// Bit fields use -1 for none, as set by the defaults in GetFlowInfo.
        /// </summary>
        public class FlowInfoClass
        {
            public int Valve1Cbit;
            public int Valve2Cbit;
            public int Valve3Cbit;
            public int Drain1Cbit;
            public int Drain2Cbit;
            public int FlowBit;
            public int FlowNotBit;
            public int FlowTo;
            public int FlowMeter;
            public int Valve1Water;
            public int Valve2Water;
            public int Valve3Water;
            public int Valve1Modulating;
            public int Valve2Modulating;
            public int LDIBit1;     // these two bits only applicable for module 0
            public int LDIBit2;
            public int HeatExchangerInput;
        }
    }

}

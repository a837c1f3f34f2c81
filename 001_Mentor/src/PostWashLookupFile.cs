/*
 * Writes a binary formula lookup file to each of up to five remote PCs whose names are kept in the
 * XML config file. The constructor loads the names and SavePCNames stores edited ones.
 * CreateLookupFiles opens the file on each named PC and reads codes from the Goods or Formulas
 * table, depending on Config.EnableGoods. It then writes every row to each file that opened.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.IO;

namespace Mentor
{
    public class PostWashLookupFile
    {
        public const int NUMBER_OF_REMOTE_PCS = 5;
        /// <summary>
        /// Appended after "\\\\" + PC name, giving \\PCNAME\C$\callelin\PostWash.DAT.
        /// </summary>
        private const string FILE_PATH = "\\C$\\callelin\\PostWash.DAT";

        /// <summary>
        /// Always holds NUMBER_OF_REMOTE_PCS entries, and an empty string means that slot has no PC
        /// and is skipped when writing.
        /// </summary>
        public string[] RemotePC; //Holds entered PC names in the GUI

        public PostWashLookupFile()
        {
            RemotePC = new string[NUMBER_OF_REMOTE_PCS];
            for (int i = 0; i < NUMBER_OF_REMOTE_PCS; i++)
                RemotePC[i] = "";
            ReadPCNames();
        }

        private void ReadPCNames()
        {
            int i;

            XMLclass XMLfile = new XMLclass();

            string FName = Config.InstallDir + "\\" + Config.XMLCfgFileName;
            // A missing config file is created, so the keys read below fall back to empty names.
            if (!XMLfile.OpenFile(FName)) XMLfile.CreateFile(FName);

            // Slot i reads key RemoteLookup(i+1), so slot 0 uses RemoteLookup1, and SavePCNames
            // writes the same keys.
            for (i = 0; i < NUMBER_OF_REMOTE_PCS; i++)
                RemotePC[i] = XMLfile.GetString("CBW\\Extended\\RemoteLookup" + (i + 1).ToString(), "");

            XMLfile.CloseFile();
        }

        public void SavePCNames()
        {
            int i;

            XMLclass XMLfile = new XMLclass();

            string FName = Config.InstallDir + "\\" + Config.XMLCfgFileName;
            if (!XMLfile.OpenFile(FName)) XMLfile.CreateFile(FName);

            for (i = 0; i < NUMBER_OF_REMOTE_PCS; i++)
                XMLfile.SetString("CBW\\Extended\\RemoteLookup" + (i + 1).ToString(), RemotePC[i]);

            XMLfile.CloseFile();

        }


        //Creates the post wash lookup files on the remote PC's
        public void CreateLookupFiles()
        {
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader rd;

            BinaryWriter[] LookupFile = new BinaryWriter[NUMBER_OF_REMOTE_PCS];
            bool[] OpenedOK = new bool[NUMBER_OF_REMOTE_PCS];
            FormulaLookupStruct FormulaLookup = new FormulaLookupStruct();

            string SQL_Statement;
            int i;

            LogFile LF = new LogFile();

            //Open PC lookup files
            for (i = 0; i < NUMBER_OF_REMOTE_PCS; i++)
            {
                if (RemotePC[i] != "")
                {
                    try
                    {

                        // FileMode.Create replaces any existing file, so each run rewrites the
                        // whole lookup instead of appending to it.
                        LookupFile[i] = new BinaryWriter(File.Open("\\\\" + RemotePC[i] + FILE_PATH, FileMode.Create));
                        OpenedOK[i] = true;
                    }
                    catch (Exception E)
                    {
                        // A PC that cannot be reached is logged and left out, and the files for
                        // the other PCs are still written.
                        OpenedOK[i] = false;
                        LF.Write("Postwash Lookup open failed. " + E.Message);
                    }
                }
                else
                    OpenedOK[i] = false;
            }


            //Form the query
            if(Config.EnableGoods!=0)
                SQL_Statement = "SELECT [Goods Code],[Drycode],[Extract Code],[Destination Code] FROM Goods ORDER BY [Goods Code];";
            else
                SQL_Statement = "SELECT [Formula Number],[Drycode],[Extract Code],[Destination Code] FROM Formulas ORDER BY [Formula Number];";

            //Get all formulas
            clsMilanexDB MDB = new clsMilanexDB();

            MDB.OpenDB();

            // Rows come sorted by code, so each file lists its records in ascending code order.
            rd = MDB.OpenQuery(cmd, SQL_Statement);

            //Write the query out to all the lookup files
            while (rd.Read())
            {
                FormulaLookup.Formula = (ushort)MDB.GetInt(rd, 0);
                FormulaLookup.Drycode = (ushort)MDB.GetInt(rd, 1);
                FormulaLookup.ExtCode = (ushort)MDB.GetInt(rd, 2);
                FormulaLookup.Dest = (ushort)MDB.GetInt(rd, 3);

                // Each row becomes an 8-byte record of four little-endian 16-bit values in the
                // order code, dry code, extract code, destination. So 100 rows give an 800-byte
                // file on every PC that opened.
                for (i = 0; i < NUMBER_OF_REMOTE_PCS; i++)
                {
                    if (OpenedOK[i])
                    {
                        LookupFile[i].Write(FormulaLookup.Formula);
                        LookupFile[i].Write(FormulaLookup.Drycode);
                        LookupFile[i].Write(FormulaLookup.ExtCode);
                        LookupFile[i].Write(FormulaLookup.Dest);
                    }
                }
            }

            rd.Close();
            MDB.CloseDB();

            // Only the files that opened are closed, and closing flushes the writer's buffered
            // bytes to the remote file.
            for (i = 0; i < NUMBER_OF_REMOTE_PCS; i++)
                if (OpenedOK[i])
                    LookupFile[i].Close();
        }

        /// <summary>
        /// Holds one row before it is written. Its fields are written one by one, so its byte
        /// layout does not shape the file.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        private struct FormulaLookupStruct
        {
            public ushort Formula;
            public ushort Drycode;
            public ushort ExtCode;
            public ushort Dest;
        }

    }
}

/*
 * Reads the machine list from an Access database on another PC over OLE DB. OpenMildataDatabase
 * must succeed before GetMachineInfo, which runs one query and returns each row as a
 * MachineInfoStruct in an ArrayList; CloseMildataDatabase closes the connection.
 */
namespace Mentor
{
    using System.Data;
    using System.Data.OleDb;
    using System.Collections;

    public class RemoteMildataDatabase
    {
        private const string MildataDatabase = @"\Program Files\Callelin\Mildata\Mildata.mdb";
        private OleDbConnection DBConn;

        public struct MachineInfoStruct
        {
            public int Number;
            public string Name;
            public string MachineClass;
        }

        public RemoteMildataDatabase()
        {
            DBConn = new OleDbConnection();
        }

        public bool OpenMildataDatabase(string RemotePCName)
        {
            // The Jet provider opens the file through the remote PC's C$ administrative share; any
            // failure to open returns false instead of throwing.
            DBConn.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\\" + RemotePCName + @"\C$\Program Files\Callelin\Mildata\Mildata.mdb;Persist Security Info=False";
            bool ret = true;

            try
            {
                DBConn.Open();
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        public void CloseMildataDatabase()
        {
            DBConn.Close();
        }

        private OleDbDataReader Query(OleDbCommand cmd, string SQLStatement)
        {
            cmd = DBConn.CreateCommand();
            cmd.CommandText = SQLStatement;

            // The caller owns the returned reader and has to close it, as GetMachineInfo does.
            OleDbDataReader reader = cmd.ExecuteReader();

            return reader;
        }

        public ArrayList GetMachineInfo()
        {
            OleDbDataReader reader;
            OleDbCommand cmd = new OleDbCommand();

            MachineInfoStruct MachineInfo;
            ArrayList mac = new ArrayList();

            reader = Query(cmd, "SELECT [Machine #], [Machine name], [Machine Class] FROM Machine");

            while (reader.Read())
            {
                MachineInfo = new MachineInfoStruct();

                // GetInt16 requires the machine number column to be a 16-bit integer, and
                // GetString throws on a null name or class, which ends the read with an exception.
                MachineInfo.Number = reader.GetInt16(0);
                MachineInfo.Name = reader.GetString(1);

                MachineInfo.MachineClass = reader.GetString(2);

                mac.Add(MachineInfo);
            }

            reader.Close();
            return mac;
        }
    }
}

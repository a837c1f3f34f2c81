/*
 * Reads simulated loads from a CBWLoads table in a local SQL Server Express database, one row per
 * LoadIndex. The static NextLoadIndex, shared by every instance, picks the row. GetLoadData opens
 * the connection, reads that row into the out values and closes it, while NextLoad and
 * ResetLoadIndex move the index between calls. When the index runs past the last row, reading
 * wraps back to index 1; if that also finds nothing, fixed defaults are returned.
 */
using System.Data.SqlClient;

namespace Mentor
{
    class clsLoadSimulator
    {
        /// <summary>
        /// Starts at 1; GetLoadData never advances it, so the same load is read again until
        /// NextLoad is called.
        /// </summary>
        public static int NextLoadIndex = 1;
        static string DataBaseName = "CBWLoads";

        SqlConnection DBConn;    // database connection
        
        // Constructor
        public clsLoadSimulator()
        {
            DBConn = new System.Data.SqlClient.SqlConnection();
            // Trusted_Connection logs in with the Windows account of the running process instead
            // of a user name and password.
            DBConn.ConnectionString = "Server=localhost\\SQLEXPRESS;Database=" + DataBaseName + ";Trusted_Connection=True;";
        }

        /// <summary>
        /// Reset LoadIndex.  LoadIndex is used to keep track of which load will be programmed next
        /// </summary>
        public static void ResetLoadIndex()
        {
            NextLoadIndex = 1;
        }

        /// <summary>
        /// Move to the next load.
        /// </summary>
        public static void NextLoad()
        {
            NextLoadIndex++;
        }

        /// <summary>
        /// Open database connection
        /// </summary>
        public bool Open()
        {
            bool Failed = false;

            try
            {
                DBConn.Open();
            }
            catch
            {
                Failed = true;
            }

            // Any failure to open is swallowed; the caller only sees false.
            return !Failed;
        }

        /// <summary>
        /// Query database using argument SQL statement
        /// </summary>
        public SqlDataReader Query(SqlCommand cmd, string SQLStatement)
        {
            cmd = DBConn.CreateCommand();
            cmd.CommandText = SQLStatement;
            // The connection must already be open, as through Open, or ExecuteReader throws; the
            // caller must close the returned reader.
            SqlDataReader rdr = cmd.ExecuteReader();
            return rdr;
        }

        public uint GetUInt(SqlDataReader rdr, int index)
        {
            uint Value;
            try
            {
                // DBNull or a non-integer column makes GetInt32 throw, giving 0; a negative value
                // is not rejected, so -1 becomes 4294967295.
                Value = (uint)rdr.GetInt32(index);
            }
            catch
            {
                Value = 0;
            }

            return Value;
        }

        public ushort GetUShort(SqlDataReader rdr, int index)
        {
            ushort Value;
            try
            {
                // Same fallback as GetUInt; values outside 0..65535 wrap, so 70000 becomes 4464.
                Value = (ushort)rdr.GetInt32(index);
            }
            catch
            {
                Value = 0;
            }

            return Value;
        }

        /// <summary>
        /// Get next load from database
        /// </summary>
        public void GetLoadData(out ushort Formula, out ushort Customer, out ushort Weight, out uint BatchNum)
        {
            SqlDataReader rdr;
            SqlCommand cmd;

            bool FindingLoad = true;

            // Set return value defaults
            Formula = 1;
            // These defaults come back unchanged when the database cannot be opened or the table
            // has no row for index 1.
            Customer = 2;
            Weight = 1500;
            BatchNum = 0;

            if (Open())
            {
                while (FindingLoad)
                {
                    cmd = DBConn.CreateCommand();
                    cmd.CommandText = "SELECT * FROM CBWLoads WHERE LoadIndex = @LoadIndex";
                    cmd.Parameters.AddWithValue("@LoadIndex", NextLoadIndex);
                    // Columns are read by position below, so they follow the table's column order
                    // under SELECT *, and column 0 is skipped.
                    rdr = cmd.ExecuteReader();

                    if (rdr.Read())
                    {
                        Formula = GetUShort(rdr, 1);
                        Customer = GetUShort(rdr, 2);
                        // The stored value is multiplied by 10 before the narrowing cast: 150
                        // gives 1500, while 7000 gives 70000, which wraps to 4464.
                        Weight = (ushort)(GetUShort(rdr, 3) * 10);
                        BatchNum = GetUInt(rdr, 4);
                        FindingLoad = false;
                    }
                    else
                    {
                        // E.g. with rows 1 to 3 and NextLoadIndex 4, the first pass finds nothing,
                        // the index becomes 1 and the second pass reads row 1; if row 1 is also
                        // missing, the loop ends with the defaults.
                        if (NextLoadIndex != 1)
                            NextLoadIndex = 1;
                        else
                            FindingLoad = false;
                    }
                    rdr.Close();

                }

                // Closing here also replaces DBConn with a fresh connection, so the next
                // GetLoadData call can Open again.
                Close();
            }
        }

        /// <summary>
        /// Close database connection
        /// </summary>
        public void Close()
        {
            try
            {
                DBConn.Close();
            }
            catch
            {
            }
            // Dispose runs even when Close throws. A new connection on the same string lets a later
            // GetLoadData open it again.
            string ConnectionString = DBConn.ConnectionString;
            DBConn.Dispose();
            DBConn = new System.Data.SqlClient.SqlConnection();
            DBConn.ConnectionString = ConnectionString;
        }
    }
}

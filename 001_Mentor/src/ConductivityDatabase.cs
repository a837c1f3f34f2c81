/*
 * Stores timestamped sets of three conductivity readings in a local SQL Server Express database
 * named by DataBaseName, reached with Windows authentication. Open first calls Create, which
 * connects to the server with no database and tries CREATE DATABASE. Only when that succeeds does
 * Create open DBConn to add the Conductivity table and its index, then close it again. Open then
 * opens DBConn for the session. AddRecord, Query and DeleteOldRecs run on that shared connection,
 * so they need Open before them and Close after.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System;

namespace Mentor {
    public class ConductivityDatabase {
        /// <summary>
        /// The same name is used in the connection string and in CREATE DATABASE, so changing it
        /// changes both.
        /// </summary>
        static string DataBaseName = "CBWCond";

        SqlConnection DBConn;
        public ConductivityDatabase() {
            DBConn= new SqlConnection();
            DBConn.ConnectionString= "Server=localhost\\SQLEXPRESS;"+
                               "Database="+DataBaseName+";"+
                               "Trusted_Connection=True;";
        }

        public void Open() {
            Create();
            DBConn.Open();
        }

        public SqlDataReader Query(SqlCommand cmd, String SQLStatement) {
            cmd = DBConn.CreateCommand();
            cmd.CommandText = SQLStatement;
            SqlDataReader rdr = cmd.ExecuteReader();
            return(rdr);
        }
        /// <summary>
        /// Columns are SMALLINT, so they are read as 16-bit. A null or any other read failure gives
        /// 0, so a stored zero can't be told from a missing value.
        /// </summary>
        public int GetInt(SqlDataReader rdr, int index) {
            int ret;
            try {
                ret = rdr.GetInt16(index);
            }
            catch {
                ret = 0;
            }
            return(ret);
        }
        public void AddRecord(DateTime dt, int Cond1, int Cond2, int Cond3) {
            SqlCommand cmd = DBConn.CreateCommand();
            // Values are bound in table column order: DT, PF Tank, Press, Incoming. Each reading
            // must fit SMALLINT (-32768 to 32767) or the insert throws.
            cmd.CommandText= "INSERT INTO Conductivity VALUES (@DT, @Cond1, @Cond2, @Cond3);";
            cmd.Parameters.AddWithValue("@DT", dt);
            cmd.Parameters.AddWithValue("@Cond1", Cond1);
            cmd.Parameters.AddWithValue("@Cond2", Cond2);
            cmd.Parameters.AddWithValue("@Cond3", Cond3);
            cmd.ExecuteNonQuery();
        }
        public void Close() {
            DBConn.Close();
        }
        void Create() {
            SqlConnection conn;
            SqlCommand cmd;
            int rows;
            bool Created = true;

            conn = new SqlConnection();
            conn.ConnectionString="Server=localhost\\SQLEXPRESS;"+
                "Trusted_Connection=True;";
            conn.Open();
            cmd = conn.CreateCommand();
            // This throws when the database already exists, which leaves Created false and skips
            // table creation.
            cmd.CommandText = "CREATE DATABASE "+DataBaseName+";";
            try {
                rows = cmd.ExecuteNonQuery();
            }
            catch {
                Created = false;
            }
            conn.Close();
            if (Created) {
                try {
                    // An open failure is ignored here. The commands below then throw at
                    // ExecuteNonQuery, and their own catches swallow that.
                    DBConn.Open();
                }
                catch {
                }
                cmd = DBConn.CreateCommand();
                cmd.CommandText = "CREATE TABLE Conductivity " +
                    "( [DT] DATETIME, [Cond PF Tank] SMALLINT, [Cond Press] SMALLINT, [Cond Incoming] SMALLINT)";
                try {
                    rows = cmd.ExecuteNonQuery();
                }
                catch {
                    rows = 0;
                }
                cmd.CommandText = "CREATE INDEX idxNumber ON Conductivity ([DT]) WITH Primary";
                try {
                    rows = cmd.ExecuteNonQuery();
                }
                catch {
                }
                // DBConn must be closed again here, because Open calls DBConn.Open right after
                // Create and would fail on a connection that is already open.
                DBConn.Close();
            }
        }
        public void Compact() {
        }
        public void DeleteOldRecs() {
            SqlCommand cmd = DBConn.CreateCommand();
            // The cutoff is midnight 30 days before today, so rows from that day onward are kept.
            // Any error is ignored.
            DateTime ot = DateTime.Today.AddDays(-30);
            cmd.CommandText = "DELETE FROM Conductivity WHERE ([DT] < @Oldest);";
            cmd.Parameters.AddWithValue("@Oldest", ot);
            try {
                cmd.ExecuteNonQuery();
            }
            catch {
            }
        }
    }
}

/*
 * Stores a timestamp with five pH readings in the CBWPh SQL Server Express database, creating the
 * database and its Ph table when CREATE DATABASE succeeds. Open, Query and AddRecord let
 * connection and SQL exceptions reach the caller. AddRecord and DeleteOldRecs expect Open to have
 * run.
 */
using System;
using System.Data.SqlClient;

namespace Mentor
{
	public class PhDatabase
	{
		private static string DataBaseName = "CBWPh";
		private SqlConnection DBConn;

		public PhDatabase()
		{
			DBConn = new SqlConnection();
			DBConn.ConnectionString = "Server=localhost\\SQLEXPRESS;Database=" + PhDatabase.DataBaseName + ";Trusted_Connection=True;";
		}
		public void Open()
		{
			Create();
			// When the database is new, Create opens and then closes DBConn itself, so the
			// connection is closed again by the time this line runs.
			DBConn.Open();
		}

		public SqlDataReader Query(SqlCommand cmd, string SQLStatement)
		{
			// The cmd argument is replaced by a fresh command, so the caller's object is not used.
			cmd = DBConn.CreateCommand();
			cmd.CommandText = SQLStatement;
			SqlDataReader rdr = cmd.ExecuteReader();

			return rdr;	
		}

		public int GetInt(SqlDataReader rdr, int index)
		{
			int val;

			try
			{
				// Only a SMALLINT column is read. NULL or another column type gives 0.
				val = rdr.GetInt16(index);
			}
			catch
			{
				val = 0;
			}
			return val;		
		}


		public void AddRecord(DateTime dt, int Ph1, int Ph2, int Ph3, int Ph4, int Ph5)
		{
			SqlCommand cmd = DBConn.CreateCommand();
			// Values are positional: DT, then Ph1 to Ph5, as created in Create.
			cmd.CommandText = "INSERT INTO Ph VALUES ('" + 
				dt.ToString("yyyy-MM-ddTHH:mm:ss") + "', " + 
				Ph1.ToString() + ", " +
				Ph2.ToString() + ", " +
				Ph3.ToString() + ", " +
				Ph4.ToString() + ", " +
				Ph5.ToString() + ");";
			cmd.ExecuteNonQuery();
		}

		public void Close()
		{
			DBConn.Close();
		}

		private void Create()
		{
			int recs;
			bool IsNew = true;

			// Check if Database exists. If not then create it
			SqlConnection conn = new SqlConnection();
			conn.ConnectionString = "Server=localhost\\SQLEXPRESS;Trusted_Connection=True;";
			conn.Open();

			SqlCommand cmd = conn.CreateCommand();
			// Fails and is caught when the database already exists, which skips table creation.
			cmd.CommandText = "CREATE DATABASE " + PhDatabase.DataBaseName + ";";

			try
			{
				recs = cmd.ExecuteNonQuery();
			}
			catch
			{
				IsNew = false;
			}
			conn.Close();

			// If the Database is new then create the Ph table
			if(IsNew)
			{
				try
				{
					DBConn.Open();
				}
				catch
				{
				}

				SqlCommand cmdF = DBConn.CreateCommand();
				cmdF.CommandText = "CREATE TABLE Ph ( [DT] DATETIME, [Ph1] SMALLINT, [Ph2] SMALLINT, [Ph3] SMALLINT, [Ph4] SMALLINT, [Ph5] SMALLINT)";
                try
                {
                    recs = cmdF.ExecuteNonQuery();
                }
                catch
                {
                    recs = 0;
                }

				cmdF.CommandText = "CREATE INDEX idxNumber ON Conductivity ([DT]) WITH Primary";
                try
                {
                    recs = cmdF.ExecuteNonQuery();
                }
                catch
                {
                }

				DBConn.Close();
			}
		}

		public void Compact()
		{
		}

		public void DeleteOldRecs()
		{
			// Delete Ph records older than 30 days

			SqlCommand cmdA = DBConn.CreateCommand();
			DateTime dt = DateTime.Today.AddDays(-30.0);
			// The cutoff is midnight 30 days before today. Errors are ignored.
			cmdA.CommandText = "DELETE FROM Ph WHERE ([DT] < '" + dt.ToString("yyyyMMdd") + "');";

            try
            {
                cmdA.ExecuteNonQuery();
            }
            catch
            {
            }
		}
	}
}

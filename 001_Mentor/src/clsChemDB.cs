/*
 * Wraps a connection to the ChemData database. Its typed readers turn any read error, including
 * NULL, into a default value: 0, 0.0, an empty string, false or DateTime.MinValue. Open returns
 * false instead of throwing. AddReceivedMsg and DeleteOldRecs do nothing unless the connection is
 * open, and they swallow SQL errors. Nothing here creates the database or its tables.
 */
using System;
using System.Data.SqlClient;

namespace Mentor
{
	public class clsChemDB
	{
		private static string DataBaseName = "ChemData";
		/// <summary>
		/// The connection is public, so other code can run its own commands on it.
		/// </summary>
		public SqlConnection DBConn;
		
		public clsChemDB()
		{
			DBConn = new SqlConnection();
			DBConn.ConnectionString = "Server=localhost\\SQLEXPRESS;Database=" + clsChemDB.DataBaseName + ";Trusted_Connection=True;";
		}

		public bool Open()
		{
			bool rc = false;

			try
			{
				DBConn.Open();
				rc = true;
			}
			catch
			{
			}
			return rc;
		}

		public SqlDataReader Query(SqlCommand cmd, string SQLStatement)
		{
			// The passed cmd is replaced by a new command on DBConn and is not used.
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
				val = rdr.GetInt16(index);
			}
			catch
			{
				val = 0;
			}
			return val;		
		}

		public float GetFloat(SqlDataReader rdr, int index)
		{
			float val;

			try
			{
				// Requires a decimal or numeric column. Any other type throws and yields 0.0.
				val = (float)rdr.GetDecimal(index);
			}
			catch
			{
				val = 0.0F;
			}
			return val;		
		}


		public string GetString(SqlDataReader rdr, int index)
		{
			string val;

			try
			{
				val = rdr.GetString(index);
			}
			catch
			{
				val = "";
			}
			return val;		
		}

		public bool GetBoolean(SqlDataReader rdr, int index)
		{
			bool val;

			try
			{
				val = rdr.GetBoolean(index);
			}
			catch
			{
				val = false;
			}
			return val;		
		}

		public DateTime GetDateTime(SqlDataReader rdr, int index)
		{
			DateTime val;

			try
			{
				val = rdr.GetDateTime(index);
			}
			catch
			{
				val = DateTime.MinValue;
			}
			return val;		
		}

		public void Close()
		{
			this.DBConn.Close();
			this.DBConn.Dispose();
		}

		public void Compact()
		{
		}

		public void AddReceivedMsg(DateTime TimeStamp, int module, string chem, float amount, int error, string ErrorMsg)
		{
			if(this.DBConn.State == System.Data.ConnectionState.Open)
			{
				SqlCommand cmd = DBConn.CreateCommand();
				// The first value is always 0. The chem and error text go in as parameters, and a
				// null argument is replaced by an empty string so each parameter still has a
				// value.
				cmd.CommandText = "INSERT INTO Messages VALUES (0, '" +
					TimeStamp.ToString("yyyy-MM-ddTHH:mm:ss") + "', " +
					module.ToString() + ", @chem, " +
					amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + error.ToString() + ", @errmsg);";
				cmd.Parameters.AddWithValue("@chem", chem ?? "");
				cmd.Parameters.AddWithValue("@errmsg", ErrorMsg ?? "");
				try
				{
					cmd.ExecuteNonQuery();
				}
				catch
				{
				}
			}
		}

		public void DeleteOldRecs()
		{
			// Delete old received and sent message records
			if(this.DBConn.State == System.Data.ConnectionState.Open)
			{
				SqlCommand cmd = DBConn.CreateCommand();
				// The cutoff is midnight 120 days before today, and it is applied to both tables.
				DateTime dt = DateTime.Today.AddDays(-120.0);
				cmd.CommandText = "DELETE FROM RcvMsg WHERE (TimeStamp < '" + dt.ToString("yyyyMMdd") + "')";
				try
				{
					cmd.ExecuteNonQuery();
				}
				catch
				{
				}
				cmd.CommandText = "DELETE FROM SndMsg WHERE (TimeStamp < '" + dt.ToString("yyyyMMdd") + "')";
				try
				{
					cmd.ExecuteNonQuery();
				}
				catch
				{
				}
			}
		}


	}
}

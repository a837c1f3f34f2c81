/*
 * Keeps batch records and per-module process readings in a local SQL Server Express database, and
 * creates the database and both tables the first time they are missing. Open must run first. It
 * leaves DBConn open, and the batch, record and delete methods each check that state and do
 * nothing when it is not open. Insert and update failures are written to LogFile instead of being
 * thrown. Query and the readers it returns let their exceptions reach the caller. Close disposes
 * the shared connection.
 */
using System;
using System.Data.SqlClient;

namespace Mentor
{
	public class BatchDatabase
	{
		/// <summary>
		/// The same name is used both in the connection string and in the CREATE DATABASE statement
		/// in Create, so both always refer to one database.
		/// </summary>
		private static string DataBaseName = "CBWProc";

		private SqlConnection DBConn;

		public BatchDatabase()
		{
			DBConn = new SqlConnection();
			// Uses Windows authentication against the local SQLEXPRESS named instance. Naming the
			// database here makes Open fail while the database does not exist yet, and Open takes
			// that failure as the sign to create it.
			DBConn.ConnectionString = "Server=localhost\\SQLEXPRESS;Database=" + BatchDatabase.DataBaseName + ";Trusted_Connection=True;";
		}

		public bool Open()
		{
			bool IsNew;
			LogFile lf = new LogFile();

			IsNew = false;
			try
			{
				this.DBConn.Open();
			}
			catch
			{
				// Any failure of the first open counts as a new database, not only a missing one.
				// If the server itself cannot be reached, the conn.Open inside Create has no try,
				// so that exception escapes from Open.
				IsNew = true;
			}

			// If the Database is new then create it and its tables
			if(IsNew)
			{
				// The database must exist before its tables.
				this.Create();
				this.CreateBatchDataTable();
				this.CreateProcessDataTable();
			}
			else
			{
				// The ProcessData probe runs before CreateBatchDataTable, because that method
				// closes DBConn. Probing afterwards would fail on the closed connection and report
				// the table as missing.
				bool HasProcessTable = IsTable("ProcessData");
				if(!IsTable("BatchData"))
					CreateBatchDataTable();
				if(!HasProcessTable)
					CreateProcessDataTable();
			}

			// Both table creators open and close DBConn themselves, so it is reopened after either
			// made a table.
			if(this.DBConn.State != System.Data.ConnectionState.Open)
			{
				try
				{
					this.DBConn.Open();
					IsNew = false;
				}
				catch(Exception ex)
				{
					IsNew = true;
					lf.Write("Batch Database Open failed. " + ex.Message);
				}
			}

			// Returns true only when DBConn ended up open. A failed reopen is logged and reported
			// as false.
			return !IsNew;
		}

		public SqlDataReader Query(SqlCommand cmd, string SQLStatement)
		{
			// Binds the caller's command to the shared connection and returns a live reader. The
			// caller must Close it before running anything else on DBConn, because the connection
			// string does not enable multiple active result sets.
			cmd.Connection = DBConn;
			cmd.CommandText = SQLStatement;
			SqlDataReader rdr = cmd.ExecuteReader();

			return rdr;	
		}

		public int GetInt(SqlDataReader rdr, int index)
		{
			int val;

			try
			{
				// Only a SMALLINT column is read. NULL or any other column type is caught and
				// yields 0.
				val = rdr.GetInt16(index);
			}
			catch
			{
				val = 0;
			}
			return val;		
		}

		public bool IsTable(string TableName)
		{
			SqlDataReader rdr;
			SqlCommand cmd = new SqlCommand();
			bool IsTable = true;

			cmd = DBConn.CreateCommand();
			// WHERE 1 = 0 returns no rows, so the statement only tests whether the table can be
			// selected. Any error, including a closed connection, counts as the table being
			// missing.
			cmd.CommandText = "SELECT * FROM " + TableName + " WHERE 1 = 0";
			try
			{
				rdr = cmd.ExecuteReader();
				rdr.Close();
				rdr.Dispose();
			}
			catch
			{
				IsTable = false;
			}

			return IsTable;
		}

		public bool BatchExists(uint BatchNum)
		{
			SqlDataReader reader;
			bool Found;

			Found = false;
			if(this.DBConn.State == System.Data.ConnectionState.Open)
			{
				SqlCommand cmd = new SqlCommand();
				reader = Query(cmd, "SELECT BatchNumber FROM BatchData WHERE BatchNumber=" + BatchNum.ToString());
				if(reader.Read())
					Found = true;
				reader.Close();
			}

			return Found;
		}

		public uint MaxBatchNum()
		{
			SqlDataReader reader;
			uint MaxBatch;

			MaxBatch = 0;
			if(this.DBConn.State == System.Data.ConnectionState.Open)
			{
				SqlCommand cmd = new SqlCommand();
				reader = Query(cmd, "SELECT MAX(BatchNumber) FROM BatchData");
				// MAX always returns exactly one row, even on an empty table, and that row then
				// holds NULL.
				if(reader.Read())
				{
					// If MaxBatch is NULL then an exception occurs when attempting to read value.
					// This occurs when there are no records in the table and so an exception is 
					// caught and the variable holds 0.
					try
					{
						MaxBatch = (uint)reader.GetInt64(0);;
					}
					catch
					{
						MaxBatch = 0;
					}
				}
				reader.Close();
			}
			return MaxBatch;
		}

		public void AddNewBatch(uint batch, DateTime DateIn, UInt16 Formula, UInt16 Customer, UInt16 Weight)
		{
			LogFile lf = new LogFile();

			if(this.DBConn.State == System.Data.ConnectionState.Open)
			{
				SqlCommand cmdF = DBConn.CreateCommand();
				// Values are positional and must follow the CREATE TABLE column order:
				// BatchNumber, DateIn, DateOut, Formula, Customer, Weight. DateOut stays NULL
				// until UpdateDateOut sets it.
				cmdF.CommandText = "INSERT INTO BatchData VALUES (" + 
					batch.ToString() + ", '" + 
					DateIn.ToString("yyyy-MM-ddTHH:mm:ss") + "', NULL, " + 
					Formula.ToString() + ", " +
					Customer.ToString() + ", " +
					Weight.ToString() + ");";
				try
				{
					cmdF.ExecuteNonQuery();
				}
				catch(Exception ex)
				{
					lf.Write("Batch data add failed. " + ex.Message);
				}
			}

		}

		public void UpdateDateOut(uint batch, DateTime DateOut)
		{
			LogFile lf = new LogFile();

			if(this.DBConn.State == System.Data.ConnectionState.Open)
			{
				SqlCommand cmdF = DBConn.CreateCommand();
				// Sets DateOut on every row with that batch number. If no row matches, nothing
				// changes and nothing is logged.
				cmdF.CommandText = "UPDATE BatchData SET DateOut='" +
					DateOut.ToString("yyyy-MM-ddTHH:mm:ss") + "' WHERE BatchNumber=" + batch.ToString();
				try
				{
					cmdF.ExecuteNonQuery();
				}
				catch(Exception ex)
				{
					lf.Write("Batch data update failed. " + ex.Message);
				}
			}
		}

		public void AddRecord(DateTime dt, uint batch, int Module, int Temp, int Flow, int Ph)
		{
			LogFile lf = new LogFile();

			if(this.DBConn.State == System.Data.ConnectionState.Open)
			{
				SqlCommand cmdF = DBConn.CreateCommand();
				// Positional values must follow the ProcessData column order: BatchNumber, Date,
				// Module, Temperature, Flow, PH.
				cmdF.CommandText = "INSERT INTO ProcessData VALUES (" + 
					batch.ToString() + ", '" + 
					dt.ToString("yyyy-MM-ddTHH:mm:ss") + "', " + 
					Module.ToString() + ", " +
					Temp.ToString() + ", " +
					Flow.ToString() + ", " +
					Ph.ToString() + ");";
				try
				{
					cmdF.ExecuteNonQuery();
				}
				catch(Exception ex)
				{
					lf.Write("Process data add failed. " + ex.Message);
				}
			}
		}

		public void Close()
		{
			try
			{
				// An error while closing is ignored so that Dispose still runs.
				DBConn.Close();
			}
			catch
			{
			}
			DBConn.Dispose();
		}

		private void CreateBatchDataTable()
		{
			// Create the batch data table

			try
			{
				// When DBConn is already open, as on the existing-database path of Open, this
				// throws and the exception is deliberately ignored.
				DBConn.Open();
			}
			catch
			{

			}

			int recs;
			SqlCommand cmdF = DBConn.CreateCommand();

			cmdF.CommandText = "CREATE TABLE BatchData( BatchNumber BIGINT, DateIn DATETIME, DateOut DATETIME, Formula SMALLINT, Customer SMALLINT, Weight SMALLINT)";
			try
			{
				// An error here, for example because the table already exists, is ignored, and the
				// index is still attempted.
				recs = cmdF.ExecuteNonQuery();
			}
			catch
			{
				recs = 0;
			}

			cmdF.CommandText = "CREATE INDEX idxNumber ON BatchData (BatchNumber)";
			try
			{
				recs = cmdF.ExecuteNonQuery();
			}
			catch
			{
			}
			// Leaves DBConn closed, which is why Open checks the state and reopens the connection
			// afterwards.
			DBConn.Close();
		}

		private void CreateProcessDataTable()
		{
			// Create the process data table

			try
			{
				DBConn.Open();
			}
			catch
			{
			}

			int recs;
			SqlCommand cmdF = DBConn.CreateCommand();

			cmdF.CommandText = "CREATE TABLE ProcessData ( BatchNumber BIGINT, Date DATETIME, Module SMALLINT, Temperature SMALLINT, Flow SMALLINT, PH SMALLINT)";
			try
			{
				recs = cmdF.ExecuteNonQuery();
			}
			catch
			{
				recs = 0;
			}

			// Both tables use the index name idxNumber. SQL Server scopes index names to their
			// table, so the two names do not clash.
			cmdF.CommandText = "CREATE INDEX idxNumber ON ProcessData (BatchNumber)";
			try
			{
				recs = cmdF.ExecuteNonQuery();
			}
			catch
			{
			}
			DBConn.Close();
		}

		private void Create()
		{
			// Create the SQLSERVER database
			int recs;
			bool IsNew = true;

			// Check if Database exists. If not then create it
			SqlConnection conn = new SqlConnection();
			conn.ConnectionString = "Server=localhost\\SQLEXPRESS;Trusted_Connection=True;";
			// Connects without naming a database, so this works before CBWProc exists.
			conn.Open();

			SqlCommand cmd = conn.CreateCommand();
			cmd.CommandText = "CREATE DATABASE " + BatchDatabase.DataBaseName + ";";

			try
			{
				// When the database already exists, CREATE DATABASE throws and the exception is
				// caught.
				recs = cmd.ExecuteNonQuery();
			}
			catch
			{
				IsNew = false;
			}
			conn.Close();
		}

		public void Compact()
		{
		}

		public void DeleteOldRecs()
		{
			// Delete batch and process records older than 14 days
			if(this.DBConn.State == System.Data.ConnectionState.Open)
			{
				SqlCommand cmdF = DBConn.CreateCommand();
				// The cutoff is midnight of the day 14 days before today.
				DateTime dt = DateTime.Today.AddDays(-14.0);
				// The unseparated yyyyMMdd form is read the same way whatever the server's
				// language setting. A batch is deleted if either of its dates is before the
				// cutoff. A NULL DateOut never matches, so an unfinished batch goes only by its
				// DateIn.
				cmdF.CommandText = "DELETE FROM BatchData WHERE ((DateOut < '" + dt.ToString("yyyyMMdd") + "') OR (DateIn < '" + dt.ToString("yyyyMMdd") + "'));";
				try
				{
					cmdF.ExecuteNonQuery();
				}
				catch
				{
				}

				cmdF.CommandText = "DELETE FROM ProcessData WHERE (Date < '" + dt.ToString("yyyyMMdd") + "');";
				try
				{
					cmdF.ExecuteNonQuery();
				}
				catch
				{
				}
			}
		}
	}
}

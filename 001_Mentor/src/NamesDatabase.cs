/*
 * Mirrors formula, customer and goods rows from a clsMilanexDB database into the Jet database at
 * Config.NamesDBPath. It inserts rows that are missing and overwrites the values of rows that
 * already exist. Each Update method opens its own clsMilanexDB and walks a reader over the source
 * table. For each source row it probes the target table through Query, then writes through
 * ExecuteQuery. The Get...Names methods read the lookup tables back as lists of NameStruct. Errors
 * from ExecuteQuery and AddColumnToTable are swallowed without being logged.
 */
using System;
using System.Data.OleDb;
using System.Collections;
using System.Windows.Forms;

namespace Mentor
{
	/// <summary>
	/// Mirrors formula, customer and goods names from the clsMilanexDB database into the Jet names
	/// database. Every other member expects Open to have succeeded, so callers must check
	/// FileIsOpen first.
	/// </summary>
	public class NamesDatabase
	{
		/// <summary>
		/// This is a value type. The loops below reuse one variable, but ArrayList.Add boxes a copy
		/// each time, so every list entry keeps its own number and name.
		/// </summary>
		public struct NameStruct
		{
			public int Number;
			public string Name;
		}

		private OleDbConnection DBConn;
		public bool FileIsOpen;

		public NamesDatabase()
		{
			DBConn = new OleDbConnection();
		}

		/// <summary>
		/// Never throws. A missing file or a failed open is logged and leaves FileIsOpen false.
		/// </summary>
		public void Open()
		{
			string sPath;
			LogFile lf = new LogFile();

			sPath = Config.NamesDBPath;
			if (System.IO.File.Exists(sPath))
			{
				DBConn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";Persist Security Info=False";
				try
				{
					DBConn.Open();
					FileIsOpen = true;
				}
				catch(Exception ex)
				{
					FileIsOpen = false;
					lf.Write("Error opening Names database. " + ex.Message);
				}
			}
			else
			{
				FileIsOpen = false;
				lf.Write("Names database: file does not exist " + sPath);
			}
		}


		public ArrayList GetDrycodeNames()
		{
			OleDbCommand cmd = new OleDbCommand();
			OleDbDataReader reader;
			ArrayList a = new ArrayList();
			NameStruct s = new NameStruct();

			reader = Query(cmd, "SELECT * FROM Drycode ORDER BY [Drycode#]");
			while(reader.Read())
			{
				s.Number = GetInt(reader, 0);
				// Column 0 is taken as the number and column 1 as the name. A NULL name makes
				// GetString throw out of this method.
				s.Name = reader.GetString(1);
				a.Add(s);
			}
			reader.Close();

			return a;
		}

		public ArrayList GetExtractcodeNames()
		{
			OleDbCommand cmd = new OleDbCommand();
			OleDbDataReader reader;
			ArrayList a = new ArrayList();
			NameStruct s = new NameStruct();

			reader = Query(cmd, "SELECT * FROM [Extract] ORDER BY [Extract#]");
			while(reader.Read())
			{
				s.Number = GetInt(reader, 0);
				s.Name = reader.GetString(1);
				a.Add(s);
			}
			reader.Close();

			return a;
		}

		public ArrayList GetDestinationNames()
		{
			OleDbCommand cmd = new OleDbCommand();
			OleDbDataReader reader;
			ArrayList a = new ArrayList();
			NameStruct s = new NameStruct();

			reader = Query(cmd, "SELECT * FROM Destination ORDER BY [Destination#]");
			while(reader.Read())
			{
				s.Number = GetInt(reader, 0);
				s.Name = reader.GetString(1);
				a.Add(s);
			}
			reader.Close();

			return a;
		}

		private OleDbDataReader Query(OleDbCommand cmd, string SQLStatement)
		{
			// The cmd argument is replaced by a fresh command from DBConn, so the caller's command
			// object is never used or changed.
			cmd = DBConn.CreateCommand();
			cmd.CommandText = SQLStatement;
			OleDbDataReader rdr = cmd.ExecuteReader();
			return rdr;	
		}

		/// <summary>
		/// OLE DB binds parameters by position, not by name. The names therefore only need to
		/// appear in the same order as their placeholders in SQLQuery, and Parameters must have at
		/// least as many entries as ParameterNames.
		/// </summary>
		public void ExecuteQuery(string SQLQuery, string[] ParameterNames, object[] Parameters)
		{
			int NumRecs;
			OleDbCommand cmd = DBConn.CreateCommand();
			cmd.CommandText = SQLQuery;

			if(Parameters != null && ParameterNames != null)
			{
				for(int i = 0; i < ParameterNames.Length; i++)
					cmd.Parameters.AddWithValue(ParameterNames[i], Parameters[i]);
			}

			try
			{
				NumRecs = cmd.ExecuteNonQuery();
			}
			catch
			{

			}
		}
		private int GetInt(OleDbDataReader rdr, int index)
		{
			int val;
			try
			{
				// Tries a 32-bit integer column first and then a 16-bit one. Anything else,
				// including NULL, yields 0.
				val = rdr.GetInt32(index);
			}
			catch
			{
				try
				{
					val = rdr.GetInt16(index);
				}
				catch
				{
					val = 0;
				}
			}
			return val;		
		}

		public void AddColumnToTable(string TableName, string ColumnName, string ColumnType)
		{
			int NumRecs;
			OleDbCommand cmd = DBConn.CreateCommand();
			// ALTER TABLE fails when the column already exists, and that failure is swallowed.
			// This lets the method run on every call while only adding the columns that are
			// missing.
			cmd.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN [" + ColumnName + "] " + ColumnType + ";";
			try
			{
				NumRecs = cmd.ExecuteNonQuery();
			}
			catch
			{
			}
		}

		public void UpdateFormulaNames()
		{
			int fNum;
			string fName;

			OleDbDataReader rdrNames, rdr;
			OleDbCommand cmd = new OleDbCommand();
			OleDbCommand cmdUpdate = new OleDbCommand();
			string[] Param = new string[1];
			string[] ParamValue = new string[1];

			clsMilanexDB db = new clsMilanexDB();
			db.OpenDB();

			if(FileIsOpen && db.MilanexDBIsOpen)
			{
				Param[0] = "@formname";

				// Only formula numbers below 1000 are mirrored.
				rdrNames = db.OpenQuery(cmd, "SELECT [Formula Number], [Formula Name] FROM Formulas WHERE ([Formula Number] < 1000)");
				while(rdrNames.Read())
				{
					fNum = GetInt(rdrNames, 0);
					fName = rdrNames.IsDBNull(1) ? "" : rdrNames.GetString(1);
					// Formula names are cut to 30 characters and Goods names to 20 below. For
					// example, a 25-character name is stored whole in Formula but shortened to its
					// first 20 characters in Goods.
					if(fName.Length > 30)
						fName = fName.Substring(0, 30);
					ParamValue[0] = fName;
					// Probes for the row, then updates it when found and inserts it otherwise. The
					// probe reader is closed only after the write.
					rdr = Query(cmdUpdate, "SELECT [Formula#] FROM Formula WHERE [Formula#] = " + fNum.ToString());
					if(rdr.Read())
						ExecuteQuery("UPDATE Formula SET [Formula Name]=@formname WHERE [Formula#]=" + fNum.ToString(), Param, ParamValue);
					else
						ExecuteQuery("INSERT INTO Formula VALUES (" + fNum.ToString() + ", @formname);", Param, ParamValue);
					rdr.Close();

					// Add entry in Goods table.
					if(Config.EnableGoods == 0)
					{
						rdr = Query(cmdUpdate, "SELECT [Goods Code] FROM Goods WHERE [Goods Code] = " + fNum.ToString());
						if(fName.Length > 20)
							fName = fName.Substring(0, 20);
						ParamValue[0] = fName;
						if(rdr.Read())
							ExecuteQuery("UPDATE Goods SET [Goods Name]=@formname WHERE [Goods Code]=" + fNum.ToString(), Param, ParamValue);
						else
							ExecuteQuery("INSERT INTO Goods VALUES (" + fNum.ToString() + ", @formname);", Param, ParamValue);
						rdr.Close();
					}
				}
				rdrNames.Close();
			}
			db.CloseDB();
		}

		public void UpdateCustomerNames()
		{
			int Num;
			string Name;
			
			OleDbDataReader rdrNames, rdr;
			OleDbCommand cmd = new OleDbCommand();
			OleDbCommand cmdUpdate = new OleDbCommand();

			string[] Param = new string[1];
			string[] ParamValue = new string[1];

			clsMilanexDB db = new clsMilanexDB();
			db.OpenDB();

			if(FileIsOpen && db.MilanexDBIsOpen)
			{
				Param[0] = "@custname";

				rdrNames = db.OpenQuery(cmd, "SELECT [Number], [Name] FROM Customers;");
				while(rdrNames.Read())
				{
					// Missing or NULL names become empty strings and are then cut to 20
					// characters.
					Num = db.GetInt(rdrNames, 0);
					try
					{
						Name = rdrNames.GetString(1);
					}
					catch
					{
						Name = "";
					}
					if(Name.Length > 20)
						Name = Name.Substring(0, 20);

					rdr = Query(cmdUpdate, "SELECT [Customer#] FROM Customer WHERE [Customer#] = " + Num.ToString());
					ParamValue[0] = Name;
					if(rdr.Read())
						ExecuteQuery("UPDATE Customer SET [Customer Name]=@custname WHERE [Customer#]=" + Num.ToString(), Param, ParamValue);
					else
						ExecuteQuery("INSERT INTO Customer VALUES (" + Num.ToString() + ", @custname);", Param, ParamValue);
					rdr.Close();
				}
				rdrNames.Close();
			}
			db.CloseDB();
		}

		public void UpdateGoodsNames()
		{
			int GoodsCode, Formula, DryCode, ExtCode, Destination;
			bool IsSingle;
			
			OleDbDataReader rdrNames, rdr;
			OleDbCommand cmd = new OleDbCommand();
			OleDbCommand cmdUpdate = new OleDbCommand();

			string GoodsName;
			string[] Param = new string[6];
			object[] ParamValue = new object[6];


			clsMilanexDB db = new clsMilanexDB();
			db.OpenDB();

			if(FileIsOpen && db.MilanexDBIsOpen)
			{
				// The five columns are added before the copy so the UPDATE can name them. The
				// 7-value INSERT relies on them following the original code and name columns in
				// exactly this order.
				AddColumnToTable("Goods", "Formula", "SMALLINT");
				AddColumnToTable("Goods", "Drycode", "SMALLINT");
				AddColumnToTable("Goods", "Extract Code", "SMALLINT");
				AddColumnToTable("Goods", "Destination Code", "SMALLINT");
				AddColumnToTable("Goods", "Single Cake", "BIT");

				Param[0] = "@goodsname";
				Param[1] = "@formula";
				Param[2] = "@drycode";
				Param[3] = "@extcode";
				Param[4] = "@dest";
				Param[5] = "@scake";

				// Source columns are read by position: 0 code, 1 name, 2 formula, 3 drycode, 4
				// extract code, 5 destination, 6 single cake.
				rdrNames = db.OpenQuery(cmd, "SELECT * FROM Goods;");
				while(rdrNames.Read())
				{
					GoodsCode = db.GetInt(rdrNames, 0);

					try
					{
						GoodsName = rdrNames.GetString(1);
					}
					catch
					{
						GoodsName = "";
					}
					Formula = db.GetInt(rdrNames, 2);
					DryCode = db.GetInt(rdrNames, 3);
					ExtCode = db.GetInt(rdrNames, 4);
					Destination = db.GetInt(rdrNames, 5);

					try
					{
						// A missing or NULL flag becomes false.
						IsSingle = rdrNames.GetBoolean(6);
					}
					catch
					{
						IsSingle = false;
					}

					if(GoodsName.Length > 20)
						GoodsName = GoodsName.Substring(0, 20);

					// The ParamValue order must match the order of the placeholders in both
					// statements below, because the parameters bind by position.
					ParamValue[0] = GoodsName;
					ParamValue[1] = Formula;
					ParamValue[2] = DryCode;
					ParamValue[3] = ExtCode;
					ParamValue[4] = Destination;
					ParamValue[5] = IsSingle;

					rdr = Query(cmdUpdate, "SELECT [Goods Code] FROM Goods WHERE [Goods Code] = " + GoodsCode.ToString());
					if(rdr.Read())
						ExecuteQuery("UPDATE Goods SET [Goods Name]=@goodsname, [Formula]=@formula, [Drycode]=@drycode, [Extract Code]=@extcode, [Destination Code]=@dest, [Single Cake]=@scake WHERE [Goods Code]=" + GoodsCode.ToString(), Param, ParamValue);
					else
						ExecuteQuery("INSERT INTO Goods VALUES (" + GoodsCode.ToString() + ", @goodsname, @formula, @drycode, @extcode, @dest, @scake);", Param, ParamValue);
					rdr.Close();

				}
				rdrNames.Close();
			}
			db.CloseDB();
		}
		public void Close()
		{
			// Only closes the connection when Open succeeded. The flag is reset either way.
			if(FileIsOpen)
				DBConn.Close();
			FileIsOpen = false;
		}
	}
}

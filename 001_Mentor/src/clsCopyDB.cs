/*
 * Replaces the rows of a fixed list of tables in the installed clsMilanexDB database with the rows
 * from another database file given by the caller. Copy proceeds only when the source database's
 * version equals the application's ProductVersion. It also requires CheckFunctionTables to find
 * the same function count and the same per-module Cbit sums. Progress and refusals go to the
 * optional frmCopyDb. CopyTable empties each destination table and reinserts every source row
 * through a positional parameterised INSERT.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Printing;

namespace Mentor
{
	public class clsCopyDB
	{
		private clsMilanexDB srcDB;
		private clsMilanexDB dstDB;
		private string[] parameterNames;		// parameter names for building insert queries
		
		static private string[] TableNames = new string[] {"AltPF", "AutoTable", "Cbits", "Compatibility", "Customers", "Employee", "FirstDosing", "Formulas", "FormulaClasses", "Goods"};
			
		public clsCopyDB()
		{
			// Construct parameter names
			parameterNames = new string [60];
			for(int i = 0; i < parameterNames.Length; i++)
				parameterNames[i] = "param" + i.ToString();
		}
		public bool Copy(string srcPath, frmCopyDb CopyForm)
		{
			srcDB = new clsMilanexDB();
			dstDB = new clsMilanexDB();
			bool Done = false;

			srcDB.OpenDB(srcPath);
			if(srcDB.MilanexDBIsOpen)
			{
				Version vF = srcDB.GetDBversion();
				// Version equality compares every component, so a source that differs only in
				// build or revision is refused.
				if(vF == Version.Parse(Application.ProductVersion))
				{
					dstDB.OpenDB(Config.InstallDir);
					if(dstDB.MilanexDBIsOpen)
					{
						if(CheckFunctionTables())			// Only copy if destination function tables have same Cbit sums
						{
							for(int i = 0; i < TableNames.Length; i++)
							{
								if(CopyForm != null)
									CopyForm.UpdateStatus("Copying " + TableNames[i] + "....");
								CopyTable(i);
								if(CopyForm != null)
									CopyForm.UpdateStatus("Done\r\n");
								// Set inside the loop, so Copy returns true once at least one
								// table has been copied.
								Done = true;
							}
						}
						else
						{
							if(CopyForm != null)
								CopyForm.UpdateStatus("Cannot copy. Cbit assignments are not the same");
						}
						srcDB.CloseDB();
						dstDB.CloseDB();
					}
				}
				else
				{
					if(CopyForm != null)
						CopyForm.UpdateStatus("Cannot copy from version " + vF.ToString() + " to version " + Application.ProductVersion);
				}
			}
			return Done;
		}
		private bool CheckFunctionTables()
		{
			// Check that the source and destination Functions have same Cbit sums and Number Of Functions

			bool TheyMatch = false;

			if(srcDB.NumberOfFunctions() == dstDB.NumberOfFunctions())
			{
				TheyMatch = true;
				// Modules are numbered from 1 to NumOfModules, and the check stops at the first
				// mismatched sum.
				for(int i = 1; i <= Config.hconfig.NumOfModules && TheyMatch; i++)
				{
					if(srcDB.ModuleCbitSum(i) != dstDB.ModuleCbitSum(i))
						TheyMatch = false;
				}
			}
			return TheyMatch;
		}
		private void CopyTable(int TableIndex)
		{
			OleDbCommand cmd = new OleDbCommand();
			// The delete runs before any reading. If an insert throws partway through, the
			// destination table keeps only the rows copied so far, and the exception leaves Copy.
			dstDB.ExecuteQuery("DELETE FROM " + TableNames[TableIndex]);
			OleDbDataReader rdrIn = srcDB.OpenQuery(cmd, "SELECT * FROM " + TableNames[TableIndex]);
			string cmdInsert;
			object[] newVal = new object [rdrIn.FieldCount];
			int NumFields, i;
			OleDbCommand cmdOut;
            int RecordsCopied = 0;

			while(rdrIn.Read())
			{
				rdrIn.GetValues(newVal);
				NumFields = rdrIn.FieldCount;
				cmdInsert = "INSERT INTO " + TableNames[TableIndex] + " VALUES (";
				// The placeholder list is built per row. For example, three fields give "INSERT
				// INTO T VALUES (param0,param1,param2);".
				for(i = 0; i < NumFields - 1; i++)
					cmdInsert = cmdInsert + parameterNames[i] + ",";
				cmdInsert = cmdInsert + parameterNames[NumFields-1] + ");";

				cmdOut = dstDB.DBConn.CreateCommand();
				cmdOut.CommandText = cmdInsert;
				for(i = 0; i < NumFields; i++)
					cmdOut.Parameters.AddWithValue(parameterNames[i], newVal[i]);
				
				cmdOut.ExecuteNonQuery();
                RecordsCopied++;
			}
            rdrIn.Close();
		}
	}
}

/*
 * Wraps a Jet OLE DB connection to the Milanex database file in a directory, normally
 * Config.InstallDir. It opens the file, can restore a backup copy when the first open fails, runs
 * plain or parameter-bound SQL and reads fields with type fallbacks. The query and schema helpers
 * all run on DBConn, so OpenDB must succeed first. CheckDatabaseVersion reads the stored version,
 * adds the tables and columns older schemas lack, then writes the running product version back.
 * The steps outside MildataMode are skipped in that mode.
 */
using System.Data.OleDb;
using System;
using System.IO;
using System.Windows.Forms;

namespace Mentor {
	// The public database class
    public class clsMilanexDB {
        /// <summary>
        /// Both names are joined to a directory with a backslash to form full paths.
        /// </summary>
        public const string FileName = "Milanex.mdb";
        public const string BackupFileName = "Backup.mdb";
        /// <summary>
        /// Static, so it is shared by all instances. A successful first open attempt in OpenDB
        /// raises it and CloseDB lowers it.
        /// </summary>
        public static int OpenCount = 0;

		// Publicly defined variables
        public OleDbConnection DBConn;  // Our database connection
        public bool MilanexDBIsOpen = false;   // True if this database is currently open
        /// <summary>
        /// False until the parameterless OpenDB sets it. Nothing sets it back, so later
        /// OpenDB(path) calls on this instance may also restore the backup.
        /// </summary>
        bool OKtoUseBackupDB;
        /// <summary>
        /// Only CheckDatabaseVersion sets this, when it reads a Version row. Otherwise it stays
        /// "0.0".
        /// </summary>
        public String VersionFromDb = "0.0";

		// Constructor to instantiate database connection
        public clsMilanexDB() {
            DBConn = new OleDbConnection();  // Create the database connection
            OKtoUseBackupDB = false;
        }

        // Routine to open the database if isn't currently open
        public void OpenDB() {
            // Set before delegating so the catch in OpenDB(path) may restore the backup.
            OKtoUseBackupDB = true;
            OpenDB(Config.InstallDir);
        }

        public void OpenDB(string path) {
            // A call while already open does nothing, so repeated calls neither reconnect nor
            // raise OpenCount.
            if (!MilanexDBIsOpen) {
                DBConn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                        "Data Source=" + path + "\\" + FileName + ";" +
                        "Persist Security Info=False"; // Tell our connection database and password to use
                try {
                    DBConn.Open();  // Actually open the database
                    MilanexDBIsOpen = true;   // Set to note that this database is open
                    OpenCount++;
                }
                catch (Exception ex) {
                    // The backup is always taken from InstallDir, whatever path was given, and the
                    // retry reuses the same connection string. This never happens in MildataMode,
                    // nor when the open fails for a reason other than the file, such as a missing
                    // provider.
                    if (!Config.MildataMode && OKtoUseBackupDB && !(ex is InvalidOperationException) && File.Exists(Config.InstallDir + "\\" + BackupFileName)) {
                        // The delete must come first, because File.Copy without overwrite throws
                        // when the target exists.
                        File.Delete(Config.InstallDir + "\\" + FileName);
                        File.Copy(Config.InstallDir + "\\" + BackupFileName, Config.InstallDir + "\\" + FileName);
                        MilanexDBIsOpen = false;
                        try {
                            DBConn.Open();  // Actually open the database
                            MilanexDBIsOpen = true;   // Set to note that this database is open
                        }
                        catch (Exception e2) {
                            MilanexDBIsOpen = false;
                            // A failure of the retry goes to the caller, unlike the first failure,
                            // which is only shown.
                            throw e2;
                        }
                    }
                    else {
                        // The error is only shown. The caller has to check MilanexDBIsOpen to
                        // learn whether the open succeeded.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        
        public void CloseDB() {
            // When the connection is not open, the call only clears the flag.
            if (MilanexDBIsOpen) {
                DBConn.Close();
                OpenCount--;
            }
            MilanexDBIsOpen = false;
        }

        public OleDbDataReader OpenQuery(OleDbCommand cmd, string SQLStatement) {
            // Function to create a data stream from the passed in statement
            cmd = DBConn.CreateCommand();
            cmd.CommandText = SQLStatement;
            OleDbDataReader rdr;
            try {
                // Errors from ExecuteReader reach the caller. The caller owns the returned reader
                // and must close it.
                rdr = cmd.ExecuteReader();
            } catch (Exception ex) {
                throw (ex);
            }
            return rdr;
        }

        public OleDbDataReader OpenQuery(OleDbCommand cmd, string SQLStatement, string[] ParameterNames, object[] Parameters) {
            // Function to create a data stream from the passed in statement
            cmd = DBConn.CreateCommand();
            cmd.CommandText = SQLStatement;
            OleDbDataReader rdr;
            if (Parameters != null && ParameterNames!=null) {
                // OLE DB binds parameters by position, not by name, so the order of the arrays
                // must match the order of the placeholders. The loop length comes from
                // ParameterNames, so Parameters must have at least as many items.
                for (int i = 0; i < ParameterNames.Length; i++)
                    cmd.Parameters.AddWithValue(ParameterNames[i], Parameters[i]);
            }
            try {
                rdr = cmd.ExecuteReader();
            } catch (Exception ex) {
                throw (ex);
            }
            return rdr;
        }

        public void ExecuteQuery(string SQLQuery) {
            int rows;
            // Function to execute a general purpose query in the passed in string
            OleDbCommand cmd = DBConn.CreateCommand();
            cmd.CommandText = SQLQuery;
            // Errors are not caught here, so callers such as the Create*Table methods wrap the
            // call.
            rows = cmd.ExecuteNonQuery();
        }

        public void ExecuteQuery(string SQLQuery, string[] ParameterNames, object[] Parameters) {
            int rows;
            // Function to execute a general purpose query in the passed in string
            OleDbCommand cmd = DBConn.CreateCommand();
            cmd.CommandText = SQLQuery;
            if (Parameters != null && ParameterNames!=null) {
                // Parameters are bound by position, as in the parameterized OpenQuery.
                for (int i = 0; i < ParameterNames.Length; i++)
                    cmd.Parameters.AddWithValue(ParameterNames[i], Parameters[i]);
            }
            rows = cmd.ExecuteNonQuery();
        }

        public int GetInt(OleDbDataReader rdr, int FieldNum) {
            int val;
            try {
                // Tries 16-bit, then 32-bit, then byte, and the first read that matches the column
                // type wins. An INT column fails GetInt16 and is read by GetInt32. A null gives 0.
                val = rdr.GetInt16(FieldNum);
            }
            catch {
                try {
                    val = rdr.GetInt32(FieldNum);
                }
                catch {
                    try {
						// In some DB's, sometimes the type ends up as byte, and fails to retrieve as an int
                        val = rdr.GetByte(FieldNum);
                    }
                    catch {
                        val = 0;
                    }
                }
            }
            return val;
        }

        public double GetDouble(OleDbDataReader rdr, int FieldNum) {
            double val;
            try {
                // Only a double column reads directly. Null or other types, such as SMALLINT, give
                // 0.0.
                val = rdr.GetDouble(FieldNum);
            }
            catch {
                val = 0.0;
            }
            return val;
        }

        public void AddColumnToTable(string TableName, string ColumnName, string ColumnType) {
            // Function to add the passed in field to the table indicated
            // ColumnType should be either TEXT, SMALLINT, DOUBLE or BIT
            int rows;
            OleDbCommand cmd = DBConn.CreateCommand();
            // The column name is bracketed so names with spaces, such as "Extract Code", work.
            // Errors are ignored, so adding a column that exists does nothing, which lets upgrade
            // steps run again.
            cmd.CommandText = "ALTER TABLE " + TableName + " ADD COLUMN [" + ColumnName + "] " + ColumnType + ";";
            try {
                rows = cmd.ExecuteNonQuery();
            }
            catch {
            }
        }

        public bool RecordExists(String TableName, String FieldName, String Value) {
            // Function to see if a record exits with the passed in field set to the passed in value
            OleDbDataReader rdr;
            OleDbCommand cmd = new OleDbCommand();
            bool res;

            // Value goes into the SQL as it is, so a text value must bring its own quotes.
            rdr = OpenQuery(cmd, "SELECT " + FieldName + " FROM " + TableName + " WHERE (" + FieldName + "=" + Value + ");");
            if (rdr.Read())
                res = true;
            else
                res = false;
            rdr.Close();
            rdr.Dispose();
            return(res);
        }

        public int FillInClassList(ref string[] ClassList, ref int[] ClassNums) {
            OleDbDataReader rdr;
            OleDbCommand cmd = new OleDbCommand();
            // The first pass only counts rows, so the arrays can be sized before the second pass
            // fills them.
            rdr = OpenQuery(cmd, "SELECT [Class Number] FROM FormulaClasses");
            int i = 0;
            while (rdr.Read()) {
                i++;
            }
            rdr.Close();
            int NumClassDefs = i;
            // With no rows, the ref arrays are left as the caller passed them and 0 is returned.
            if (NumClassDefs > 0) {
                ClassList = new string[NumClassDefs];
                ClassNums = new int[NumClassDefs];
                rdr = OpenQuery(cmd, "SELECT * FROM FormulaClasses");
                i = 0;
                while (rdr.Read()) {
                    ClassNums[i] = rdr.GetInt32(0);
                    try {
                        // A null or non-text name is stored as an empty string.
                        ClassList[i] = rdr.GetString(1);
                    }
                    catch {
                        ClassList[i] = "";
                    }
                    i++;
                }
                rdr.Close();
                rdr.Dispose();
            }
            return(NumClassDefs);
        }

        public String GetClassName(int ClassNum) {
            OleDbDataReader rdr;
            OleDbCommand cmd = new OleDbCommand();
            String Name = "";
            // Returns an empty string when no class has this number or its name is null.
            rdr = OpenQuery(cmd, "SELECT [Class Name] FROM FormulaClasses WHERE [Class Number]=" + ClassNum);
            if (rdr.Read()) {
                try {
                    Name = rdr.GetString(0);
                }
                catch {
                }
            }
            rdr.Close();
            rdr.Dispose();
            return(Name);
        }

        /// <summary>
        /// Writes a compacted copy to Milanex2.mdb, then replaces the main file with it. Any error
        /// is ignored, so the caller cannot tell whether compaction happened.
        /// </summary>
        public void Compact() {
            object[] oParams;
            string sNewDB = "Milanex2.mdb";

            // Create a new instance of the Jet Replication Object.
            object objJetEngine = Activator.CreateInstance(
                typeof(JRO.JetEngine));

            // Compose the connection strings for the CompactDatabase method.
            object[] Parameters = new Object[2];
            // Source and destination are both in InstallDir. The swap below runs only if
            // CompactDatabase returns without error.
            Parameters[0] = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                "Data Source=" + Config.InstallDir + "\\" + FileName + ";";
            Parameters[1] = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                "Data Source=" + Config.InstallDir + "\\" + sNewDB +
                                ";Jet OLEDB:Engine Type=4;";
            oParams = Parameters;

            // Compact using the overloaded CompactDatabase method,
            //  old MDB, new MDB, connection to new MDB, database version.
            try {
                // JRO is called through reflection, so no interop reference is needed.
                objJetEngine.GetType().InvokeMember("CompactDatabase",
                    System.Reflection.BindingFlags.InvokeMethod, null,
                    objJetEngine, oParams);

                System.IO.File.Delete(Config.InstallDir + "\\" + FileName);
                System.IO.File.Move(Config.InstallDir + "\\" + sNewDB, Config.InstallDir + "\\" + FileName);
            }
            catch {
            }

            // Release references and clean up.
            objJetEngine = null;
        }

        public bool IsTable(string TableName) {
            OleDbDataReader rdr;
            OleDbCommand cmd = new OleDbCommand();
            bool res = true;
            cmd = DBConn.CreateCommand();
            // WHERE 1 = 0 returns no rows but still fails when the table does not exist. Any
            // failure counts as the table being absent.
            cmd.CommandText = "SELECT * FROM " + TableName + " WHERE 1 = 0";
            try {
                rdr = cmd.ExecuteReader();
                rdr.Close();
                rdr.Dispose();
            }
            catch {
                res = false;
            }
            return (res);
        }

        public void CreateProgsTable() {
            try {
                // The error on an existing table is swallowed, so this can run on every start.
                ExecuteQuery("CREATE TABLE Progs ( [Programmer] CHARACTER(40), [Path] CHARACTER(255));");
            }
            catch {
            }
        }

        public void CreateStmDisinfTable() {
            try {
                ExecuteQuery("CREATE TABLE StmDisinf ( [Module] SMALLINT, [TEMP] SMALLINT);");
                // The index is made only when CREATE TABLE succeeded, since a throw skips the rest
                // of the try.
                ExecuteQuery("CREATE INDEX idxNumber ON StmDisinf ([Module]) WITH PRIMARY");
            }
            catch {
            }
        }
        public void CreateAltPFTable() {
            try {
                ExecuteQuery("CREATE TABLE AltPF ( [Module] SMALLINT, [Amount] SMALLINT);");
                ExecuteQuery("CREATE INDEX idxNumber ON AltPF ([Module]) WITH PRIMARY");
            }
            catch {
            }
        }

        /// <summary>
        /// Two version schemes are handled. A string that parses as System.Version skips the
        /// numbered steps and uses the Major/Minor checks below. Any other string uses the old
        /// five-character form. Its third character picks a base and the last two digits are added:
        /// "02C05" becomes 21200 + 5 = 21205. Old strings shorter than five characters make
        /// Substring throw.
        /// </summary>
        public void CheckDatabaseVersion() {
            OleDbDataReader rdr;
            OleDbCommand cmd = new OleDbCommand();
            String vs, v2, v3;
            int DBVersionNumber, x;
            bool IsOldVersion = false;
            System.Version VersionNum = new System.Version(2, 0);

            // With no Version table, the stored value becomes "00000", every numbered step runs,
            // and VersionNum stays 2.0, so the Major/Minor steps below run too.
            if (!IsTable("Version")) {
                ExecuteQuery("CREATE TABLE Version ([VersionNumber] CHARACTER(10));");
                ExecuteQuery("INSERT INTO Version VALUES('00000')");
                vs = "00000";
                DBVersionNumber = 0;
                IsOldVersion = true;
            }
            else {
                rdr = OpenQuery(cmd, "SELECT * FROM Version");
                if (rdr.Read()) {
                    vs = rdr.GetString(0).Trim();
                    VersionFromDb = vs;
                    if (System.Version.TryParse(vs, out VersionNum))
                        IsOldVersion = false;
                    else {
                        VersionNum = new System.Version(2, 0);
                        IsOldVersion = true;
                    }
                    if (IsOldVersion) {
                        v2 = vs.Substring(2, 1);
                        v3 = vs.Substring(3, 2);
                        // A failed parse leaves x at 0, so the base alone is used.
                        Int32.TryParse(v3, out x);
                        if (v2 == "A") DBVersionNumber = 21000 + x;
                        else if (v2 == "B") DBVersionNumber = 21100 + x;
                        else if (v2 == "C") DBVersionNumber = 21200 + x;
                        else if (v2 == "D") DBVersionNumber = 21300 + x;
                        else if (v2 == "E") DBVersionNumber = 21400 + x;
                        else if (v2 == "F") DBVersionNumber = 21500 + x;
                        else if (v2 == "G") DBVersionNumber = 21600 + x;
                        else if (v2 == "H") DBVersionNumber = 21700 + x;
                        else if (v2 == "I") DBVersionNumber = 21800 + x;
                        else if (v2 == "J") DBVersionNumber = 21900 + x;
                        else Int32.TryParse(vs, out DBVersionNumber);
                    }
                    else Int32.TryParse(vs, out DBVersionNumber);
                }
                else {
                    // An empty Version table is treated like a missing one, except that no row is
                    // inserted.
                    vs = "00000";
                    DBVersionNumber = 0;
                    IsOldVersion = true;
                }
                rdr.Close();
                rdr.Dispose();
            }

            // Each step adds only what is missing, because IsTable guards tables and
            // AddColumnToTable ignores existing columns. A version of 21205 runs the steps from
            // 21300 onward.
            if (!Config.MildataMode && IsOldVersion) {
                AddColumnToTable("Functions", "AllFormulas", "BIT");
                if (DBVersionNumber < 20300) {
                    // Add "Progs" table
                    if (!IsTable("Progs")) {
                        ExecuteQuery("CREATE TABLE Progs ([Programmer] CHARACTER(40), [Path] CHARACTER(255));");
                    }
                }
                if (DBVersionNumber < 20400) {
                    // Add "Goods" table
                    if (!IsTable("Goods")) {
                        ExecuteQuery("CREATE TABLE Goods ([Goods Code] SMALLINT, [Name] TEXT(50), [Formula] SMALLINT, [Drycode] SMALLINT, [Extract Code] SMALLINT, [Destination Code] SMALLINT, [Single Cake] BIT);");
                        ExecuteQuery("CREATE INDEX idxNumber ON Goods ([Goods Code]) WITH Primary");
                    }
                }
                if (DBVersionNumber < 20500) {
                    // Add water flow table
                    if (!IsTable("WaterFlow")) {
                        ExecuteQuery("CREATE TABLE WaterFlow " +
                            " ([Module] SMALLINT, [FlowTo] SMALLINT, " +
                            " [Drain1Bit] SMALLINT, " +
                            " [Drain2Bit] SMALLINT, " +
                            " [Valve1Bit] SMALLINT, [Valve2Bit] SMALLINT, " +
                            "[Valve3Bit] SMALLINT, [Valve4Bit] SMALLINT, " +
                            "[Valve5Bit] SMALLINT, [Valve6Bit] SMALLINT, " +
                            "[FlowBit] SMALLINT, " +
                            " [FlowNotBit] SMALLINT, " +
                            " [FlowMeter] SMALLINT, " +
                            " [ModValve1] SMALLINT, " +
                            " [ModValve2] SMALLINT, " +
                            " [Valve1Water] SMALLINT, " +
                            " [Valve2Water] SMALLINT, " +
                            " [Valve3Water] SMALLINT, " +
                            " [Valve4Water] SMALLINT, " +
                            " [Valve5Water] SMALLINT, " +
                            " [Valve6Water] SMALLINT);");
                        ExecuteQuery("CREATE INDEX idxNumber on WaterFlow ([Module]) WITH Primary");
                    }
                    if (!IsTable("WaterInfo")) {
                        ExecuteQuery("CREATE TABLE WaterInfo " +
                            " ([Water1Name] TEXT(10), [Water2Name] TEXT(10), " +
                            " [Water3Name] TEXT(10), " +
                            " [Water4Name] TEXT(10), [Water5Name] TEXT(10), " +
                            "[FlowSplit1] SMALLINT, " +
                            " [FlowSplit2] SMALLINT, " +
                            " [FlowLift1] SMALLINT, " +
                            " [FlowLift2] SMALLINT);");
                    }
                }
                if (DBVersionNumber < 20604) {
                    // Add a column for PartialLoadWt
                    AddColumnToTable("Formulas", "PartialLoadWt", "DOUBLE");
                }
                if (DBVersionNumber < 20605) {
                    // Add a column for PartialLoadWt
                    AddColumnToTable("CopyForm", "PartialLoadWt", "DOUBLE");
                }
                if (DBVersionNumber < 20810) {
                    AddColumnToTable("Goods", "Drycode", "SMALLINT");
                    AddColumnToTable("Goods", "Extract Code", "SMALLINT");
                    AddColumnToTable("Goods", "Destination Code", "SMALLINT");
                    AddColumnToTable("Goods", "Single Cake", "BIT");
                }
                if (DBVersionNumber < 20900) {
                    // Add Flow times
                    AddColumnToTable("Formulas", "FlowCounts1", "SMALLINT");
                    AddColumnToTable("Formulas", "FlowAmount1", "DOUBLE");
                    AddColumnToTable("Formulas", "FlowCounts2", "SMALLINT");
                    AddColumnToTable("Formulas", "FlowAmount2", "DOUBLE");
                    AddColumnToTable("Formulas", "FlowCounts3", "SMALLINT");
                    AddColumnToTable("Formulas", "FlowAmount3", "DOUBLE");
                    AddColumnToTable("CopyForm", "FlowCounts1", "SMALLINT");
                    AddColumnToTable("CopyForm", "FlowAmount1", "DOUBLE");
                    AddColumnToTable("CopyForm", "FlowCounts2", "SMALLINT");
                    AddColumnToTable("CopyForm", "FlowAmount2", "DOUBLE");
                    AddColumnToTable("CopyForm", "FlowCounts3", "SMALLINT");
                    AddColumnToTable("CopyForm", "FlowAmount3", "DOUBLE");
                }
                if (DBVersionNumber < 20902) {
                    // Add Flow times
                    AddColumnToTable("Formulas", "FlowCounts4", "SMALLINT");
                    AddColumnToTable("Formulas", "FlowAmount4", "DOUBLE");
                    AddColumnToTable("CopyForm", "FlowCounts4", "SMALLINT");
                    AddColumnToTable("CopyForm", "FlowAmount4", "DOUBLE");
                }
                if (DBVersionNumber < 21001) {
                    // Add Flush Amount
                    AddColumnToTable("Formulas", "FlushAmount", "DOUBLE");
                    AddColumnToTable("CopyForm", "FlushAmount", "DOUBLE");
                }
                if (DBVersionNumber < 21300) {
                    if (!IsTable("Employee")) {
                        ExecuteQuery("CREATE TABLE Employee ([Number] INT, [Name] TEXT(50));");
                        ExecuteQuery("CREATE INDEX idxNumber ON Employee ([Number]) WITH Primary");
                    }
                }
                if (DBVersionNumber < 21400) {
                    if (!IsTable("PhMeters")) {
                        ExecuteQuery("CREATE TABLE PhMeters " +
                            " ([PhMeter] SMALLINT, [Module] SMALLINT, [Max] SMALLINT, [Min] SMALLINT);");
                        ExecuteQuery("CREATE INDEX idxNumber ON PhMeters ([PhMeter]) WITH Primary");
                    }
                }
                if (DBVersionNumber < 21600) {
                    AddColumnToTable("Formulas", "MinFresh", "DOUBLE");
                    AddColumnToTable("Formulas", "PressMaxCond", "DOUBLE");
                    AddColumnToTable("Formulas", "PressMinCond", "DOUBLE");
                    AddColumnToTable("CopyForm", "MinFresh", "DOUBLE");
                    AddColumnToTable("CopyForm", "PressMaxCond", "DOUBLE");
                    AddColumnToTable("CopyForm", "PressMinCond", "DOUBLE");
                }
                if (DBVersionNumber < 21700) {
                    AddColumnToTable("Formulas", "PFTankMaxCond", "DOUBLE");
                    AddColumnToTable("CopyForm", "PFTankMaxCond", "DOUBLE");
                }
            }

            // This also matches the 2.0 default used when no parsable version was stored.
            if (!Config.MildataMode && VersionNum.Major == 2 && VersionNum.Minor == 0) {
                try {
                    File.Delete(Config.InstallDir + "\\CBWProc.mdb");
                }
                catch {
                }
            }
            if (!Config.MildataMode && VersionNum.Major == 2 && VersionNum.Minor < 2) {
                AddColumnToTable("Formulas", "FreshAmount1", "DOUBLE");
                AddColumnToTable("Formulas", "FreshAmount2", "DOUBLE");
                AddColumnToTable("Formulas", "FreshAmount3", "DOUBLE");
                AddColumnToTable("Formulas", "FreshAmount4", "DOUBLE");
                AddColumnToTable("CopyForm", "FreshAmount1", "DOUBLE");
                AddColumnToTable("CopyForm", "FreshAmount2", "DOUBLE");
                AddColumnToTable("CopyForm", "FreshAmount3", "DOUBLE");
                AddColumnToTable("CopyForm", "FreshAmount4", "DOUBLE");
            }
            // A version stored with two parts has Build -1. For example, "2.5" gives Build -1,
            // which is below 2, so the column is added.
            if (!Config.MildataMode && VersionNum.Major == 2 && VersionNum.Minor <= 5 && VersionNum.Build < 2)
                AddColumnToTable("Goods", "Single Cake", "BIT");
            if (!Config.MildataMode && VersionNum.Major < 3) {
                AddColumnToTable("Formulas", "SoilFactor", "DOUBLE");
                AddColumnToTable("CopyForm", "SoilFactor", "DOUBLE");
            }
            if (!Config.MildataMode && (VersionNum.Major < 3 || (VersionNum.Major == 3 && VersionNum.Minor < 4))) {
                AddColumnToTable("Flowmeters", "AddToWaterUsage", "SMALLINT");
            }
            if (!Config.MildataMode && (VersionNum.Major < 4 || (VersionNum.Major == 4 && VersionNum.Minor < 4))) {
                AddColumnToTable("Formulas", "DontBreakCake", "BIT");
                AddColumnToTable("CopyForm", "DontBreakCake", "BIT");
                AddColumnToTable("Goods", "DontBreakCake", "BIT");
            }
            // Writing the product version makes the next run parse it as System.Version, so the
            // numbered steps are skipped from then on.
            if (!Config.MildataMode)
                ExecuteQuery("UPDATE Version SET [VersionNumber]='" + Application.ProductVersion + "' ");
		}

        public System.Version GetDBversion() {
            OleDbDataReader rdr;
            OleDbCommand cmd = new OleDbCommand();
            String vs;
            // The default here is 1.0, unlike the 2.0 that CheckDatabaseVersion uses, for a
            // missing table, an empty table or an unparsable string.
            System.Version VersionNum = new System.Version(1, 0);

            if (IsTable("Version")) {
                rdr = OpenQuery(cmd, "SELECT * FROM Version");
                if (rdr.Read()) {
                    vs = rdr.GetString(0).Trim();
                    if (!System.Version.TryParse(vs, out VersionNum)) {
                        VersionNum = new System.Version(1, 0);
                    }
                }
                rdr.Close();
            }
            return (VersionNum);
        }

        public bool TemplatesProgrammed() {
            // Function to check to see any templates have been downloaded
            OleDbDataReader rdr;
            OleDbCommand cmd = new OleDbCommand();
            bool res;

            // See if any formulas are formulas > 999
            rdr = OpenQuery(cmd, "SELECT [Formula Number] FROM Formulas WHERE [Formula Number]>999");
            if (rdr.Read())
                res = true;
            else
                res = false;
            rdr.Close();
            rdr.Dispose();
            return (res);
        }

        public int ModuleCbitSum(int module) {
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader rdr;
            int sum = 0;

            // The column name is built from the module number: module 3 reads [Module 3 Cbit #].
            // Null cells add 0 through GetInt.
            rdr = OpenQuery(cmd, "SELECT [Module " + module + " Cbit #] FROM Functions");

            while (rdr.Read())
                sum += GetInt(rdr, 0);
            rdr.Close();
            return (sum);
        }

        public int NumberOfFunctions() {
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader rdr;
            int num = 0;
            // GetInt's 16-bit read fails on a 32-bit count, so it falls back to the 32-bit read.
            rdr = OpenQuery(cmd, "SELECT COUNT(*) AS NumRecs FROM Functions");
            if (rdr.Read())
                num = GetInt(rdr, 0);
            rdr.Close();
            return (num);
        }
    }
}

// Stand-in for System.Data.SqlClient against the local SQL Server Express, which does not run here: only the members
// Mentor calls, in the framework's namespace so that the call sites stay as they are (CS0436 is silenced in the
// csproj). The work goes to SQLite through Mono.Data.Sqlite (stubs/SqliteShim.cs). "Database=X" names the file X.db
// beside Milanex.mdb (Config.InstallDir); a connection without a database is the server itself, where
// "CREATE DATABASE X" creates that file and fails when it exists.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mentor;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : ShimConnection
    {
        public SqlConnection() { }

        /// <summary>The file that holds database X.</summary>
        public static string DatabaseFile(string name)
        {
            string dir = Config.InstallDir.Replace('\\', '/');
            return SqliteShim.FindFile(dir + "/" + name + ".db") ?? Path.Combine(dir, name + ".db");
        }

        public void Open()
        {
            string db = SqliteShim.Key(ConnectionString, "Database");
            if (db == "") db = SqliteShim.Key(ConnectionString, "Initial Catalog");
            if (db == "")
            {
                if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
                ServerOpen = true;
                return;
            }
            string file = DatabaseFile(db);
            if (!File.Exists(file)) throw new InvalidOperationException("Cannot open database \"" + db + "\" requested by the login.");
            OpenFile(file);
        }

        public SqlCommand CreateCommand() { return new SqlCommand(null, this); }

        internal override string Dialect(string sql) { return SqliteShim.SqlServer(sql); }
    }

    public class SqlCommand : ShimCommand
    {
        static readonly Regex CreateDb = new Regex(@"^\s*CREATE\s+DATABASE\s+\[?(\w+)\]?\s*;?\s*$", RegexOptions.IgnoreCase);

        public SqlCommand() : base(new SqlParameterCollection()) { }
        public SqlCommand(string commandText, SqlConnection connection) : this() { CommandText = commandText; ShimConn = connection; }

        public SqlConnection Connection { get { return (SqlConnection)ShimConn; } set { ShimConn = value; } }
        public new SqlParameterCollection Parameters { get { return (SqlParameterCollection)base.Parameters; } }

        public SqlDataReader ExecuteReader() { return new SqlDataReader(this); }

        public override int ExecuteNonQuery()
        {
            Match m = CreateDb.Match(CommandText ?? "");
            if (!m.Success) return base.ExecuteNonQuery();
            if (ShimConn == null || ShimConn.State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            string file = SqlConnection.DatabaseFile(m.Groups[1].Value);
            if (File.Exists(file)) throw new InvalidOperationException("Database '" + m.Groups[1].Value + "' already exists.");
            using (SqliteConnection c = new SqliteConnection("Data Source=" + file + ";Journal Mode=WAL")) c.Open();
            return -1;
        }
    }

    public class SqlParameterCollection : ShimParameters
    {
        internal SqlParameterCollection() : base(true) { }
    }

    public class SqlDataReader : ShimReader
    {
        internal SqlDataReader(SqlCommand cmd) : base(cmd) { }
    }
}

// Stand-in for System.Data.OleDb over the Jet 4.0 provider, which Mono does not implement: only the members Mentor
// calls, in the framework's namespace so that the call sites stay as they are (this type wins over the framework's,
// CS0436 is silenced in the csproj). The work goes to SQLite through Mono.Data.Sqlite (stubs/SqliteShim.cs): the Jet
// "Data Source" names an SQLite file (backslashes, any case), and opening fails when it is missing, as Jet does.
using System;
using System.Data;
using System.IO;
using Mentor;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : ShimConnection
    {
        public OleDbConnection() { }

        public void Open()
        {
            string source = SqliteShim.Key(ConnectionString, "Data Source");
            string file = SqliteShim.FindFile(source);
            if (file == null) throw new FileNotFoundException("Could not find file '" + source + "'.", source);
            OpenFile(file);
        }

        public OleDbCommand CreateCommand() { return new OleDbCommand(null, this); }

        internal override string Dialect(string sql) { return SqliteShim.Jet(sql); }
    }

    public class OleDbCommand : ShimCommand
    {
        public OleDbCommand() : base(new OleDbParameterCollection()) { }
        public OleDbCommand(string commandText, OleDbConnection connection) : this() { CommandText = commandText; ShimConn = connection; }

        public OleDbConnection Connection { get { return (OleDbConnection)ShimConn; } set { ShimConn = value; } }
        public new OleDbParameterCollection Parameters { get { return (OleDbParameterCollection)base.Parameters; } }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(this); }
    }

    public class OleDbParameterCollection : ShimParameters
    {
        internal OleDbParameterCollection() : base(false) { }
    }

    public class OleDbDataReader : ShimReader
    {
        internal OleDbDataReader(OleDbCommand cmd) : base(cmd) { }
    }

    public class OleDbDataAdapter
    {
        readonly OleDbCommand select;

        public OleDbDataAdapter(OleDbCommand selectCommand) { select = selectCommand; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (SqliteCommand cmd = select.Sqlite())
            using (SqliteDataAdapter a = new SqliteDataAdapter(cmd))
                return a.Fill(dataSet, srcTable);
        }

        /// <summary>Sets the table's primary key: the key or unique single-column index (Jet's WITH PRIMARY) of the queried table.</summary>
        public DataTable FillSchema(DataTable dataTable, SchemaType schemaType)
        {
            string table = dataTable.TableName;
            using (SqliteCommand cmd = select.ShimConn.Conn.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM pragma_table_info(@t) WHERE pk = 1 UNION ALL " +
                    "SELECT i.name FROM pragma_index_list(@t) l, pragma_index_info(l.name) i WHERE l.[unique] = 1 " +
                    "AND (SELECT COUNT(*) FROM pragma_index_info(l.name)) = 1";
                cmd.Parameters.Add(new SqliteParameter("@t", table));
                object key = cmd.ExecuteScalar();
                if (key is string && dataTable.Columns.Contains((string)key))
                    dataTable.PrimaryKey = new DataColumn[] { dataTable.Columns[(string)key] };
            }
            return dataTable;
        }
    }

    /// <summary>Only built and given its quote characters by the program: the adapter above never writes back.</summary>
    public class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { }
        public string QuotePrefix { get; set; }
        public string QuoteSuffix { get; set; }
    }
}

// Replacement plumbing shared by the System.Data.OleDb (Jet) and System.Data.SqlClient (SQL Server) stand-ins in this
// folder: neither engine runs here, so both hand their work to SQLite through Mono.Data.Sqlite. This file holds the
// file lookup, the connection, command, reader and parameter parts both stand-ins share, and the few rewrites of the
// Jet / SQL Server dialect that the program sends (shared/inventory-db.md); it is no general SQL translator.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Mentor
{
    public static class SqliteShim
    {
        /// <summary>A Windows-style path (backslashes, any case of the names) as the existing file it names, else null.</summary>
        public static string FindFile(string path)
        {
            path = path.Trim().Replace('\\', '/');
            if (File.Exists(path)) return path;
            string dir = Path.GetDirectoryName(path), name = Path.GetFileName(path);
            if (string.IsNullOrEmpty(dir) || string.IsNullOrEmpty(name)) return null;
            if (!Directory.Exists(dir)) dir = FindDir(dir);
            if (dir == null) return null;
            foreach (string f in Directory.GetFiles(dir))
                if (string.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase)) return f;
            return null;
        }

        static string FindDir(string dir)
        {
            if (Directory.Exists(dir)) return dir;
            string parent = Path.GetDirectoryName(dir), name = Path.GetFileName(dir);
            if (string.IsNullOrEmpty(parent) || string.IsNullOrEmpty(name)) return null;
            parent = FindDir(parent);
            if (parent == null) return null;
            foreach (string d in Directory.GetDirectories(parent))
                if (string.Equals(Path.GetFileName(d), name, StringComparison.OrdinalIgnoreCase)) return d;
            return null;
        }

        /// <summary>The value of one key of a connection string ("" when absent).</summary>
        public static string Key(string connectionString, string key)
        {
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim();
            }
            return "";
        }

        /// <summary>Opens an existing SQLite file; several connections (threads too) share it, so WAL and a busy wait.</summary>
        public static SqliteConnection Open(string file)
        {
            SqliteConnection c = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True;Journal Mode=WAL");
            c.Open();
            using (SqliteCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = "PRAGMA busy_timeout=10000";
                cmd.ExecuteNonQuery();
            }
            return c;
        }

        static readonly Regex IndexName = new Regex(@"^\s*CREATE\s+(UNIQUE\s+)?INDEX\s+\[?(\w+)\]?\s+ON\s+\[?(\w+)\]?", RegexOptions.IgnoreCase);

        /// <summary>SQLite index names are per file, Jet and SQL Server ones per table: the index is named after its table.</summary>
        public static string IndexPerTable(string sql)
        {
            return IndexName.Replace(sql, m => "CREATE " + m.Groups[1].Value + "INDEX [" + m.Groups[3].Value + "_" + m.Groups[2].Value + "] ON [" + m.Groups[3].Value + "]");
        }

        static readonly Regex DeleteStar = new Regex(@"^\s*DELETE\s+(DISTINCTROW\s+)?(\[?\w+\]?\.)?\*\s+FROM\b", RegexOptions.IgnoreCase);
        static readonly Regex Primary = new Regex(@"^\s*CREATE\s+INDEX\s+(.*)\bWITH\s+PRIMARY\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Ddl = new Regex(@"^\s*(CREATE\s+TABLE|ALTER\s+TABLE)\b", RegexOptions.IgnoreCase);
        // Bracketed names are matched first and kept, so that only type names change.
        static readonly Regex BitType = new Regex(@"\[[^\]]*\]|\bBIT\b(?!\s+NOT\s+NULL)", RegexOptions.IgnoreCase);
        static readonly Regex TextType = new Regex(@"\[[^\]]*\]|\b(TEXT|CHARACTER|CHAR|VARCHAR|MEMO)\b(\s*\(\s*\d+\s*\))?(?!\s+COLLATE)", RegexOptions.IgnoreCase);
        static readonly Regex BareParam = new Regex(@"(?<![\w@\[.])param\d+\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// Jet SQL as SQLite takes it: DISTINCTROW, DELETE * / DELETE t.* FROM, Ucase(), CREATE INDEX ... WITH PRIMARY,
        /// BIT columns never NULL, text without case; every parameter (@name, ?, bare paramN) bound by position as Jet does.
        /// </summary>
        public static string Jet(string sql)
        {
            sql = DeleteStar.Replace(sql, "DELETE FROM");
            sql = Regex.Replace(sql, @"\bDISTINCTROW\b", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bUcase\s*\(", "upper(", RegexOptions.IgnoreCase);
            sql = Primary.Replace(sql, "CREATE UNIQUE INDEX $1");
            if (Ddl.IsMatch(sql))
            {
                sql = BitType.Replace(sql, m => m.Value.StartsWith("[") ? m.Value : "BIT NOT NULL DEFAULT 0");
                sql = TextType.Replace(sql, m => m.Value.StartsWith("[") ? m.Value : m.Value + " COLLATE NOCASE");
            }
            sql = IndexPerTable(sql);
            // Placeholders outside quotes and brackets become '?'.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    int j = sql.IndexOf(c == '[' ? ']' : c, i + 1);
                    if (j < 0) j = sql.Length - 1;
                    sb.Append(sql, i, j - i + 1);
                    i = j;
                }
                else if (c == '@')
                {
                    int j = i + 1;
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++;
                    sb.Append('?');
                    i = j - 1;
                }
                else sb.Append(c);
            }
            return BareParam.Replace(sb.ToString(), "?");
        }

        static readonly Regex ShortDate = new Regex(@"'(\d{4})(\d{2})(\d{2})'");
        static readonly Regex IsoDate = new Regex(@"'(\d{4}-\d{2}-\d{2})T(\d{2}:\d{2}:\d{2})'");

        /// <summary>SQL Server SQL as SQLite takes it: date literals in the form DateTime parameters are stored in.</summary>
        public static string SqlServer(string sql)
        {
            sql = ShortDate.Replace(sql, "'$1-$2-$3 00:00:00'");
            sql = IsoDate.Replace(sql, "'$1 $2'");
            return IndexPerTable(sql);
        }
    }

    /// <summary>What OleDbConnection and SqlConnection share: one SQLite connection and the readers open on it.</summary>
    public abstract class ShimConnection : IDisposable
    {
        internal SqliteConnection Conn;
        internal readonly List<ShimReader> Readers = new List<ShimReader>();
        public string ConnectionString { get; set; }
        public ConnectionState State { get { return Conn != null || ServerOpen ? ConnectionState.Open : ConnectionState.Closed; } }
        internal bool ServerOpen;

        internal abstract string Dialect(string sql);

        protected void OpenFile(string file)
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            Conn = SqliteShim.Open(file);
        }

        public void Close()
        {
            if (Conn != null)
            {
                ShimReader[] open;
                lock (Readers) open = Readers.ToArray();
                foreach (ShimReader r in open) r.Close();
                Conn.Close();
                Conn.Dispose();
            }
            Conn = null;
            ServerOpen = false;
        }

        public void Dispose() { Close(); }
    }

    /// <summary>What OleDbCommand and SqlCommand share.</summary>
    public abstract class ShimCommand : IDisposable
    {
        public string CommandText { get; set; }
        internal ShimConnection ShimConn;
        public readonly ShimParameters Parameters;

        protected ShimCommand(ShimParameters p) { Parameters = p; }

        internal SqliteCommand Sqlite()
        {
            if (ShimConn == null || ShimConn.Conn == null) throw new InvalidOperationException("The connection is not open.");
            SqliteCommand cmd = ShimConn.Conn.CreateCommand();
            cmd.CommandText = ShimConn.Dialect(CommandText);
            Parameters.Bind(cmd);
            return cmd;
        }

        public virtual int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Sqlite()) return cmd.ExecuteNonQuery();
        }


        public void Dispose() { }
    }

    /// <summary>The parameter list of a command: Jet binds it by position, SQL Server by name.</summary>
    public class ShimParameters
    {
        readonly bool byName;
        readonly List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();

        internal ShimParameters(bool byName) { this.byName = byName; }

        public void AddWithValue(string name, object value) { list.Add(new KeyValuePair<string, object>(name, value ?? DBNull.Value)); }

        internal void Bind(SqliteCommand cmd)
        {
            foreach (KeyValuePair<string, object> p in list)
            {
                SqliteParameter sp = byName ? new SqliteParameter(p.Key.StartsWith("@") ? p.Key : "@" + p.Key) : new SqliteParameter();
                sp.Value = p.Value;
                cmd.Parameters.Add(sp);
            }
        }
    }

    /// <summary>What OleDbDataReader and SqlDataReader share: the called members of a forward-only reader.</summary>
    public abstract class ShimReader : IDisposable
    {
        internal SqliteDataReader R;
        readonly SqliteCommand cmd;
        readonly ShimConnection owner;

        internal ShimReader(ShimCommand c)
        {
            cmd = c.Sqlite();
            R = cmd.ExecuteReader();
            owner = c.ShimConn;
            lock (owner.Readers) owner.Readers.Add(this);
        }

        public bool Read() { return R.Read(); }
        public int FieldCount { get { return R.FieldCount; } }
        public object this[string name] { get { return R[name]; } }
        public int GetOrdinal(string name) { return R.GetOrdinal(name); }
        public bool IsDBNull(int i) { return R.IsDBNull(i); }
        public int GetValues(object[] values) { return R.GetValues(values); }
        public object GetValue(int i) { return R.GetValue(i); }
        public string GetString(int i) { return R.GetString(i); }
        public bool GetBoolean(int i) { return R.GetBoolean(i); }
        public byte GetByte(int i) { return R.GetByte(i); }
        public short GetInt16(int i) { return R.GetInt16(i); }
        public int GetInt32(int i) { return R.GetInt32(i); }
        public long GetInt64(int i) { return R.GetInt64(i); }
        public double GetDouble(int i) { return R.GetDouble(i); }
        public decimal GetDecimal(int i) { return R.GetDecimal(i); }
        public DateTime GetDateTime(int i) { return R.GetDateTime(i); }

        /// <summary>Also ends the statement, so that closing the connection closes the file.</summary>
        public void Close()
        {
            R.Close();
            cmd.Dispose();
            lock (owner.Readers) owner.Readers.Remove(this);
        }

        public void Dispose() { Close(); }
    }
}

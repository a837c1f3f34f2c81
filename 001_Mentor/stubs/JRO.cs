// Stand-in for the COM Jet Replication Object JRO.JetEngine (clsMilanexDB.Compact), which does not exist here: the
// databases are SQLite files (stubs/OleDb.cs). CompactDatabase writes a compacted copy of the file named by the first
// connection string's Data Source into the file named by the second's; as with Jet, it fails when the source is
// missing or in use (an open connection keeps its -wal file) or the target exists.
using System.IO;
using Mentor;
using Mono.Data.Sqlite;

namespace JRO
{
    public class JetEngine
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            string source = SqliteShim.Key(SourceConnection, "Data Source");
            string file = SqliteShim.FindFile(source);
            string target = SqliteShim.Key(Destconnection, "Data Source").Replace('\\', '/');
            if (file == null) throw new FileNotFoundException("Could not find file '" + source + "'.", source);
            if (File.Exists(file + "-wal")) throw new IOException("The database '" + source + "' is in use.");
            if (File.Exists(target)) throw new IOException("Database '" + target + "' already exists.");
            using (SqliteConnection c = SqliteShim.Open(file))
            using (SqliteCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = "VACUUM INTO @target";
                cmd.Parameters.Add(new SqliteParameter("@target", target));
                cmd.ExecuteNonQuery();
            }
        }
    }
}

/*
 * Runs the database jobs through the program's own classes. Each test starts with
 * TestInstall.Create and then works through Security, Config, clsMilanexDB, CakeData, the log
 * database classes, clsCopyDB and the forms that edit these tables. Results are checked by reading
 * back through the same classes, and for the names database through SQLite directly. Forms are
 * shown and driven with PerformClick, Focus and Application.DoEvents, so their event handlers run
 * without a user.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Mentor.Tests
{
    /// <summary>The database jobs through the program's own classes, on databases made from 001_Mentor/data.</summary>
    public class DatabaseTests
    {
        /// <summary>
        /// Searches all descendants. First throws if none matches, so a renamed control fails the
        /// test at once.
        /// </summary>
        static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).First();
        }

        [Fact]
        public void UsersLogOnGetRightsAndAreManaged()
        {
            TestInstall.Create();
            // The user name is matched without regard to case, while a wrong password is refused.
            Assert.True(Security.VerifyPassword("CALLELIN", "Mentor"));
            Assert.False(Security.VerifyPassword("Callelin", "wrong"));

            // A new user starts without ConfigEdit. SetNewRights takes the name in another case,
            // and SetRights must run again before the new rights show.
            Security.NewUser("Anna", "pw1");
            Assert.True(Security.VerifyPassword("anna", "pw1"));
            Security.LoggedOn = true;
            Security.SetRights("Anna");
            Assert.False(Security.Rights.ConfigEdit);
            Security.SetNewRights("ANNA", new Security.RightsStruct { ConfigEdit = true, Manual = true });
            Security.SetRights("Anna");
            Assert.True(Security.Rights.ConfigEdit && Security.Rights.Manual && !Security.Rights.ReadOnly);

            Security.ChangePassword("Anna", "pw2");
            Assert.False(Security.VerifyPassword("Anna", "pw1"));
            Assert.True(Security.VerifyPassword("Anna", "pw2"));
            // After deletion the old password no longer verifies.
            Security.DeleteUser("anna");
            Assert.False(Security.VerifyPassword("Anna", "pw2"));
            // Security is static, so the log-on flag is cleared for later tests.
            Security.LoggedOn = false;
        }

        [Fact]
        public void AMissingMainDatabaseIsReplacedByTheBackup()
        {
            string dir = TestInstall.Create();
            // With only Backup.mdb present, the first check of a password puts Milanex.mdb back;
            // it passes with "mentor" in lower case.
            File.Move(Path.Combine(dir, "Milanex.mdb"), Path.Combine(dir, "Backup.mdb"));
            Assert.True(Security.VerifyPassword("Callelin", "mentor"));
            Assert.True(File.Exists(Path.Combine(dir, "Milanex.mdb")));
        }

        [Fact]
        public void ConfigRoundTripsVersionIsCheckedAndTheDatabaseCompacts()
        {
            string dir = TestInstall.Create();
            Config.Read();
            // The installation's data gives 6 modules and 2 storage positions. The changed values
            // are zeroed before Read, so they can only come back from the saved configuration.
            Assert.Equal(6, Config.hconfig.NumOfModules);
            Assert.Equal(2, Config.hconfig.NumOfStorage);
            Config.hconfig.NumOfModules = 8;
            Config.Timers[39] = 77;
            Config.Constants[69] = 5;
            Config.Save();
            Config.hconfig.NumOfModules = 0;
            Config.Timers[39] = 0;
            Config.Constants[69] = 0;
            Config.Read();
            Assert.Equal(8, Config.hconfig.NumOfModules);
            Assert.Equal(77, Config.Timers[39]);
            Assert.Equal(5, Config.Constants[69]);

            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            db.CheckDatabaseVersion();
            Assert.Equal("3.0.0.0", db.VersionFromDb);
            Assert.Equal(typeof(Config).Assembly.GetName().Version, db.GetDBversion());
            db.ExecuteQuery("INSERT INTO Customers VALUES (5, 'Kept')");
            // The recursive query adds 3001 rows (0 to 3000). They are then all deleted, leaving
            // space that Compact can give back.
            db.ExecuteQuery("WITH RECURSIVE n(i) AS (SELECT 0 UNION ALL SELECT i + 1 FROM n WHERE i < 3000) " +
                "INSERT INTO Accounting SELECT i, i, 'some formula name', 'some customer name', i FROM n");
            db.ExecuteQuery("DELETE * FROM Accounting");
            db.CloseDB();

            string file = Path.Combine(dir, "Milanex.mdb");
            long before = new FileInfo(file).Length;
            db.Compact();
            Assert.True(new FileInfo(file).Length < before);
            // Compact leaves no Milanex2.mdb behind, and the customer row added before it is still
            // there.
            Assert.False(File.Exists(Path.Combine(dir, "Milanex2.mdb")));
            Assert.Equal("Kept", CakeData.GetCustomerName(5));
        }

        [Fact]
        public void CustomerNamesAreAddedChangedDeletedAndMirroredToNames()
        {
            string dir = TestInstall.Create();
            // The names database is put inside the installation, so that the mirrored rows can be
            // read below.
            Config.NamesDBPath = Path.Combine(dir, "names.mdb");
            Security.ClearRights();

            frmCustNames form = new frmCustNames();
            form.Show();
            Application.DoEvents();
            Control rows = Find(form, "pnlData");
            Button done = (Button)Find(form, "cmdDone");
            ((Button)Find(form, "cmdAdd")).PerformClick();
            Control row = rows.Controls[0];
            row.Controls[0].Text = "7";
            row.Controls[1].Text = "Acme";
            done.Focus();
            Application.DoEvents();
            Assert.Equal("Acme", CakeData.GetCustomerName(7));

            // The edit is stored through the same focus change plus a click on cmdDone.
            row.Controls[1].Focus();
            row.Controls[1].Text = "Acme Laundry";
            done.Focus();
            done.PerformClick();
            Application.DoEvents();
            Assert.Equal("Acme Laundry", CakeData.GetCustomerName(7));
            // The name is also written to the Customer table of the names database.
            using (var names = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Config.NamesDBPath))
            {
                names.Open();
                var cmd = names.CreateCommand();
                cmd.CommandText = "SELECT [Customer Name] FROM Customer WHERE [Customer#] = 7";
                Assert.Equal("Acme Laundry", cmd.ExecuteScalar());
            }

            form = new frmCustNames();
            form.Show();
            Application.DoEvents();
            // With the row's name field focused, cmdDelete removes customer 7, which then reads
            // back as an empty name.
            Find(form, "pnlData").Controls[0].Controls[1].Focus();
            ((Button)Find(form, "cmdDelete")).PerformClick();
            form.Close();
            Assert.Equal("", CakeData.GetCustomerName(7));
        }

        [Fact]
        public void LogDatabasesAreMadeOnFirstUseAndKeepOnlyYoungRows()
        {
            string dir = TestInstall.Create();
            BatchDatabase batches = new BatchDatabase();
            Assert.True(batches.Open());
            // Batch 1 is 20 days old and batch 2 is from now. DeleteOldRecs removes only batch 1,
            // and MaxBatchNum was 2 before the deletion.
            batches.AddNewBatch(1, DateTime.Now.AddDays(-20), 3, 4, 1000);
            batches.AddNewBatch(2, DateTime.Now, 5, 6, 1230);
            batches.UpdateDateOut(2, DateTime.Now);
            Assert.Equal(2u, batches.MaxBatchNum());
            batches.DeleteOldRecs();
            Assert.False(batches.BatchExists(1));
            Assert.True(batches.BatchExists(2));
            batches.Close();

            // The batch list has one line, for batch 2, padded to ten digits.
            frmSelectBatch select = new frmSelectBatch();
            select.Show();
            Application.DoEvents();
            ListBox list = (ListBox)Find(select, "lstBatchNum");
            Assert.Single(list.Items);
            Assert.StartsWith("0000000002", (string)list.Items[0]);
            Assert.EndsWith("005     006     123", (string)list.Items[0]);
            select.Close();

            PhDatabase ph = new PhDatabase();
            ph.Open();
            // A 40-day-old Ph row is dropped by DeleteOldRecs. Reopening shows that only the fresh
            // row, 70 to 74, was kept in the file.
            ph.AddRecord(DateTime.Now.AddDays(-40), 1, 1, 1, 1, 1);
            ph.AddRecord(DateTime.Now, 70, 71, 72, 73, 74);
            ph.DeleteOldRecs();
            ph.Close();
            ph = new PhDatabase();
            ph.Open();
            var r = ph.Query(null, "SELECT [Ph1], [Ph5] FROM Ph");
            Assert.True(r.Read());
            Assert.Equal(70, ph.GetInt(r, 0));
            Assert.Equal(74, ph.GetInt(r, 1));
            Assert.False(r.Read());
            r.Close();
            ph.Close();

            ConductivityDatabase cond = new ConductivityDatabase();
            cond.Open();
            // A 31-day-old conductivity row is dropped, and the first and third values of the
            // fresh row are read back.
            cond.AddRecord(DateTime.Now.AddDays(-31), 1, 2, 3);
            cond.AddRecord(DateTime.Now, 10, 20, 30);
            cond.DeleteOldRecs();
            var c = cond.Query(null, "SELECT [Cond PF Tank], [Cond Incoming] FROM Conductivity");
            Assert.True(c.Read());
            Assert.Equal(10, cond.GetInt(c, 0));
            Assert.Equal(30, cond.GetInt(c, 1));
            Assert.False(c.Read());
            c.Close();
            cond.Close();

            // Each of the three log files exists once its class has been used.
            foreach (string name in new[] { "CBWProc.db", "CBWPh.db", "CBWCond.db" })
                Assert.True(File.Exists(Path.Combine(dir, name)), name);
        }

        [Fact]
        public void FormulaTablesAreCopiedFromAnotherInstallation()
        {
            // The first installation becomes the copy source, with customer 3 and formula 12.
            string source = TestInstall.Create();
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();
            db.CheckDatabaseVersion();
            db.ExecuteQuery("INSERT INTO Customers VALUES (3, 'From elsewhere')");
            db.ExecuteQuery("INSERT INTO Formulas ([Formula Number], [Formula Name], [Weight], [Single Cake]) VALUES (12, 'Towels', 110.5, True)");
            db.CloseDB();

            // A second installation is made and given customer 4. The reads below run against it.
            TestInstall.Create();
            db.OpenDB();
            db.CheckDatabaseVersion();
            db.ExecuteQuery("INSERT INTO Customers VALUES (4, 'Replaced')");
            db.CloseDB();

            // The copy brings the source's customer and formula in, and customer 4 is gone
            // afterwards.
            Assert.True(new clsCopyDB().Copy(source, null));
            Assert.Equal("From elsewhere", CakeData.GetCustomerName(3));
            Assert.Equal("", CakeData.GetCustomerName(4));
            Assert.Equal("Towels", CakeData.GetFormulaName(12));
        }
    }
}

/*
 * Opens help windows for the application. Error and warning numbers are looked up in help.mdb
 * under the install directory. A matching row supplies a reference-manual page and up to five
 * labelled buttons that link to other documents. ShowHelp opens the connection, runs one query,
 * reads only the first row, closes the reader and connection, and then shows the window modally.
 * If the database will not open or no row matches, the reference manual still appears with every
 * button disabled. The manual methods skip the database and open fixed files at set pages, without
 * blocking.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace Mentor
{
    public static class Help
    {
        private const string HelpDBName = "help.mdb";
        private const string RefManual = "MQCCNO02U1.pdf";
        private const string SchematicManual = "me76cbw3ae.pdf";
        private const string pHCalManual = "cali_help.pdf";
        /// <summary>
        /// pH and conductivity calibration share one PDF and differ only by start page, 6 versus
        /// 10.
        /// </summary>
        private const string CondCalManual = "cali_help.pdf";
        private const string PFHelpFile = "PFWaterAndChem.pdf";
        private const int phCalPage = 6;
        private const int CondCalPage = 10;
        private const int PFHelpPage = 5;

        //
        // Database Query
        //
        private static OleDbConnection OpenHelpDB()
        {
            OleDbConnection DBConn = new OleDbConnection();
            // Uses the Jet 4.0 provider, so the database path is the install directory joined to
            // the file name with a backslash.
            DBConn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Config.InstallDir + "\\" + HelpDBName + ";" + "Persist Security Info=False";
            try
            {
                DBConn.Open();
            }
            catch
            {
                DBConn = null;
            }
            return DBConn;
        }

        private static void CloseHelpDB(OleDbConnection conn)
        {
            conn.Close();
            conn.Dispose();
        }

        private static OleDbDataReader OpenQuery(OleDbConnection DBConn, OleDbCommand cmd, string SQLStatement)
        {
            // The command passed in is replaced by a new one from the connection, so the caller's
            // object is not the one executed.
            cmd = DBConn.CreateCommand();
            cmd.CommandText = SQLStatement;
            try
            {
                return cmd.ExecuteReader();
            }
            catch (Exception e)
            {
                // Query errors are rethrown, and ShowHelp does not catch them, so they reach the
                // caller of ShowErrorHelp or ShowWarningHelp.
                throw e;
            }
        }



        //
        // Help Database funtions
        //

        private static void ShowHelp(string TableName, int Number)
        {
            OleDbConnection DBConn;
            OleDbDataReader Reader;
            OleDbCommand cmd = new OleDbCommand();
            frmHelp HelpWindow;

            DBConn = OpenHelpDB();
            if (DBConn == null)
            {
                HelpWindow = new frmHelp(0, RefManual);
                for (int ButtonNum = 0; ButtonNum < 5; ButtonNum++)
                    HelpWindow.ButtonEnable(ButtonNum, false);
                HelpWindow.ShowDialog();
                return;
            }
            // The table name and number are concatenated into the SQL, and only the first matching
            // row is used.
            Reader = OpenQuery(DBConn, cmd, "SELECT * FROM " + TableName + " WHERE [Number]=" + Number.ToString());
            if (Reader.Read())
            {
                int RefPage = 0;
                try
                {
                    // Column 1 holds the reference page. A missing or wrongly typed value is
                    // swallowed and leaves page 0.
                    RefPage = Reader.GetInt32(1);
                }
                catch { }

                HelpWindow = new frmHelp(RefPage, RefManual);
                // Each button reads its label from column 2+n, its file from 7+n and its page from
                // 12+n. For example, button 3 reads columns 5, 10 and 15.
                for (int ButtonNum = 0; ButtonNum < 5; ButtonNum++)
                {
                    string ButtonLabel = "";
                    string LinkedFile = "";
                    int LinkedPage = 0;

                    try
                    {
                        ButtonLabel = Reader.GetString(2 + ButtonNum);
                    }
                    catch { }
                    try
                    {
                        LinkedFile = Reader.GetString(7 + ButtonNum);
                    }
                    catch { }
                    try
                    {
                        LinkedPage = Reader.GetInt32(12 + ButtonNum);
                    }

                    catch { }
                    // A button is enabled only when both its label and its file are non-empty. A
                    // missing link page still enables the button, at page 0.
                    if (ButtonLabel == "" || LinkedFile == "")
                        HelpWindow.ButtonEnable(ButtonNum, false);
                    else
                    {
                        HelpWindow.ButtonEnable(ButtonNum, true);
                        HelpWindow.ButtonName(ButtonNum, ButtonLabel);
                        HelpWindow.LinkDocument(ButtonNum, LinkedFile, LinkedPage);
                    }
                }
            }
            else
            {
                HelpWindow = new frmHelp(0, RefManual);
                for (int ButtonNum = 0; ButtonNum < 5; ButtonNum++)
                    HelpWindow.ButtonEnable(ButtonNum, false);
            }

            Reader.Close();
            Reader.Dispose();
            CloseHelpDB(DBConn);

            // The reader and connection are already closed, so the modal dialog holds no database
            // resources while open.
            HelpWindow.ShowDialog();
        }


        /// <summary>
        /// Looks up the number in the Errors table. ShowWarningHelp does the same with the Warnings
        /// table.
        /// </summary>
        public static void ShowErrorHelp(int ErrorNum)
        {
            ShowHelp("Errors", ErrorNum);
        }

        public static void ShowWarningHelp(int WarningNum)
        {
            ShowHelp("Warnings", WarningNum);
        }


        //
        // Help Manuals
        //

        public static void ShowRefManual()
        {
            // Opens at page 1 with every button disabled. Show returns at once, so several manual
            // windows can be open together.
            frmHelp HelpWindow = new frmHelp(1, RefManual);
            for (int ButtonNum = 0; ButtonNum < 5; ButtonNum++)
                HelpWindow.ButtonEnable(ButtonNum, false);
            HelpWindow.Show();
        }

        public static void ShowSchematics()
        {
            frmHelp HelpWindow = new frmHelp(1, SchematicManual);
            for (int ButtonNum = 0; ButtonNum < 5; ButtonNum++)
                HelpWindow.ButtonEnable(ButtonNum, false);
            HelpWindow.Show();
        }
        public static void ShowPhCal()
        {
            frmHelp HelpWindow = new frmHelp(phCalPage, pHCalManual);
            for (int ButtonNum = 0; ButtonNum < 5; ButtonNum++)
                HelpWindow.ButtonEnable(ButtonNum, false);
            HelpWindow.Show();
        }

        public static void ShowCondCal()
        {
            frmHelp HelpWindow = new frmHelp(CondCalPage, CondCalManual);
            for (int ButtonNum = 0; ButtonNum < 5; ButtonNum++)
                HelpWindow.ButtonEnable(ButtonNum, false);
            HelpWindow.Show();
        }
        public static void ShowPFHelp()
        {
            frmHelp HelpWindow = new frmHelp(PFHelpPage, PFHelpFile);
            for (int ButtonNum = 0; ButtonNum < 5; ButtonNum++)
                HelpWindow.ButtonEnable(ButtonNum, false);
            HelpWindow.Show();
        }

    }
}

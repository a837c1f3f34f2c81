/*
 * Holds the settings of up to five pH meters in three parallel arrays indexed by meter number, and
 * stores them in the PhMeters table. Read loads the rows; when the table is missing it first
 * creates it and seeds it from the current arrays, so the defaults (module 0, range 0 to 140) get
 * stored on first use. Save updates each meter's row or inserts it when absent. IsVisible and
 * CBWData.GetModulePh look up which meters are assigned to a module.
 */
using System.Data.OleDb;

namespace Mentor
{
    /// <summary>
    /// Module[]  - 0 equals meter is not displayed; 1-5 equals module number
    /// Max[]     - PH range, used for ATIS
    /// Min[]
    /// </summary>
    public static class PhMeter
    {
        /// <summary>
        /// Max number of meters
        /// </summary>
        public const int MAX_NUMBER_OF_PH_METERS = 5;

        public static int[] Module;
        public static int[] Max;
        public static int[] Min;

        static PhMeter()
        {
            Module = new int[MAX_NUMBER_OF_PH_METERS];
            Max = new int[MAX_NUMBER_OF_PH_METERS];
            Min = new int[MAX_NUMBER_OF_PH_METERS];

            for (int i = 0; i < MAX_NUMBER_OF_PH_METERS; i++)
            {
                Module[i] = 0;
                Min[i] = 0;
                Max[i] = 140;
            }
        }

        private static void CreatePhMeterTable()
        {
            int i;
            string qurystr;

            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();

            // If CREATE TABLE throws, the method returns without adding the index or any rows.
            qurystr = "CREATE TABLE PhMeters ( [PhMeter] SMALLINT, [Module] SMALLINT, [Max] SMALLINT, [Min] SMALLINT);";
            try
            {
                db.ExecuteQuery(qurystr);
            }
            catch
            {
                return;
            }

            // WITH Primary makes PhMeter the primary key, so each meter number can appear only
            // once.
            qurystr = "CREATE INDEX idxNumber ON PhMeters ([PhMeter]) WITH Primary";
            db.ExecuteQuery(qurystr);

            for (i = 0; i < MAX_NUMBER_OF_PH_METERS; i++)
            {
                qurystr = "INSERT INTO PhMeters ([PhMeter], [Module], [Max], [Min]) VALUES (" +
                            i.ToString() + ", " + Module[i].ToString() + ", " + 
                            Max[i].ToString() + ", " + Min[i].ToString() +
                            ");";

                db.ExecuteQuery(qurystr);
            }
            db.CloseDB();
        }

        public static void Read()
        {
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader rdr;
            int dbrow;
            
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();

            if (!db.IsTable("PhMeters")) CreatePhMeterTable();
            
            rdr = db.OpenQuery(cmd, "SELECT * FROM PhMeters ORDER BY PhMeter");

            // The PhMeter column is used directly as the array index, so stored meter numbers must
            // lie in 0 to 4. A meter with no row keeps its current values.
            while (rdr.Read())
            {
                dbrow = db.GetInt(rdr, 0);
                Module[dbrow] = db.GetInt(rdr, 1);
                Max[dbrow] = db.GetInt(rdr, 2);
                Min[dbrow] = db.GetInt(rdr, 3);
            }

            rdr.Close();
            rdr.Dispose();
            db.CloseDB();
        }
    
        public static void Save()
        {
            int dbrow;
            string qrystring;

            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();

            for (dbrow = 0; dbrow < MAX_NUMBER_OF_PH_METERS; dbrow++)
            {
                // Choosing between UPDATE and INSERT per row means all five rows exist after a
                // save, even if some were missing before.
                if (db.RecordExists("PhMeters", "PhMeter", dbrow.ToString()))
                {
                    qrystring = "UPDATE PhMeters SET [Module]=" + Module[dbrow].ToString() + 
                                ", [Max]=" + Max[dbrow].ToString() +
                                ", [Min]=" + Min[dbrow].ToString() +
                                " WHERE [PhMeter]=" + dbrow.ToString() +";";
                }
                else
                {
                    qrystring = "INSERT INTO PhMeters ([PhMeter], [Module], [Max], [Min]) VALUES (" +
                            dbrow.ToString() + ", " + Module[dbrow].ToString() + ", " +
                            Max[dbrow].ToString() + ", " + Min[dbrow].ToString() +
                            ");";
                }

                db.ExecuteQuery(qrystring);
            }

            db.CloseDB();
        }

        /// <summary>
        /// ModNum is compared with Module[] as stored, so it is a 1-based module number, unlike the
        /// zero-based mod of CBWData.GetModulePh.
        /// </summary>
        public static bool IsVisible(int ModNum)
        {
            bool ret = false;
            int i;

            // Only the first Constants[cPhMeters] meters count. A count of zero or less leaves the method
            // returning false.
            int nn = Config.Constants[(int)Config.Constant.cPhMeters];
            if (nn > PhMeter.MAX_NUMBER_OF_PH_METERS) nn = PhMeter.MAX_NUMBER_OF_PH_METERS;

            for(i = 0; i < nn; i++)
            {
                if (PhMeter.Module[i] == ModNum) ret = true;
            }
            return ret;
        }
    }
}

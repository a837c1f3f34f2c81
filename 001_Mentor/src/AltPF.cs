/*
 * Keeps sixteen per-module flow amounts in a static array and moves them between memory and the
 * AltPF table. Read reloads the amounts and creates the table when it is missing, and Save writes
 * one row per module back.
 */
using System;


namespace Mentor
{
    public static class AltPF
    {
        //Holds the flow amount
        public static UInt16[] Amount;

        static AltPF()
        {
            Amount = new UInt16[16];
        }


        public static void Read()
        {
            int i, j;
            System.Data.OleDb.OleDbCommand Command = new System.Data.OleDb.OleDbCommand();
            System.Data.OleDb.OleDbDataReader rd;

            clsMilanexDB DB = new clsMilanexDB();

            DB.OpenDB();

            //Set defaults
            for (i = 0; i < 16; i++)
                Amount[i] = 0;

            // A newly created table has no rows, so all sixteen amounts stay at zero.
            if (!DB.IsTable("AltPF")) //Create table if it doesnt exist
                DB.CreateAltPFTable();
            else
            {
                rd = DB.OpenQuery(Command, "SELECT * FROM AltPF");

                while (rd.Read())
                {
                    j = DB.GetInt(rd, 0);
                    // Column 0 holds a 1-based module number and only 1 to 16 are kept, so a row
                    // (3, 250) sets Amount[2] to 250 and other numbers are skipped.
                    if (j > 0 && j < 17)
                        Amount[j - 1] = (ushort)DB.GetInt(rd, 1);
                }

                rd.Close();
                rd.Dispose();
            }

            DB.CloseDB();

        }

        //Save it out to the database
        public static void Save()
        {
            int i;

            clsMilanexDB DB = new clsMilanexDB();

            DB.OpenDB();

            for (i = 0; i < 16; i++)
            {
                // Updating or inserting per module leaves the table with a row for each module
                // from 1 to 16.
                if (DB.RecordExists("AltPF", "[Module]", (i + 1).ToString()))
                {
                    DB.ExecuteQuery("UPDATE AltPF SET [Amount]=" + Amount[i].ToString() + " WHERE [Module]="
                                                        + (i + 1).ToString());
                }
                else
                {
                    DB.ExecuteQuery("INSERT INTO AltPF VALUES (" + (i + 1).ToString() + ", " + Amount[i].ToString() + ");");
                }
            }

            DB.CloseDB();

        }

    }
}

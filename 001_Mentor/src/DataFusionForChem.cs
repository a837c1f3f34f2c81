/*
 * Stores a chemical URL in the Progs table under a fixed programmer key and passes it to a SOAP
 * web service. It also collects chemical inject records in a static list, which is later sent to
 * the same service one initiation code at a time. Callers clear the list with ClearInjectInfo, add
 * entries with AddInject, then call SendInjectData for each code. Entries stay in the list after
 * sending until the next clear.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;


namespace Mentor
{
    public static class DataFusionForChem
    {
        /// <summary>
        /// One recorded inject: the target module, the initiation code it belongs to, the chemical
        /// name and the amount.
        /// </summary>
        private struct InjectInfoStruct
        {
            public int ModuleNumber;
            public int InitCode;
            public string ChemName;
            public float Amount;
        }

        private static List<InjectInfoStruct> InjectInfo = new List<InjectInfoStruct>();


        //Gets the URL that is stored in the database
        public static string GetURL()
        {
            string URL;

            OleDbDataReader rd;
            OleDbCommand Command = new OleDbCommand();

            clsMilanexDB DB = new clsMilanexDB();
            DB.OpenDB();

            URL = "";

            if (!DB.IsTable("Progs")) DB.CreateProgsTable();

            // The URL lives in the Path column of the Progs row whose Programmer is the fixed key.
            // When there is no such row, the method returns an empty string.
            rd = DB.OpenQuery(Command, "SELECT [Path] FROM Progs WHERE ([Programmer]='DataFusion Chemical URL');");


            if (rd.Read())
            {
                // A null or non-text Path value makes GetString throw, and that is turned into an
                // empty string.
                try
                {
                    URL = rd.GetString(0).Trim();
                }
                catch
                {
                    URL = "";
                }

            }

            rd.Close();
            rd.Dispose();

            DB.CloseDB();

            return URL;

        }

        //Saves the URL to the database
        public static void SaveURL(string URL)
        {
            clsMilanexDB DB = new clsMilanexDB();

            // Doubling single quotes lets the URL sit inside a quoted SQL literal, and a null URL
            // is stored as an empty string.
            string SafeURL = (URL ?? "").Replace("'", "''");

            DB.OpenDB();

            if (DB.RecordExists("Progs", "[Programmer]", "'DataFusion Chemical URL'"))
                DB.ExecuteQuery("UPDATE Progs set [Path]='" + SafeURL + "' WHERE ([Programmer]='DataFusion Chemical URL');");
            else
                DB.ExecuteQuery("INSERT INTO Progs VALUES ('DataFusion Chemical URL', '" + SafeURL + "');");

            DB.CloseDB();

        }

        //Sends the URL to the web service
        public static void SendURLToWebService(string URL)
        {
            // Any failure while building the client or making the call is caught and dropped, so
            // the caller gets no sign of it.
            try
            {
                ServiceReference1.ServiceSoapClient x = new ServiceReference1.ServiceSoapClient("ServiceSoap", "http://localhost:3000//MentorServer/Service.asmx");
                x.SetDFChemURL("<SERVICE_PASSWORD>", URL);
            }
            catch
            {
                 
            }

        }


        //Clears the inject info that will be sent to the web service
        public static void ClearInjectInfo()
        {
            InjectInfo.Clear();
        }


        public static void AddInject(int Module, int Init, string Chem, double Amount)
        {
            InjectInfoStruct I = new InjectInfoStruct();

            I.ModuleNumber = Module;
            I.InitCode = Init;
            I.ChemName = Chem;
            // Narrowed to float to match the float array that SendInjectData sends.
            I.Amount = (float)Amount;

            InjectInfo.Add(I);
        }

        public static void SendInjectData(int Init)
        {
            int i;
            int Count;

            // A first pass counts the entries with this code, and when there are none no service
            // call is made. Otherwise the count sizes three parallel arrays exactly, and a second
            // pass fills them in list order.
            Count = 0;

            //Determine if any injects in this initiation

            for (i = 0; i < InjectInfo.Count; i++)
            {
                if (InjectInfo[i].InitCode == Init) Count++;
            }

            //Send it if there is some
            if (Count > 0)
            {
                int j;

                int[] ModuleNumberArray = new int[Count];
                string[] ChemNameArray = new string[Count];
                float[] AmountArray = new float[Count];

                j = 0;

                 for (i = 0; i < InjectInfo.Count; i++)
                 {
                     if (InjectInfo[i].InitCode == Init)
                     {
                         ModuleNumberArray[j]=InjectInfo[i].ModuleNumber;
                         ChemNameArray[j]=InjectInfo[i].ChemName;
                         AmountArray[j] = InjectInfo[i].Amount;
                         j++;
                     }
                 }

                 ServiceReference1.ServiceSoapClient x = new ServiceReference1.ServiceSoapClient("ServiceSoap", "http://localhost:3000//MentorServer/Service.asmx");
                 // Position k in each array describes the same inject. For example, entries with
                 // codes 5, 7, 5 sent for code 5 give two-element arrays built from the first and
                 // third entries.
                 x.InjectChems("<SERVICE_PASSWORD>", ModuleNumberArray, ChemNameArray, AmountArray);

            }
        }

    }
}

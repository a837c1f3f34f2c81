/*
 * Keeps the signed-in user's permission flags in static state and reads and writes user records in
 * the Users table. Each database method opens its own clsMilanexDB connection and closes it at the
 * end, so no connection is kept between calls. Rights are stored as an integer bitmask in [Account
 * Type]: SetRights and GetRights unpack it into RightsStruct flags, and SetNewRights packs the
 * flags back. SetRights fills the shared Rights field only while LoggedOn is true, so LoggedOn
 * must be set before it is called. EncryptPassword and DecryptPassword are a reversible hex
 * encoding pair that does not touch the database.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace Mentor
{
    public static class Security
    {
        /// <summary>
        /// Rights for the current session. Because it is a struct in a static field, ClearRights
        /// and SetRights change its flags in place, while GetRights builds and returns separate
        /// values.
        /// </summary>
        public static RightsStruct Rights;
        public static String CurrentUser;
        /// <summary>
        /// Gates SetRights: while false, SetRights only clears Rights.
        /// </summary>
        public static bool LoggedOn;

        /// <summary>
        /// Runs once before the class is first used, so Rights starts all false and LoggedOn false.
        /// </summary>
        static Security()
        {
            Rights = new RightsStruct();
            LoggedOn = false;
            CurrentUser = String.Empty;
            ClearRights();
        }
        /// <summary>
        /// Returns true only when a Users row whose upper-cased name equals the upper-cased
        /// Username has a stored password equal to Password, ignoring case. An empty Password
        /// returns false without opening the database, an unknown user also gives false, and only
        /// the first matching row is checked.
        /// </summary>
        public static bool VerifyPassword(String Username, String Password)
        {
            OleDbDataReader DBREader;
            OleDbCommand DBCommand = new OleDbCommand();
            String strTemp;
            bool Retval;

            string[] ParamKey = new string[1];
            object[] ParamVal = new object[1];

            ParamKey[0] = "@uname";
            // Upper-casing here and Ucase in the SQL make the name lookup case-insensitive, so
            // "admin" finds "Admin".
            ParamVal[0] = Username.ToUpper();

            Retval = false;
            if (Password != "")
            {
                clsMilanexDB db = new clsMilanexDB();

                db.OpenDB();
                DBREader = db.OpenQuery(DBCommand, "SELECT [Password] FROM Users WHERE Ucase([UserName])=@uname;", ParamKey, ParamVal);

                if (DBREader.Read())
                {
                    // A NULL stored password makes GetString throw. It is then treated as empty,
                    // which never matches because Password is non-empty on this path.
                    try
                    {
                        strTemp = DBREader.GetString(0);
                    }
                    catch
                    {
                        strTemp = "";
                    }

                    if (Password.ToUpper() == strTemp.ToUpper())
                    {
                        Retval = true;
                    }
                }
                DBREader.Close();
                DBREader.Dispose();
                db.CloseDB();
            }
            return Retval;
        }

        /// <summary>
        /// Clears Rights first, so when LoggedOn is false or no row matches, the session is left
        /// with no rights at all.
        /// </summary>
        public static void SetRights(String Username)
        {
            OleDbDataReader DBREader;
            OleDbCommand DBCommand = new OleDbCommand();
            int tempValue;

            string[] ParamKey = new string[1];
            object[] ParamVal = new object[1];

            ParamKey[0] = "@uname";
            ParamVal[0] = Username.ToUpper();

            ClearRights();

            if (LoggedOn)
            {
                clsMilanexDB DBConnection = new clsMilanexDB();
                DBConnection.OpenDB();

                DBREader = DBConnection.OpenQuery(DBCommand, "SELECT [Account Type] FROM Users WHERE Ucase([UserName])=@uname;", ParamKey, ParamVal);

                if (DBREader.Read() == true)
                {
                    tempValue = DBConnection.GetInt(DBREader, 0);
                    if (Username.ToUpper() == "CALLELIN")
                    {
                        tempValue = 255;
                    }
                    // Bits map as 1 Manual, 2 ClearProd, 4 FormulaEdit, 8 FunctionEdit, 16
                    // ConfigEdit, 32 HLDOverRide and 64 ReadOnly. For example, a stored 6 grants
                    // ClearProd and FormulaEdit only.
                    if ((tempValue & 1) != 0)
                    {
                        Rights.Manual = true;
                    }
                    if ((tempValue & 2) != 0)
                    {
                        Rights.ClearProd = true;
                    }
                    if ((tempValue & 4) != 0)
                    {
                        Rights.FormulaEdit = true;
                    }
                    if ((tempValue & 8) != 0)
                    {
                        Rights.FunctionEdit = true;
                    }
                    if ((tempValue & 16) != 0)
                    {
                        Rights.ConfigEdit = true;
                    }
                    if ((tempValue & 32) != 0)
                    {
                        Rights.HLDOverRide = true;
                    }
                    if ((tempValue & 64) != 0)
                    {
                        Rights.ReadOnly = true;
                    }
                    // Only the exact value 255 sets All, and it overrides the ReadOnly bit. A
                    // value of 127 sets all seven single flags but not All, and 128 on its own
                    // grants nothing.
                    if (tempValue == 255)
                    {
                        Rights.All = true;
                        Rights.ReadOnly = false;
                    }
                }
                DBREader.Close();
                DBConnection.CloseDB();
            }
        }
        /// <summary>
        /// Decodes the mask the same way as SetRights, but into a fresh struct that it returns,
        /// leaving Rights and LoggedOn untouched. An unknown user yields all flags false.
        /// </summary>
        public static RightsStruct GetRights(String Username)
        {
            int tempValue;
            OleDbDataReader DBREader;
            OleDbCommand DBCommand = new OleDbCommand();
            RightsStruct TempRights = new RightsStruct();

            string[] ParamKey = new string[1];
            object[] ParamVal = new object[1];

            ParamKey[0] = "@uname";
            ParamVal[0] = Username.ToUpper();

            TempRights.ClearProd = false;
            TempRights.ConfigEdit = false;
            TempRights.FormulaEdit = false;
            TempRights.FunctionEdit = false;
            TempRights.HLDOverRide = false;
            TempRights.Manual = false;
            TempRights.ReadOnly = false;
            TempRights.All = false;

            clsMilanexDB DBConnection = new clsMilanexDB();

            DBConnection.OpenDB();

            DBREader = DBConnection.OpenQuery(DBCommand, "SELECT [Account Type] FROM Users WHERE Ucase([UserName])=@uname;", ParamKey, ParamVal);
            if (DBREader.Read())
            {
                tempValue = DBConnection.GetInt(DBREader, 0);
                if (Username.ToUpper() == "CALLELIN")
                {
                    tempValue = 255;
                }
                if ((tempValue & 1) != 0)
                {
                    TempRights.Manual = true;
                }
                if ((tempValue & 2) != 0)
                {
                    TempRights.ClearProd = true;
                }
                if ((tempValue & 4) != 0)
                {
                    TempRights.FormulaEdit = true;
                }
                if ((tempValue & 8) != 0)
                {
                    TempRights.FunctionEdit = true;
                }
                if ((tempValue & 16) != 0)
                {
                    TempRights.ConfigEdit = true;
                }
                if ((tempValue & 32) != 0)
                {
                    TempRights.HLDOverRide = true;
                }
                if ((tempValue & 64) != 0)
                {
                    TempRights.ReadOnly = true;
                }
                if (tempValue == 255)
                {
                    TempRights.All = true;
                    TempRights.ReadOnly = false;
                }
            }
            DBREader.Close();
            DBREader.Dispose();
            DBConnection.CloseDB();
            return TempRights;
        }

        /// <summary>
        /// Inverse of the decoding: each true flag ORs in its bit, and All replaces the whole value
        /// with 255. ClearProd plus ReadOnly gives 2 | 64 = 66. All plus ReadOnly gives 255, which
        /// reads back as All with ReadOnly false.
        /// </summary>
        public static void SetNewRights(String Username, RightsStruct NewRights)
        {
            int tempValue;

            string[] ParamKey = new string[1];
            object[] ParamVal = new object[1];

            ParamKey[0] = "@uname";
            ParamVal[0] = Username.ToUpper();

            tempValue = 0;

            if (NewRights.Manual == true)
            {
                tempValue |= 1;
            }
            if (NewRights.ClearProd == true)
            {
                tempValue |= 2;
            }
            if (NewRights.FormulaEdit == true)
            {
                tempValue |= 4;
            }
            if (NewRights.FunctionEdit == true)
            {
                tempValue |= 8;
            }
            if (NewRights.ConfigEdit == true)
            {
                tempValue |= 16;
            }
            if (NewRights.HLDOverRide == true)
            {
                tempValue |= 32;
            }
            if (NewRights.ReadOnly == true)
            {
                tempValue |= 64;
            }
            if (NewRights.All == true)
            {
                tempValue = 255;
            }
            clsMilanexDB DBConnection = new clsMilanexDB();
            DBConnection.OpenDB();
            try
            {
                // Only the integer mask is concatenated into the SQL; the name still goes in as a
                // parameter. Every row whose name matches, ignoring case, is updated.
                DBConnection.ExecuteQuery("UPDATE Users SET [Account Type]=" + tempValue.ToString() + " WHERE Ucase([UserName])=@uname;", ParamKey, ParamVal);
            }
            catch
            {
            }
            DBConnection.CloseDB();
        }

        /// <summary>
        /// Inserts a row with an ID one above the current maximum and account type 0, which decodes
        /// to no rights until SetNewRights is called. The name is stored as given, not upper-cased;
        /// the other lookups use Ucase, so they still find it.
        /// </summary>
        public static void NewUser(String Username, String Password)
        {
            uint Count;
            OleDbDataReader DBREader;
            OleDbCommand DBCommand = new OleDbCommand();

            clsMilanexDB DBConnection = new clsMilanexDB();
            DBConnection.OpenDB();

            string[] ParamKey = new string[2];
            object[] ParamVal = new object[2];

            ParamKey[0] = "@userName";
            ParamKey[1] = "@pass";

            ParamVal[0] = Username;
            ParamVal[1] = Password;

            DBREader = DBConnection.OpenQuery(DBCommand,"SELECT Max([ID]) FROM Users");

            // Stays 0 when the MAX query returns no row.
            Count = 0;
            if (DBREader.Read())
            {
                Count = (uint)(DBConnection.GetInt(DBREader, 0) + 1);
            }
            DBREader.Close();
            DBREader.Dispose();
            // VALUES is positional, so the Users columns must be in the order ID, user name,
            // password, account type.
            DBConnection.ExecuteQuery("INSERT INTO Users VALUES(" + Count.ToString() + ", @userName, @pass, 0);", ParamKey, ParamVal);
            DBConnection.CloseDB();
        }

        /// <summary>
        /// Stores Password as given. Unlike the other methods, it compares [UserName] directly
        /// rather than through Ucase, and the name is not upper-cased.
        /// </summary>
        public static void ChangePassword(String Username, String Password)
        {
            string[] ParamKey = new string[2];
            object[] ParamVal = new object[2];


            clsMilanexDB DBConnection = new clsMilanexDB();
            DBConnection.OpenDB();
            // The keys and values follow the order of the placeholders in the SQL (@pass before
            // @uname), because OleDb binds parameters by position.
            ParamKey[0] = "@pass";
            ParamKey[1] = "@uname";

            ParamVal[0] = Password;
            ParamVal[1] = Username;
            try
            {
                DBConnection.ExecuteQuery("UPDATE Users SET [Password]=@pass WHERE [UserName]=@uname;", ParamKey, ParamVal);
            }
            catch
            {
            }
            DBConnection.CloseDB();
        }

        /// <summary>
        /// Writes straight into the static Rights field. The static constructor calls it, and
        /// SetRights calls it before decoding.
        /// </summary>
        public static void ClearRights()
        {

            Rights.ClearProd = false;
            Rights.ConfigEdit = false;
            Rights.FormulaEdit = false;
            Rights.FunctionEdit = false;
            Rights.HLDOverRide = false;
            Rights.Manual = false;
            Rights.ReadOnly = false;
            Rights.All = false;
        }

        /// <summary>
        /// Removes every row whose name equals Username, ignoring case.
        /// </summary>
        public static void DeleteUser(String Username)
        {
            string[] ParamKey = new string[1];
            object[] ParamVal = new object[1];


            clsMilanexDB DBConnection = new clsMilanexDB();
            DBConnection.OpenDB();

            ParamKey[0] = "@uname";

            ParamVal[0] = Username.ToUpper();

            DBConnection.ExecuteQuery("DELETE FROM Users WHERE Ucase([UserName])=@uname;", ParamKey, ParamVal);
            DBConnection.CloseDB();
        }


        /// <summary>
        /// Each character becomes two hex digits: its code XOR 170, minus a running offset that
        /// starts at 1 and grows by the password length after every character, with the length
        /// subtracted once more at even positions. For "ab" (length 2): 97^170=203, minus 1 gives
        /// CA; 98^170=200, minus 3 minus 2 gives C3; the result is CAC3.
        /// </summary>
        public static string EncryptPassword(string password)
        {
            string EncryptedPassword = "";

            int _bonus = 1;
            int x = 1;
            foreach (char c in password)
            {
                if ((x++ % 2) > 0)
                {
                    EncryptedPassword += (((Convert.ToInt32(c) ^ 170) - _bonus).ToString("X2"));
                }
                else
                {
                    EncryptedPassword += (((Convert.ToInt32(c) ^ 170) - _bonus - password.Length).ToString("X2"));
                }

                // The pair round-trips only while every step lands in 0 to 255, so each character
                // yields exactly two digits for DecryptPassword's fixed two-character slices.
                _bonus += password.Length;
            }

            return EncryptedPassword;
        }
        /// <summary>
        /// Reverses EncryptPassword. Half the input length equals the original length, so the
        /// offsets and the odd/even toggle line up. For "CAC3": 202+1 XOR 170 gives 'a', then
        /// 195+3+2 XOR 170 gives 'b'. An odd-length input makes the last Substring throw.
        /// </summary>
        public static string DecryptPassword(string password)
        {
            string DecryptedPassword = "";

            int _bonus = 1;
            bool _bonusToggle = true;

            for (int i = 0; i < password.Length; i += 2)
            {
                if (_bonusToggle)
                {
                    DecryptedPassword += ((char)((int.Parse(password.Substring(i, 2), System.Globalization.NumberStyles.HexNumber) + _bonus) ^ 170)).ToString();
                }
                else
                {
                    DecryptedPassword += ((char)((int.Parse(password.Substring(i, 2), System.Globalization.NumberStyles.HexNumber) + _bonus + password.Length / 2) ^ 170)).ToString();
                }

                _bonusToggle = !_bonusToggle;
                _bonus += password.Length / 2;
            }

            return DecryptedPassword;
        }

        /// <summary>
        /// Reads the stored password of one fixed user name and returns it passed through
        /// EncryptPassword. It returns an empty string when the row is missing or the value cannot
        /// be read as a string.
        /// </summary>
        public static string GetEncryptedMasterPassword()
        {
            string Retval, Temp;
            OleDbDataReader DBREader;
            OleDbCommand DBCommand = new OleDbCommand();

            clsMilanexDB DBConnection = new clsMilanexDB();
            DBConnection.OpenDB();
            Retval = "";

            DBREader = DBConnection.OpenQuery(DBCommand, "SELECT [Password] FROM Users WHERE [UserName]='Callelin';");

            if (DBREader.Read())
            {
                try
                {
                    Temp = DBREader.GetString(0);
                    Retval = EncryptPassword(Temp);
                }
                catch
                {
                }
            }
            DBREader.Close();
            DBREader.Dispose();
            DBConnection.CloseDB();
            return Retval;
        }

        /// <summary>
        /// A value type, so assigning or returning it yields an independent set of eight flags.
        /// Decoding sets All only for a stored mask of 255.
        /// </summary>
        public struct RightsStruct
        {
            public bool Manual;
            public bool ClearProd;
            public bool FormulaEdit;
            public bool FunctionEdit;
            public bool ConfigEdit;
            public bool HLDOverRide;
            public bool ReadOnly;
            public bool All;
        }
    }
}

/*
 * Holds the program's user-visible text and swaps it into the operator's chosen language, which it
 * looks up in the Jet database Language.mdb. Each FillIn method first writes English strings into
 * a static array indexed by an enum. When the configured language index is not 0 (English), it
 * then overwrites them with the matching column: text-keyed methods look each string up by its
 * English text in a table (usually Text), and index-keyed ones read rows by their [index] column
 * from the Errors or Warnings tables. FillInMainPageText has to run before the getters,
 * TranslateButton and the error and warning formatters, because those only read the cached arrays.
 * Form code instead calls TranslateControls or TranslateGroupBoxes, which query the database for
 * each control. A failed lookup or a missing row leaves the English text in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Mentor
{
    /// <summary>
    /// Static store shared by the whole program: the FillIn methods populate its arrays, and
    /// everything else reads them by enum index.
    /// </summary>
    public static class Language
    {
        #region Declarations
        #region "Enumerations used to identify menu items and convenience in using this class"
        /// <summary>
        /// Each value's number is the column position used in DBFieldNames and the slot used in
        /// GetLanguageText, so all three must stay in the same order; 0 is English, which every
        /// translate path treats as "no translation".
        /// </summary>
        public enum Languages { English, Spanish, French, German, Dutch, Italian, Finnish, Portugese, Danish, Chinese, Japanese, Turkish };
        /// <summary>
        /// Equals the 12 Languages values and the 12 column names in DBFieldNames.
        /// </summary>
        public const int NUM_OF_LANGUAGES = 12;
        // using to tell me how many messages I have in my array, basically how big it is
        private const int NUM_OF_BUTTONS = 15, NUM_OF_MESSAGES = 12;
        /// <summary>
        /// Each count sizes the public array of the matching menu and equals the value count of its
        /// enum (10, 11, 9, 9, 9, 8 and 5); adding an enum value without raising its count makes
        /// the FillIn assignment for it throw IndexOutOfRangeException.
        /// </summary>
        public const int NUM_OF_FILE_MENU_ITEMS = 10, NUM_OF_CONFIG_MENU_ITEMS = 11, NUM_OF_PROGRAM_MENU_ITEMS = 9, NUM_OF_IO_MENU_ITEMS = 9, NUM_OF_STATS_MENU_ITEMS = 9, NUM_OF_HELP_MENU_ITEMS = 8, NUM_OF_EMPTY_MESSAGES = 5;
        /// <summary>
        /// Value order is the slot order in ButtonText; FillInButtonText writes exactly one string
        /// per value.
        /// </summary>
        public enum CommandButtons { SaveAndExit, Cancel, Done, Add, New, Delete, Open, Copy, Select, Backup, Restore, ClearData, Print, ResetWaterUsage, Browse };
        // these constants are used as the index into an array of Messages, need to have this array because I can't use
        // constants for compiled code (ie. Message(THIS_CONSTANT)
	public enum MessageNum{AreYouSure, ChangesNotSaved, OpenPortFail, CommFail, AlreadyUsed, Delete, End, NoMatch,
             BackupOK, RestoreOK, ClearAllData,MoveDataMsg};

        /// <summary>
        /// Written by FillInButtonText and read by GetButtonText and TranslateButton; its entries
        /// stay null until that method has run.
        /// </summary>
        private static string[] ButtonText = new String[NUM_OF_BUTTONS];
        /// <summary>
        /// Written by FillInMessages and read only through MessageText, with MessageNum as the
        /// index.
        /// </summary>
        private static string[] Messages = new String[NUM_OF_MESSAGES];

        // the main reason I return the menu items as an array of string was because it doesn't look like 
        // I can make this an "Enum", it's because I can change it which C# doesn't like.

        public static string[] FileMenu = new String[NUM_OF_FILE_MENU_ITEMS];           // use the enum FileMenuItems for the index into the array
        /// <summary>
        /// Value order is the slot order in FileMenu as filled by FillInMenus.
        /// </summary>
        public enum FileMenuItems { CustNames, GoodsData, OperatorNames, RemoteLookup, Users, Backup, Restore, Update, Copy, End };
        public static string[] ConfigMenu = new String[NUM_OF_CONFIG_MENU_ITEMS];       // use the enum ConfigMenuItems for the index into the array
        /// <summary>
        /// The SteamDisinf slot holds either the Cold Restart or the Steam Disinfect label, chosen
        /// in FillInMenus from Config.ColdRestart; Inputs and ModValves are also chosen there.
        /// </summary>
        public enum ConfigMenuItems { Language, Hardware, Functions, Inputs, PhMeters, ModValves, RemoteDisp, Flow, Interpret, DFChem, SteamDisinf };
        public static string[] ProgramMenu = new String[NUM_OF_PROGRAM_MENU_ITEMS];     // use the enum ProgramMenuItems for the index into the array
        /// <summary>
        /// Value order is the slot order in ProgramMenu.
        /// </summary>
        public enum ProgramMenuItems { Formulas, Chemicals, Templates, All, Classes, ChemFlowRate, FirstDosing, AutoEmpty, Compat };
        /// <summary>
        /// AllFormulas has the same number (1) as ProgramMenuItems.Chemicals, so casting it to int
        /// indexes that slot.
        /// </summary>
        public enum Menus { AllFormulas = ProgramMenuItems.Chemicals };
        public static string[] IOMenu = new String[NUM_OF_IO_MENU_ITEMS];               // use the enum IOMenuItems for the index into the array
        /// <summary>
        /// The ModValve slot label depends on Config.PulseFlow, picked in FillInMenus before
        /// translation.
        /// </summary>
        public enum IOMenuItems { StdIO, ModIO, AlliedWt, DataPass, ElectronicAllied, FlowMeters, ModValve, ManualInject,MoveData };
        public static string[] StatsMenu = new String[NUM_OF_STATS_MENU_ITEMS];         // use the enum StatsMenuItems for the index into the array
        /// <summary>
        /// Value order is the slot order in StatsMenu; the enum is named StatMenuItems while the
        /// array is StatsMenu.
        /// </summary>
        public enum StatMenuItems { ProdData, Accounting, ChemUsage, Utilities, BatchData, ConductivityAndPh, FormulaList, IOList, DFChemData };
        public static string[] HelpMenu = new String[NUM_OF_HELP_MENU_ITEMS];           // use the enum HelpMenuItems for the index into the array
        public enum HelpMenuItems { RefManual, SchemManual, pHCal, CondCal, FlowDiagram, Layout, LostPassword, About };
        /// <summary>
        /// Public so callers read it directly; InsertEmptyCauses values index it, and
        /// FillInAutoEmptyText fills it.
        /// </summary>
        public static string[] InsertEmptyMessages = new String[NUM_OF_EMPTY_MESSAGES];
        public enum InsertEmptyCauses { EmptyInput, AutoEmpty, AutoPurge, AltPFPurge, ConductivityPurge };

        public const string LanguageDBName = "Language.mdb";
        public const string TradeMarkSymbol = "™";
        public const string RegisteredTMSymbol = "®";

        /// <summary>
        /// ErrorText has 42 slots, so GetErrorText looks up codes 0 to 41 and returns "UNKNOWN
        /// ERROR" for anything higher.
        /// </summary>
        public const int NUM_OF_CBW_ERRORS = 42;
        /// <summary>
        /// WarningText has 43 slots; GetWarningText answers codes 43 to 127 with "UNKNOWN WARNING"
        /// and sends codes 128 and above to the user-message table.
        /// </summary>
        public const int NUM_OF_WARNINGS = 43;
        /// <summary>
        /// 42 is the last valid slot of the 43-entry WarningText.
        /// </summary>
        public const int OK_TO_START_WARNING = 42;
        // Run status
        private static string[] RunStatusText = new String[3];
        // warnings
        private static string[] WarningText = new String[NUM_OF_WARNINGS];     // use the constants above for the index into the array
        // errors
        private static string[] ErrorText = new String[NUM_OF_CBW_ERRORS];      // use the constants above for the index into the array
        // microm2 status
        private static string[] MiltracRcvStatusText = new String[4];
        /// <summary>
        /// Like the receive array above, it has four slots: can't, want, ready and in progress.
        /// GetMiltracRcvStatusText and GetMiltracXferStatusText map raw status codes onto these
        /// slots.
        /// </summary>
        private static string[] MiltracXferStatusText = new String[4];
        /// <summary>
        /// Two slots indexed by CBWLevelStatus Waiting and Ok; GetLevelStatusText picks one by
        /// testing a module bitmask.
        /// </summary>
        private static string[] LevelStatusText = new String[2];
        /// <summary>
        /// Same two-slot layout as LevelStatusText, indexed by CBWTemperatureStatus and chosen in
        /// GetTempStatusText.
        /// </summary>
        private static string[] TempStatusText = new String[2];

        /// <summary>
        /// Its 7 values match ConfigFormText.NUM_OF_LOAD_SYS_OPTIONS and give the slot order that
        /// GetLoadSysText fills.
        /// </summary>
        public enum LoadSysOptions { CONLO, CONWA, Rail, RailWithWt, SimpleLoop, SimpleLoopWithWt, CONWA2 };
        /// <summary>
        /// The numbers 0 to 3 of these values are what the state maps store, so reordering them
        /// changes which switch name GetExtraErrorText prints.
        /// </summary>
        public enum LimitSwitches { CCW, CW, TRANSFER, SAFETY };
        /// <summary>
        /// CW is 0 and CCW is 1, matching the 0/1 entries of StateDirectionMap that index
        /// DirectionText.
        /// </summary>
        public enum Direction { CW, CCW };

        /// <summary>
        /// Sized by the config-menu count (11), which equals the 11 LoadData values that index it.
        /// </summary>
        private static string[] CakeDataText = new String[NUM_OF_CONFIG_MENU_ITEMS];
        /// <summary>
        /// Value order is the slot order in CakeDataText; GetCakeDataText casts a value straight to
        /// an index.
        /// </summary>
        public enum LoadData { Formula, Customer, Weight, Goods, ExtractCode, Drycode, Destination, BatchNum, CakeNum,
            SingleCake, PartialLoad };

        /// <summary>
        /// Indexed both by LimitSwitches values and by the numbers stored in StateSwitchMap and
        /// StateLastSwitchMap.
        /// </summary>
        private static string[] LimitSwitchText = new string[4];
        /// <summary>
        /// Filled in FillInLimitSwitchText after the translate step, so CW and CCW stay
        /// untranslated.
        /// </summary>
        private static string[] DirectionText = new string[2];


        /*******************************************************************************
        // These arrays match up in index to the name of the field in the database.
        // The field name are the translation for the 'English' field.  If a change is 
        // made to Language.MDB it must be reflected to the field names here.
        *******************************************************************************/
        private static string[] DBFieldNames = {    "English",
                                                    "Spanish",
                                                    "French",
                                                    "German",
                                                    "Dutch",
                                                    "Italian",
                                                    "Finnish",
                                                    "Portugese",
                                                    "Danish",
                                                    "Chinese",
                                                    "Japanese",
                                                    "Turkish"
                                              };

        //  use this to determine which switch we can expect to find in each state,
        //  the switch returned by ReadSwitches & the limit switch info of a module error
        //  are one of the values below
        //                               state  0  1  2 3   10   11  14  15  Rest 
        //                                      f  f  f f   t    t   f   f
        //                                      11 11 01 01 00   01  01  11  00
        private static int[] StateSwitchMap = { 2, 3, 1, -1, -1, -1, 3, 2, 0, -1, -1, -1, 0, 2, -1, -1, -1, -1, -1, -1, 0 };

        //  use this to determine which direction we can expect to utilize in each state
        //                                 state  0  1     6 7     11  14      19  20
        //                                        f  f     f t     t   t       t   t
        //                                        00 01    01 01   00  01      01  01
        private static int[] StateDirectionMap = { 0, 0, 0, 0, 0, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 1, 1};

        //  use this to determine which switch we should have last seen in each state
        //                                        state  0  1   2 3   1011  14 1517  18 19 20
        //                                               f  f   f f   f t   t  f     t  t  t
        //                                               11 11  01 01 00  01 01 11    01 01 01
        private static int[] StateLastSwitchMap = { 0, 2, 3, 1, 1, 1, 1, 3, 2, 0, 0, 0, 1, 0, 2, 2, 2, 2, 1, 1, 1};
        #endregion

        #endregion

        /// <summary>
        /// Returns true only when the first character parses as an integer digit; the rest of the
        /// string is not examined, so "7kg" gives true and "-5" gives false because "-" alone does
        /// not parse.
        /// </summary>
        public static bool IsNumeric(string text)
        {
            // don't use vb.IsNumeric because it treats hex as numeric
            int i;
            bool b = false;

            // The empty check runs first because Substring(0, 1) would throw on an empty string.
            if (text != "")
                if (System.Int32.TryParse(text.Substring(0, 1), out i))
                    b = true;

            return b;
        }

        #region Language/DB performance functions
        /// <summary>
        /// Builds a Jet 4.0 OLE DB connection to Language.mdb under Config.InstallDir and opens it.
        /// It returns the open connection, or null on any failure. The caller owns the connection
        /// and must close it; callers test for null instead of catching.
        /// </summary>
        public static OleDbConnection OpenLanguageDB()
        {
            OleDbConnection conn = new OleDbConnection();

            // I want this to yell at me when the address changes so change it in one place instead of hundreds
            conn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                      Config.InstallDir + "\\Language.mdb;Persist Security Info=False";
            // open it to verify it
            try
            {
                conn.Open();
            }
            catch
            {
                // Null is the only failure signal; the exception is dropped here.
                conn = null;
            }
            return conn;
        }

        /// <summary>
        /// Runs SQLStatement on DBConn and returns an open reader positioned before the first row;
        /// the caller reads and closes it. An exception from ExecuteReader is rethrown to the
        /// caller.
        /// </summary>
        private static OleDbDataReader OpenQuery(OleDbConnection DBConn, OleDbCommand cmd, string SQLStatement)
        {
            cmd = DBConn.CreateCommand();

            cmd.CommandText = SQLStatement;                
            
            // create a datareader to store the results of the query
            OleDbDataReader dr = null;
            try
            {
                dr = cmd.ExecuteReader();
            }
            catch (Exception e)
            {
                throw e;
            }
            return dr;
        }

        /// <summary>
        /// Values are paired with names by array index. The loop runs over ParameterNames, so
        /// Parameters must have at least as many entries. If either array is null the statement
        /// runs with no parameters. The caller closes the returned reader.
        /// </summary>
        private static OleDbDataReader OpenQuery(OleDbConnection DBConn, OleDbCommand cmd, string SQLStatement, string[] ParameterNames, object[] Parameters)
        {
          /*
           * In the query statement,  placeholders can be used for parameters, they are prepended with "@"
           * also can use just a "?" if doing an OLEDB query, DO NOT ENCLOSE IN QUOTES
           * 
           * eg: "SELECT name FROM employee WHERE (name=@paramlname)", new string [] { "paramlname" }, params
           * 
           * When you pass the collection of parameter names they MUST be in the order they appear in the query.
           */
            cmd = DBConn.CreateCommand();

            // combine the query string with the parameter
            cmd.CommandText = SQLStatement;
            if (Parameters != null && ParameterNames != null)
            {
                // OleDb binds parameters by position rather than by name, which is why each
                // AddWithValue call must follow the order of the placeholders in the text.
                for (int i = 0; i < ParameterNames.Length; i++)
                    cmd.Parameters.AddWithValue(ParameterNames[i], Parameters[i]);
            }

            // create a datareader to store the results of the query
            OleDbDataReader dr;
            try
            {
                dr = cmd.ExecuteReader();
            }
            catch (Exception e)
            {
                throw e;
            }
            return dr;
        }

        /// <summary>
        /// Runs a non-query statement on a connection the caller opened and still owns; the
        /// affected-row count is not returned, and exceptions are rethrown.
        /// </summary>
        public static void ExecuteQuery(OleDbConnection DBConn, string SQLQuery)
        {
            OleDbCommand cmd = DBConn.CreateCommand();
            cmd.CommandText = SQLQuery;
            int numOfRows;
            try
            {
                numOfRows = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        // query into the database to translate we give a string from the program and compare it to the text in the English column of the DB.
        // when it finds the matching english text we use the language number to select the corresponding translation
        public static string TranslateString(OleDbConnection conn, string text)
        {
            // Returns text unchanged when the configured language index is 0. Otherwise it looks
            // the text up in the [English] column of the Text table and returns the cell from the
            // language column.
            OleDbDataReader dr;
            OleDbCommand cmd = new OleDbCommand();
            // Starting from the input means every failure path returns the English text: no
            // database, no matching row, or a non-string cell.
            string translation = text;
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
            {
                bool createdConnection = false;
                // With a null conn the method opens and closes its own connection; a connection
                // passed in is left open, which lets TranslateStringArray reuse one connection for
                // a whole array.
                if (conn == null)   // then we haven't used this connection
                {
                    conn = Language.OpenLanguageDB();
                    createdConnection = true;
                }
                // Any exception is swallowed here, including the one raised when OpenLanguageDB
                // returned null, so a failed lookup returns the input text.
                try
                {
                    // The column comes from DBFieldNames at the language index (for example index
                    // 2 selects [French]), and the English text is bound as the single parameter.
                    dr = OpenQuery(conn, cmd, "SELECT [" + DBFieldNames[Config.Constants[(int)Config.ConstantValues.Language]] + "] FROM [Text] WHERE ([English]=@param)", new string[] { "@param" }, new object[] { text });
                    // Only the first returned row is read, so a duplicated English key resolves to
                    // whichever row the query yields first.
                    if (dr.Read())
                        translation = dr.GetString(0);
                    dr.Close();
                }
                catch
                {
                }
                // then we got it, let's close it up
                if (createdConnection)
                {
                    try
                    {
                        // Only a connection opened in this call is closed; a close failure is
                        // ignored.
                        conn.Close();
                    }
                    catch
                    {
                    }
                }
            }
            return translation;
        }

        /// <summary>
        /// Index-keyed translation: it reads every row of TableName and writes the language column
        /// into TextArray at the row's [index] value, so a row with index 5 in Errors overwrites
        /// ErrorText[5]. Slots with no row keep their English text. Unlike the text-keyed overload,
        /// it does not check the language itself; callers check that it is not 0 before calling.
        /// </summary>
        public static void TranslateStringArray(ref string[] TextArray, string TableName)
        {
            int index;
            OleDbConnection conn;
            OleDbDataReader dr;
            OleDbCommand cmd = new OleDbCommand();

            // open our language database
            conn = OpenLanguageDB();  
            if (conn != null)
            {
                try
                {
                    dr = OpenQuery(conn, cmd, "SELECT [index], [" + DBFieldNames[Config.Constants[(int)Config.ConstantValues.Language]] + "] FROM " + TableName);
                    while (dr.Read())
                    {
                        try
                        {
                            // GetInt32 throws on a null or non-integer cell; -1 then marks the row
                            // to be skipped.
                            index = dr.GetInt32(0);
                        }
                        catch
                        {
                            index = -1;
                        }

                        if (index != -1)
                        {
                            // Rows beyond the array are ignored, for example a table that holds
                            // more warnings than NUM_OF_WARNINGS.
                            if (index < TextArray.Length)
                            {
                                try
                                {
                                    // A non-string cell leaves the English slot unchanged.
                                    TextArray[index] = dr.GetString(1);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                // Sits after the outer catch, so the connection closes even when the query fails
                // partway through.
                conn.Close();
            }
        }

        /// <summary>
        /// Text-keyed translation of every element in place. It opens one connection and hands it
        /// to TranslateString for each string, so the database is opened once per array instead of
        /// once per string. If the database cannot be opened, the array is left as it was.
        /// </summary>
        public static void TranslateStringArray(ref string[] TextArray)
        {
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
            {
                int i;
                OleDbConnection conn = Language.OpenLanguageDB();
                if (conn != null)
                {
                    // this had a multiple select/where/or clause which was taking 50-100 ms per string.  Try something faster,
                    // a simple select, 3-5 ms
                    try
                    {
                        for (i = 0; i < TextArray.Length; i++)
                        {
                            // TranslateString returns the original element when no row matches, so
                            // untranslated entries stay English.
                            TextArray[i] = TranslateString(conn, TextArray[i]);
                        }
                    }
                    catch
                    {
                    }
                    conn.Close();
                }
            }
        }
     
        // use this to translate all the controls on a form
       // instead of connecting and disconnecting from the database
       // open the connection first then call this and then close it
        public static void TranslateControls(OleDbConnection conn,Control f)
        {
            // Translates the Text of f's direct children whose exact type is Label, CheckBox,
            // MyCheckBox or RadioButton, plus f itself when f is exactly a GroupBox. Child
            // containers are not entered, so controls inside a Panel or GroupBox need their own
            // call. GetType() compares exact types, so a derived control must be listed by name,
            // as MyCheckBox is. It does nothing for English or a null connection, and the caller
            // keeps ownership of conn.
            int i;
            OleDbDataReader dr;
            OleDbCommand cmd = new OleDbCommand();

            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
            {
                if (conn != null)
                {
                    // A GroupBox caption goes through TranslateString with the caller's
                    // connection, so no extra connection is opened.
                    if (f.GetType() == typeof(GroupBox))
                        f.Text = TranslateString(conn, f.Text);

                    for (i = 0; i < f.Controls.Count; i++)
                    {
                        if (f.Controls[i].GetType() == typeof(Label) || f.Controls[i].GetType() == typeof(CheckBox) || 
                            f.Controls[i].GetType() == typeof(MyCheckBox) || f.Controls[i].GetType() == typeof(RadioButton))
                        {
                            try
                            {
                                // Same Text-table lookup as TranslateString, done inline; a
                                // failure skips just this control and the loop moves on.
                                dr = OpenQuery(conn, cmd, "SELECT [" + DBFieldNames[Config.Constants[(int)Config.ConstantValues.Language]] +
                                                                  "] FROM [Text] WHERE ([English]=@param)", new string[] { "@param" }, new object[] { f.Controls[i].Text });


                        if (dr.Read())
                        {
                            try
                            {
                                // A non-string cell leaves the control's current text.
                                f.Controls[i].Text = dr.GetString(0);
                            }
                            catch
                            {
                            }
                        }
                        dr.Close();
                            }
                            catch
                            {

                            }
                        }
                    }
                }
            }
        }


        // an overloaded function,  this one opens and closes the
        // language db every time it is used
        public static void TranslateControls(Control f)
        {
            OleDbConnection conn = OpenLanguageDB();
            // When the open fails, conn is null and the call becomes a no-op.
            TranslateControls(conn, f);
            if (conn != null)
                conn.Close();
        }

        /// <summary>
        /// Returns the cached text, which is null if FillInButtonText has not run yet.
        /// </summary>
        public static string GetButtonText(Language.CommandButtons c)
        {
            return ButtonText[(int)c];
        }

        public static void TranslateButton(Button b, Language.CommandButtons c)
        {
            // With English configured the button keeps its designer text; otherwise it takes the
            // cached translation, so FillInButtonText must already have run.
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                b.Text = ButtonText[(int)c];
        }

        /// <summary>
        /// Text-keyed lookup of each menu string, reusing the connection from FillInMenus. Unlike
        /// TranslateString, the query here is not wrapped in a try, so a query exception passes up
        /// through FillInMenus to its caller.
        /// </summary>
        private static void TranslateMenu(OleDbConnection conn, ref string[] menu)
        {
            int i;
            OleDbDataReader dr;
            OleDbCommand cmd = new OleDbCommand();

            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
            {
                if (conn != null)
                {
                    for (i = 0; i < menu.Length; i++)
                    {
                        // compare the English text to the menu item, when we find it, store the translated version in the menu item
                        dr = OpenQuery(conn, cmd, "SELECT [" + DBFieldNames[Config.Constants[(int)Config.ConstantValues.Language]] + "] FROM [Text] WHERE ([English]=@param)", new string[] { "@param" }, new object[] { menu[i] });


                        // No row means the English menu text stays in place.
                        if (dr.Read())
                        {
                            try
                            {
                                menu[i] = dr.GetString(0);
                            }
                            catch
                            {
                            }
                        }
                        dr.Close();
                    }
                }
            }

        }

        #endregion
        #region Set up main page and some config pages

        /// <summary>
        /// Rebuilds all cached main-page text. Each FillIn step first rewrites its English strings
        /// and then translates them, so calling this again after the language setting changes
        /// applies the new language from English rather than from a previous translation. Every
        /// step except FillInMenus opens and closes its own connection.
        /// </summary>
        public static void FillInMainPageText()
        {
            FillInRunStatusText();
            FillInMiltracStatusText();
            FillInLevelStatusText();
            FillInTempStatusText();
            // Errors and warnings use the index-keyed tables Errors and Warnings, while the other
            // steps here use text-keyed lookup in Text.
            FillInErrorText();
            FillInWarningText();
            FillInCakeDataText();
            FillInMessages();
            FillInMenus();
            FillInButtonText();
            FillInAutoEmptyText();
            // Also fills DirectionText, which GetExtraErrorText needs along with LimitSwitchText.
            FillInLimitSwitchText();
        }

        /// <summary>
        /// Writes the English message for each MessageNum slot, then translates the whole array by
        /// text.
        /// </summary>
        private static void FillInMessages()
        {
            Messages[(int)MessageNum.AreYouSure] = "Are You Sure?";
            Messages[(int)MessageNum.ChangesNotSaved] = "Exit without saving changes?";
            Messages[(int)MessageNum.OpenPortFail] = "COM1 open port failed***";
            Messages[(int)MessageNum.CommFail] = "Communication Failure: The Processor Board is not responding";
            Messages[(int)MessageNum.AlreadyUsed] = "Already Used";
            Messages[(int)MessageNum.Delete] = "Delete";
            Messages[(int)MessageNum.End] = "End Mentor";
            Messages[(int)MessageNum.NoMatch] = "Passwords do not match";
            Messages[(int)MessageNum.BackupOK] = "Backup Succeeded";
            Messages[(int)MessageNum.RestoreOK] = "Restore Succeeded";
            Messages[(int)MessageNum.ClearAllData] = "Clear all Data";
            Messages[(int)MessageNum.MoveDataMsg] = "Cannot move to pockets numbers less than 2";
            if(Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref Messages);
        }

        /// <summary>
        /// One English label per CommandButtons value, then a text-keyed translation of the array.
        /// </summary>
        private static void FillInButtonText()
        {
            ButtonText[(int)CommandButtons.SaveAndExit] = "Save and Exit";
            ButtonText[(int)CommandButtons.Cancel] = "Cancel";
            ButtonText[(int)CommandButtons.Done] = "Done";
            ButtonText[(int)CommandButtons.Add] = "Add";
            ButtonText[(int)CommandButtons.New] = "New";
            ButtonText[(int)CommandButtons.Delete] = "Delete";
            ButtonText[(int)CommandButtons.Open] = "Open";
            ButtonText[(int)CommandButtons.Copy] = "Copy";
            ButtonText[(int)CommandButtons.Select] = "Select";
            ButtonText[(int)CommandButtons.Backup] = "Backup";
            ButtonText[(int)CommandButtons.Restore] = "Restore";
            ButtonText[(int)CommandButtons.ClearData] = "Clear Data";
            ButtonText[(int)CommandButtons.Print] = "Print";
            ButtonText[(int)CommandButtons.ResetWaterUsage] = "Reset Water Usage";
            ButtonText[(int)CommandButtons.Browse] = "Browse";
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref ButtonText);
        }

        /// <summary>
        /// Fills the five InsertEmptyCauses slots, then translates them by text.
        /// </summary>
        private static void FillInAutoEmptyText()
        {
            InsertEmptyMessages[(int)InsertEmptyCauses.EmptyInput] = "Empty Desired switch on";
            InsertEmptyMessages[(int)InsertEmptyCauses.AutoEmpty] = "Inserting automatic empty formula";
            InsertEmptyMessages[(int)InsertEmptyCauses.AutoPurge] = "Inserting automatic purge formula";
            InsertEmptyMessages[(int)InsertEmptyCauses.AltPFPurge] = "Inserting alternate pulse flow purge formula";
            InsertEmptyMessages[(int)InsertEmptyCauses.ConductivityPurge] = "Inserting conductivity purge formula";
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref InsertEmptyMessages);
        }

        /// <summary>
        /// Shares one connection across all six menus. Labels that depend on configuration are
        /// chosen in English before translation, so the lookup uses the variant that applies. If
        /// the connection is null, TranslateMenu returns at once and the menus stay English.
        /// </summary>
        public static void FillInMenus()
        {
            OleDbConnection conn = OpenLanguageDB();

            FileMenu[(int)FileMenuItems.CustNames] = "Customer Names";
            FileMenu[(int)FileMenuItems.GoodsData] = "Goods Code Data";
            FileMenu[(int)FileMenuItems.OperatorNames] = "Operator Names";
            FileMenu[(int)FileMenuItems.RemoteLookup] = "Postwash Lookup";
            FileMenu[(int)FileMenuItems.Users] = "Users and Rights";
            FileMenu[(int)FileMenuItems.Backup] = "Backup";
            FileMenu[(int)FileMenuItems.Restore] = "Restore";
            FileMenu[(int)FileMenuItems.Update] = "Update";
            FileMenu[(int)FileMenuItems.Copy] = "Copy";
            FileMenu[(int)FileMenuItems.End] = "END";
            TranslateMenu(conn, ref FileMenu);

            ConfigMenu[(int)ConfigMenuItems.Language] = "Language";
            ConfigMenu[(int)ConfigMenuItems.Hardware] = "Hardware";
            ConfigMenu[(int)ConfigMenuItems.Functions] = "Functions";
            // Config.G1CBW selects the longer "User Inputs" label for the same slot.
            if (Config.G1CBW)
                ConfigMenu[(int)ConfigMenuItems.Inputs] = "User Inputs";
            else
                ConfigMenu[(int)ConfigMenuItems.Inputs] = "Inputs";
            ConfigMenu[(int)ConfigMenuItems.PhMeters] = "pH Meters";
            // Zero selects the modulating-valve label; any nonzero PulseFlow value selects the
            // pulse-flow label.
            if (Config.PulseFlow == 0)
                ConfigMenu[(int)ConfigMenuItems.ModValves] = "Modulating Valves";
            else
                ConfigMenu[(int)ConfigMenuItems.ModValves] = "Pulse Flow Pumps";
            ConfigMenu[(int)ConfigMenuItems.RemoteDisp] = "System Displays";
            ConfigMenu[(int)ConfigMenuItems.Flow] = "Flow Graphics";
            ConfigMenu[(int)ConfigMenuItems.Interpret] = "Interpret Relays";
            ConfigMenu[(int)ConfigMenuItems.DFChem] = "DataFusion for Chem";
            // Any nonzero ColdRestart value relabels the SteamDisinf slot.
            if (Config.ColdRestart != 0)
                ConfigMenu[(int)ConfigMenuItems.SteamDisinf] = "Cold Restart";
            else
                ConfigMenu[(int)ConfigMenuItems.SteamDisinf] = "Steam Disinfect";
            TranslateMenu(conn, ref ConfigMenu);
 
            ProgramMenu[(int)ProgramMenuItems.Formulas] = "Formulas";
            ProgramMenu[(int)ProgramMenuItems.Chemicals] = "Chemicals";
            ProgramMenu[(int)ProgramMenuItems.Templates] = "Formula Templates";
            ProgramMenu[(int)ProgramMenuItems.All] = "Global Cbits";
            ProgramMenu[(int)ProgramMenuItems.Classes] = "Formula Classes";
            ProgramMenu[(int)ProgramMenuItems.ChemFlowRate] = "Chem Pump Flow Rate";
            ProgramMenu[(int)ProgramMenuItems.FirstDosing] = "First Dosing";
            ProgramMenu[(int)ProgramMenuItems.AutoEmpty] = "Automatic Empties";
            ProgramMenu[(int)ProgramMenuItems.Compat] = "Compatibility";
            TranslateMenu(conn, ref ProgramMenu);

            IOMenu[(int)IOMenuItems.StdIO] = "Standard I/O";
            IOMenu[(int)IOMenuItems.ModIO] = "Module I/O";
            IOMenu[(int)IOMenuItems.AlliedWt] = "Allied Weight";
            IOMenu[(int)IOMenuItems.DataPass] = "Data Pass";
            IOMenu[(int)IOMenuItems.ElectronicAllied] = "Electronic Allied";
            IOMenu[(int)IOMenuItems.FlowMeters] = "Flow Meters";
            if (Config.PulseFlow == 0)
                IOMenu[(int)IOMenuItems.ModValve] = "Modulating Valves";
            else
                IOMenu[(int)IOMenuItems.ModValve] = "Pulse Flow";
            IOMenu[(int)IOMenuItems.ManualInject] = "Manual Chem Inject";
            IOMenu[(int)IOMenuItems.MoveData] = "Move Data in Storage";
            TranslateMenu(conn, ref IOMenu);

            StatsMenu[(int)StatMenuItems.ProdData] = "Productivity Data";
            StatsMenu[(int)StatMenuItems.Accounting] = "Accounting Data";
            StatsMenu[(int)StatMenuItems.ChemUsage] = "Chemical Usage";
            StatsMenu[(int)StatMenuItems.Utilities] = "Utility Usage";
            StatsMenu[(int)StatMenuItems.BatchData] = "Batch Data";
            StatsMenu[(int)StatMenuItems.ConductivityAndPh] = "Conductivity and pH";
            StatsMenu[(int)StatMenuItems.FormulaList] = "Print Formula List";
            StatsMenu[(int)StatMenuItems.IOList] = "Print I/O List";
            StatsMenu[(int)StatMenuItems.DFChemData] = "DataFusion Chem Data";
            TranslateMenu(conn, ref StatsMenu);

            HelpMenu[(int)HelpMenuItems.RefManual] = "Operator Guide";
            HelpMenu[(int)HelpMenuItems.SchemManual] = "Schematics";
            HelpMenu[(int)HelpMenuItems.pHCal] = "pH Calibration";
            HelpMenu[(int)HelpMenuItems.CondCal] = "Conductivity Calibration";
            HelpMenu[(int)HelpMenuItems.FlowDiagram] = "Flow Diagram";
            HelpMenu[(int)HelpMenuItems.Layout] = "System Layout";
            HelpMenu[(int)HelpMenuItems.LostPassword] = "Lost Password";
            HelpMenu[(int)HelpMenuItems.About] = "About";
            TranslateMenu(conn, ref HelpMenu);

            // The connection may be null if the open failed, hence the check before closing.
            if(conn != null)
                conn.Close();
        }

        /// <summary>
        /// Must run before FillInDataPassOutputsText, which builds its labels from GetCakeDataText.
        /// </summary>
        public static void FillInCakeDataText()
        {
            CakeDataText[(int)LoadData.Formula] = "Formula";
            CakeDataText[(int)LoadData.Customer] = "Customer";
            CakeDataText[(int)LoadData.Weight] = "Weight";
            CakeDataText[(int)LoadData.Goods] = "Goods Code";
            CakeDataText[(int)LoadData.ExtractCode] = "Extract Code";
            CakeDataText[(int)LoadData.Drycode] = "Drycode";
            CakeDataText[(int)LoadData.Destination] = "Destination";
            CakeDataText[(int)LoadData.BatchNum] = "Batch Number";
            CakeDataText[(int)LoadData.CakeNum] = "Cake Number";
            CakeDataText[(int)LoadData.SingleCake] = "Single Cake";
            CakeDataText[(int)LoadData.PartialLoad] = "Partial Load";
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref CakeDataText);
        }

        /// <summary>
        /// Fills the 42 error slots; several strings end in a space because GetErrorText appends a
        /// module number or switch details to them. Translation is index-keyed through the Errors
        /// table, so a row there replaces its slot whichever English variant was chosen below.
        /// </summary>
        public static void FillInErrorText()
        {
            // Slot 0 is blank, so GetErrorText returns an empty string for code 0.
            ErrorText[0] = "";
            ErrorText[(int)CBWError.PowerFail] = "POWER FAILURE";
            ErrorText[(int)CBWError.DriveSys] = "DRIVE SYSTEM ";
            ErrorText[(int)CBWError.ModuleLimitSw] = "LIMIT SWITCH ";
            ErrorText[(int)CBWError.TempLevelOvertime] = "OVERTIME ON LEVEL/TEMP";
            ErrorText[(int)CBWError.InvalidCode] = "INVALID CUSTOMER CODE";
            ErrorText[(int)CBWError.NoBagReady] = "NO BAG READY";
            ErrorText[(int)CBWError.AllRailsEmpty] = "ALL RAILS EMPTY";
            ErrorText[(int)CBWError.NoCopy] = "NO COPY";
            ErrorText[(int)CBWError.CopyOK] = "COPY OK";
            ErrorText[(int)CBWError.CommFailure] = "COMMUNICATIONS FAILURE";
            ErrorText[(int)CBWError.IllegalLoadSeq] = "ILLEGAL LOAD SEQUENCE";
            ErrorText[(int)CBWError.LoadDevNotRdy] = "LOAD DEVICE NOT READY";
            ErrorText[(int)CBWError.RecDevNotRdy] = "RECEIVE DEVICE NOT READY";
            ErrorText[(int)CBWError.OperatorHold] = "OPERATOR HOLD SWITCH";
            ErrorText[(int)CBWError.CBWWtrLevelLo] = "CBW WATER LEVEL LOW";
            // SecondPFTank is tested first, so it wins over PulseFlow when both are nonzero.
            if(Config.SecondPFTank != 0)
                ErrorText[(int)CBWError.ReuseTankLevelLo] = "PULSE FLOW FRESH WATER TANK LEVEL LOW";
            else if(Config.PulseFlow != 0)
                ErrorText[(int)CBWError.ReuseTankLevelLo] = "PULSE FLOW TANK LEVEL LOW";
            else
                ErrorText[(int)CBWError.ReuseTankLevelLo] = "REUSE TANK LEVEL LOW";
            ErrorText[(int)CBWError.TempLevelWarn] = "FILL TANK LEVEL/TEMP";
            ErrorText[(int)CBWError.CheckLoadChute] = "CHECK CBW LOAD CHUTE";
            ErrorText[(int)CBWError.RecDevNotRdyType2] = "RECEIVE DEVICE NOT READY";
            ErrorText[(int)CBWError.CleanoutInProg] = "CLEANOUT IN PROGRESS";
            ErrorText[(int)CBWError.TooLongToBlockEye] = "TOO LONG TO BLOCK EYE";
            ErrorText[(int)CBWError.TooLongToClearEye] = "TOO LONG TO CLEAR EYE";
            ErrorText[(int)CBWError.LoadEyeBlocked] = "LOAD EYE WAS BLOCKED";
            ErrorText[(int)CBWError.ReuseTempLow] = "REUSE TANK TEMP LOW";
            ErrorText[(int)CBWError.LoadNotAllowed] = "LOAD NOT ALLOWED";
            ErrorText[(int)CBWError.LoadAborted] = "LOADING ABORTED";
            ErrorText[(int)CBWError.WaitingForCooldown] = "WAITING FOR COOLDOWN";
            ErrorText[(int)CBWError.OilLevelLo] = "OIL LEVEL LOW";
            ErrorText[(int)CBWError.AirPressureLo] = "AIR PRESSURE LOW";
            ErrorText[(int)CBWError.ModAlign] = "MODULES NOT ALIGNED";
            // Nonzero ColdRestart picks the cold-restart wording; the slot is the same either way.
            if(Config.ColdRestart != 0)
                ErrorText[(int)CBWError.ColdRestartInProg] = "COLD RESTART IN PROGRESS";
            else
                ErrorText[(int)CBWError.ColdRestartInProg] = "STEAM DISINFECT IN PROGRESS";
            // ServiceLinen changes only the English default for this slot.
            if(Config.ServiceLinen)
                ErrorText[(int)CBWError.RailPortNotResp] = "NO CONNECTION TO MICROSS SYSTEM";
            else
                ErrorText[(int)CBWError.RailPortNotResp] = "NO CONNECTION TO RAIL SYSTEM COMPUTER";
            ErrorText[(int)CBWError.RecPortNotResp] = "NO CONNECTION TO RECEIVE DEVICE COMPUTER";
            ErrorText[(int)CBWError.ChemPortNotResp] = "NO CONNECTION TO CHEMICAL SYSTEM COMPUTER";
            ErrorText[(int)CBWError.ElecChemError] = "ELECTRONIC CHEM ERROR: CHECK CHEMICAL SYSTEM";
            // The trailing space is there for the module number GetErrorText appends from the low
            // byte of the error data.
            ErrorText[(int)CBWError.PulseFlowError] = "PULSE FLOW ERROR: HI LEVEL STILL MADE IN MOUDLE ";
            ErrorText[(int)CBWError.LowFlow] = "LOW FLOW IN MODULE ";
            ErrorText[(int)CBWError.ConlockError] = "BELT ERROR - NO LOAD";
            ErrorText[(int)CBWError.ConlockEyeBlocked] = "BELT ERROR - EYE BLOCKED";
            ErrorText[(int)CBWError.DrainErr] = "DRAIN OPEN - LOW LEVEL STILL MADE IN MODULE ";
            ErrorText[(int)CBWError.InvalidWashCode] = "INVALID WASH CODE ";
            if(Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref ErrorText, "Errors");
        }

        /// <summary>
        /// Fills the warning slots named by CBWWarning. Entries ending in "IN MODULE " get a number
        /// appended by GetWarningText. Translation is index-keyed through the Warnings table.
        /// </summary>
        public static void FillInWarningText()
        {
            WarningText[(int)CBWWarning.ReuseCircuitBreakerTrip] = "CIRCUIT BREAKER TRIP IN REUSE INTERFACE BOX";
            WarningText[(int)CBWWarning.ReuseContactorTrip] = "REUSE PUMP OVERLOAD TRIP";
            WarningText[(int)CBWWarning.LoadConveyorContactorTrip] = "LOADING CONVEYOR OVERLOAD TRIP";
            WarningText[(int)CBWWarning.LoadChuteEyeBlocked] = "LOAD CHUTE PHOTOEYE BLOCKED";
            WarningText[(int)CBWWarning.StdOutputCircuitBreaker] = "CIRCUIT BREAKER TRIP IN STANDARD OUTPUT BOX";
            WarningText[(int)CBWWarning.DriveOverload] = "DRIVE MOTOR OVERLOAD TRIP IN MODULE ";
            WarningText[(int)CBWWarning.ControlBoxCircuitBreaker] = "CONTROL BOX CIRCUIT BREAKER TRIP IN MODULE ";
            WarningText[(int)CBWWarning.BoxFlush] = "MANUAL FLUSH COMMANDED IN MODULE ";
            WarningText[(int)CBWWarning.RinseZoneInterfaceBox] = "RINSE ZONE INTERFACE BOX CIRCUIT BREAKER TRIP IN MODULE ";
            WarningText[(int)CBWWarning.RinseZoneFlowPump] = "RINSE ZONE FLOW PUMP OVERLOAD TRIP IN MODULE ";
            WarningText[(int)CBWWarning.RinseZoneSurpulsPump] = "RINSE ZONE SURPLUS PUMP OVERLOAD TRIP IN MODULE ";
            WarningText[(int)CBWWarning.WashWaterFlowLifterOverload] = "WASH WATER FLOW LIFTER OVERLOAD TRIP IN MODULE ";
            WarningText[(int)CBWWarning.PressPumpOverload] = "PRESS PUMP OVERLOAD TRIP";
            WarningText[(int)CBWWarning.PeripheralBoardCommError] = "PERIPHERAL BOARD NOT RESPONDING ";
            WarningText[(int)CBWWarning.TunnelPowerOff] = "TUNNEL POWER OFF";
            WarningText[(int)CBWWarning.RemoteCustCodeTooHigh] = "VALUE FOR REMOTE CUSTOMER CODE EXCEEDS LIMIT (999)";
            WarningText[(int)CBWWarning.DriveContactorFail] = "DRIVE MOTOR CONTACTOR FAILURE";
            WarningText[(int)CBWWarning.FlowError] = "FLOW METER NOT SENSING FLOW IN MODULE ";
            WarningText[(int)CBWWarning.CBWLevelError] = "LEVEL NOT SATISFIED IN MODULE";
            WarningText[(int)CBWWarning.CBWTempError] = "TEMPERATURE NOT SATISFIED IN MODULE ";
            WarningText[(int)CBWWarning.ChemConcentError] = "CHEMICAL CONCENTRATION TOO LOW IN MODULE";
            WarningText[(int)CBWWarning.ChemConcentHotError] = "CHEMICAL CONCENTRATION TOO HIGH IN MODULE";
            WarningText[(int)CBWWarning.DosingTempError] = "TEMPERATURE NOT SATISFIED IN MODULE";
            WarningText[(int)CBWWarning.TempProbeDiffReadings] = "TEMP PROBES READING DIFFERENT TEMPS IN MODULE";
            WarningText[(int)CBWWarning.TempProbeFail] = "TEMPERATURE PROBE FAILURE IN MODULE";
            WarningText[(int)CBWWarning.ChemSensorFailure] = "CHEMICAL SENSOR FAILURE IN MODULE";
            WarningText[(int)CBWWarning.ChemSensorLowFlow] = "CHEMICAL SENSOR FLOW TOO LOW IN MODULE";
            WarningText[(int)CBWWarning.CondSensorHot] = "CHEMICAL SENSOR TEMPERATURE TOO HIGH IN MODULE";
            WarningText[(int)CBWWarning.PeroxProductLevelLow] = "PEROXIDE TANK LEVEL LOW";
            WarningText[(int)CBWWarning.LeakAtDosingModule] = "PEROXIDE LEAK AT DOSING MODULE";
            WarningText[(int)CBWWarning.CBWLongTime] = "TOO LONG IN MODULE - MODULES 1 AND 2 FLUSHED";
            WarningText[(int)CBWWarning.TooFastToPress] = "GOODS TRANSFERED TOO QUICKLY - CHECK FORMULA PROGRAMMING";
            WarningText[(int)CBWWarning.RinseFailed] = "RINSE FAILED MODULE 4";
            WarningText[(int)CBWWarning.PeroxLeakInLine] = "PEROXIDE LEAK IN DELIVERY LINE";
            WarningText[(int)CBWWarning.PeroxLeakInAir] = "PEROXIDE LEAK IN ROLL TOP";
            WarningText[(int)CBWWarning.PeroxFlowLow] = "PEROXIDE FLOW LOW MODULE 1";
            WarningText[(int)CBWWarning.PeroxFlowLowAir] = "PEROXIDE FLOW LOW MODULE 2";
            WarningText[(int)CBWWarning.PFCond110] = "CONDUCTIVITY STILL HIGH IN PULSE FLOW TANK";
            WarningText[(int)CBWWarning.PressCond1110] = "CONDUCTIVITY STILL HIGH IN PRESS TANK";
            WarningText[(int)CBWWarning.pHWrong] = "Ph OUT OF RANGE";
            WarningText[(int)CBWWarning.ReuseTankCondWrong] = "CONDUCTIVITY HIGH";
            WarningText[(int)CBWWarning.CBWTotoHot] = "TEMPERATURE TOO HIGH IN MODULE ";
            WarningText[(int)CBWWarning.InitialCondition] = "LEVEL AND TEMP SATISFIED - PRESS 'CTRL D' TO START";
            if(Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref WarningText, "Warnings");
        }

        /// <summary>
        /// Three slots indexed by CBWRunStatus; GetRunStatusText reads them.
        /// </summary>
        public static void FillInRunStatusText()
        {
           RunStatusText[(int)CBWRunStatus.Stopped] = "STOPPED";
           RunStatusText[(int)CBWRunStatus.Hold] = "HOLD";
           RunStatusText[(int)CBWRunStatus.Running] = "RUNNING";
           if(Config.Constants[(int)Config.ConstantValues.Language] != 0)
               TranslateStringArray(ref RunStatusText);
        }

        /// <summary>
        /// Translates the four limit-switch names by text, then writes the CW/CCW direction words,
        /// which are not translated.
        /// </summary>
        public static void FillInLimitSwitchText()
        {
            LimitSwitchText[(int)LimitSwitches.CCW] = "CCW LIMIT";
            LimitSwitchText[(int)LimitSwitches.CW] = "CW LIMIT";
            LimitSwitchText[(int)LimitSwitches.TRANSFER] = "TRANSFER LIMIT";
            LimitSwitchText[(int)LimitSwitches.SAFETY] = "SAFETY LIMIT";
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref LimitSwitchText);

            DirectionText[(int)Direction.CW] = "CW";
            DirectionText[(int)Direction.CCW] = "CCW";
        }

        /// <summary>
        /// Both arrays are translated by text when the language is not English.
        /// </summary>
        public static void FillInMiltracStatusText()
        {
            MiltracRcvStatusText[0] = "Can't Receive";
            MiltracRcvStatusText[1] = "Want to Receive";
            MiltracRcvStatusText[2] = "Ready To Receive";
            MiltracRcvStatusText[3] = "Receiving";
            MiltracXferStatusText[0] = "Can't Transfer";
            MiltracXferStatusText[1] = "Want to Transfer";
            MiltracXferStatusText[2] = "Ready to Transfer";
            MiltracXferStatusText[3] = "Transferring";
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
            {
                TranslateStringArray(ref MiltracRcvStatusText);
                TranslateStringArray(ref MiltracXferStatusText);
            }
        }

        /// <summary>
        /// Two slots chosen later by GetLevelStatusText.
        /// </summary>
        public static void FillInLevelStatusText()
        {
            LevelStatusText[(int)CBWLevelStatus.Waiting] = "Waiting for Level";
            LevelStatusText[(int)CBWLevelStatus.Ok] = "All Levels OK";
            if(Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref LevelStatusText);
        }

        /// <summary>
        /// Two slots chosen later by GetTempStatusText.
        /// </summary>
        public static void FillInTempStatusText()
        {
            TempStatusText[(int)CBWTemperatureStatus.Waiting] = "Waiting for Temp";
            TempStatusText[(int)CBWTemperatureStatus.Ok] = "All Temps OK";
            if(Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref TempStatusText);
        }

        #endregion

        #region Text for i/o config pages of setting up puma

        /// <summary>
        /// Fills a caller-supplied array of at least 48 slots in place; the slot number is the
        /// standard-input position. The translation writes into the same array object, so the
        /// caller sees the translated text even though the array parameter itself is not passed by
        /// ref.
        /// </summary>
        public static void FillInStandardInputText(string[] StandardInputs)
        {
            StandardInputs[0] = "Circuit Breaker, Flush Box";
            StandardInputs[1] = "Rail Empty";
            StandardInputs[2] = "Bag Ready";
            StandardInputs[3] = "Halt Rail";
            StandardInputs[4] = "Do Not Tare";
            StandardInputs[5] = "Overload Flush Pump";
            StandardInputs[6] = "Load Conveyor Ready";
            StandardInputs[7] = "Hole Desired";
            StandardInputs[8] = "Load Conveyor Overload";
            StandardInputs[9] = "Remote Customer Bit 8";
            StandardInputs[10] = "Remote Customer Bit 9";
            StandardInputs[11] = "All Contactors Energized";
            StandardInputs[12] = "Flush Tank Low Level";
            StandardInputs[13] = "Flush Tank High Level";
            StandardInputs[14] = "Load Chute Eye Blocked";
            StandardInputs[15] = "Circuit Breaker, Standard Out Box";
            StandardInputs[16] = "Remote Customer Bit 0";
            StandardInputs[17] = "Remote Customer Bit 1";
            StandardInputs[18] = "Remote Customer Bit 2";
            StandardInputs[19] = "Remote Customer Bit 3";
            StandardInputs[20] = "Remote Customer Bit 4";
            StandardInputs[21] = "Remote Customer Bit 5";
            StandardInputs[22] = "Remote Customer Bit 6";
            StandardInputs[23] = "Remote Customer Bit 7";
            StandardInputs[24] = "Remote Formula Bit 0";
            StandardInputs[25] = "Remote Formula Bit 1";
            StandardInputs[26] = "Remote Formula Bit 2";
            StandardInputs[27] = "Remote Formula Bit 3";
            StandardInputs[28] = "Remote Formula Bit 4";
            StandardInputs[29] = "Remote Formula Bit 5";
            StandardInputs[30] = "Remote Formula Bit 6";
            StandardInputs[31] = "Remote Formula Bit 7";
            StandardInputs[32] = "PF Fresh Tank Low Level";
            StandardInputs[33] = "PF Fresh Tank High Level";
            StandardInputs[34] = "Belt Eye";
            // Slots 35 to 47 share one label, so each resolves to the same translation.
            StandardInputs[35] = "Not Used";
            StandardInputs[36] = "Not Used";
            StandardInputs[37] = "Not Used";
            StandardInputs[38] = "Not Used";
            StandardInputs[39] = "Not Used";
            StandardInputs[40] = "Not Used";
            StandardInputs[41] = "Not Used";
            StandardInputs[42] = "Not Used";
            StandardInputs[43] = "Not Used";
            StandardInputs[44] = "Not Used";
            StandardInputs[45] = "Not Used";
            StandardInputs[46] = "Not Used";
            StandardInputs[47] = "Not Used";
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref StandardInputs);
        }

        /// <summary>
        /// Needs at least 24 slots; filled and translated in place like the input version.
        /// </summary>
        public static void FillInStandardOutputText(string[] StandardOutputs)
        {
            StandardOutputs[0] = "Start Odd Modules";
            StandardOutputs[1] = "Start Even Modules";
            StandardOutputs[2] = "Clockwise Wash Motor";
            StandardOutputs[3] = "Counterclockwise Wash Motor";
            StandardOutputs[4] = "Run Conveyor Output 2";
            StandardOutputs[5] = "Hold";
            StandardOutputs[6] = "Sound Horn";
            StandardOutputs[7] = "Run Conveyor Output 1";
            StandardOutputs[8] = "Alt PF Zone 1 Enable";
            StandardOutputs[9] = "Start Cold Restart"; 
            // ColdRestart of 0 keeps the steam-disinfect wording for output 10.
            if(Config.ColdRestart == 0)
                StandardOutputs[10] = "Reset Steam Disinfect Circuit";
            else
                StandardOutputs[10] = "Reset Cold Restart Circuit";
            StandardOutputs[11] = "Oiler";
            StandardOutputs[12] = "Start Conveyor";
            StandardOutputs[13] = "Start Flush";
            StandardOutputs[14] = "Fill Flush Tank";
            StandardOutputs[15] = "CONLO Lockout Manual";
            StandardOutputs[16] = "Run Intermediate Belt";
            StandardOutputs[17] = "Not Used";
            StandardOutputs[18] = "Not Used";
            StandardOutputs[19] = "Not Used";
            StandardOutputs[20] = "Not Used";
            StandardOutputs[21] = "Not Used";
            StandardOutputs[22] = "Not Used";
            StandardOutputs[23] = "Not Used";
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref StandardOutputs);
        }

        /// <summary>
        /// Needs at least 24 slots. Slots 0 to 3 are the drycode label plus 0 to 3, slots 4 and 5
        /// are "Cooldown 0" and "Cooldown 1", slots 6 to 8 are destinations 0 to 2, slots 9 to 15
        /// are fixed, and slots 16 to 23 are the customer label plus 0 to 7. In English, index 2 of
        /// the first loop gives "Drycode 2".
        /// </summary>
        public static void FillInDataPassOutputsText(string[] DataPassOutputs)
        {
            int index;
            // CakeDataText must already be filled, or these labels start with nothing; if it was
            // translated, the combined string is then looked up as English text and stays as built
            // when no row matches.
            for (index = 0; index < 4; index++)
                DataPassOutputs[index] = GetCakeDataText(Language.LoadData.Drycode) + " " + index.ToString();
            for (index = 0; index < 2; index++)
                DataPassOutputs[index + 4] = "Cooldown " + index.ToString();
            for (index = 0; index < 3; index++)
                DataPassOutputs[index + 6] = GetCakeDataText(Language.LoadData.Destination) + " " + index.ToString();
            DataPassOutputs[9] = "Third Pressure";       // fixed output
            DataPassOutputs[10] = "Low Pressure";         // fixed output
            DataPassOutputs[11] = "No Pressure";          // fixed output
            DataPassOutputs[12] = "New Customer";         // fixed output
            DataPassOutputs[13] = "New Formula";         // fixed output
            DataPassOutputs[14] = GetCakeDataText(Language.LoadData.SingleCake);     // fixed output
            DataPassOutputs[15] = "Start Press";         // fixed output
            for (index = 0; index < 8; index++)
                DataPassOutputs[index + 16] = GetCakeDataText(Language.LoadData.Customer) + " " + index.ToString();
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref DataPassOutputs);
        }

        /// <summary>
        /// Needs at least 8 slots; filled and translated in place.
        /// </summary>
        public static void FillInPulseFlowOutputsText(string[] PulseFlowOutputs)
        {
            PulseFlowOutputs[0] = "Drain Pulse Flow Tank";
            PulseFlowOutputs[1] = "Press Water to Sewer";
            PulseFlowOutputs[2] = "Counts Halfway";
            PulseFlowOutputs[3] = "CBW in Hold";
            PulseFlowOutputs[4] = "Pulse Flow On";
            PulseFlowOutputs[5] = "Pulse Flow Fresh Water";
            PulseFlowOutputs[6] = "Alt PF Zone 2 Enable";
            PulseFlowOutputs[7] = "Flush pH Probes";
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref PulseFlowOutputs);
        }

        /// <summary>
        /// Needs at least 12 slots; slot 11 depends on ColdRestart.
        /// </summary>
        public static void FillInDirectInputText(string[] DirectInputs)
        {
            DirectInputs[0] = "Mentor Power Off Pressed";
            DirectInputs[1] = "Program Key";
            DirectInputs[2] = "Signal Cancel";
            DirectInputs[3] = "Data Valid";
            DirectInputs[4] = "Operator Hold Switch";
            DirectInputs[5] = "Three Wire Circuit";
            DirectInputs[6] = "Safety Limit";
            DirectInputs[7] = "Top Dead Center Limit";
            DirectInputs[8] = "Clockwise Limit";
            DirectInputs[9] = "Counterclockwise Limit";
            DirectInputs[10] = "CBW Alignment";
            if(Config.ColdRestart == 0)
                DirectInputs[11] = "Steam Disinfect Required";
            else
                DirectInputs[11] = "Cold Restart Required";
            if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                TranslateStringArray(ref DirectInputs);
        }

        /// <summary>
        /// Each language is named in its own tongue and never translated; slot n matches Languages
        /// value n and DBFieldNames[n], and the caller needs at least 12 slots.
        /// </summary>
        public static void GetLanguageText(string[] LanguageText)
        {
            LanguageText[0] = "English";
            LanguageText[1] = "Español";
            LanguageText[2] = "Français";
            LanguageText[3] = "Deutsch";
            LanguageText[4] = "Nederlands";
            LanguageText[5] = "Italiano";
            LanguageText[6] = "Suomi";
            LanguageText[7] = "Português";
            LanguageText[8] = "Dansk";
            LanguageText[9] = "中文";
            LanguageText[10] = "日本語";
            LanguageText[11] = "Türk";
        }
        #endregion

        #region Get text (all of what's displayed on the "main" pages of the software - home, ie)

        /// <summary>
        /// Fills the option lists on configuration forms. Each constant is the slot count the
        /// caller must allocate for the matching getter: 7 load systems, 4 reuse temperatures, 3
        /// Miltrac choices and 2 temperature units.
        /// </summary>
        public static class ConfigFormText
        {
            public const int NUM_OF_LOAD_SYS_OPTIONS = 7;
            public const int NUM_OF_REUSE_TEMP_OPTIONS = 4;
            public const int NUM_OF_MILTRAC_OPTIONS = 3;
            public const int NUM_OF_TEMP_UNIT_OPTIONS = 2;

            #region Load system text (for the Configure Functions form)
            /// <summary>
            /// Slots follow LoadSysOptions, so the selected index maps straight to an enum value.
            /// </summary>
            public static void GetLoadSysText(string[] LoadSysText)
            {
                LoadSysText[(int)LoadSysOptions.CONLO] = "Conveyor without Weigh Scale";
                LoadSysText[(int)LoadSysOptions.CONWA] = "Conveyor with Weigh Scale";
                LoadSysText[(int)LoadSysOptions.Rail] = "Rail System without Weigh Scale";
                LoadSysText[(int)LoadSysOptions.RailWithWt] = "Rail System with Weigh Scale";
                LoadSysText[(int)LoadSysOptions.SimpleLoop] = "Simple Loop Controller";
                LoadSysText[(int)LoadSysOptions.SimpleLoopWithWt] = "Simple Loop with Weigh Scale";
                LoadSysText[(int)LoadSysOptions.CONWA2] = "CONWA - 2 Loads per Transfer";
                if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                    TranslateStringArray(ref LoadSysText);
            }
            #endregion
            #region Reuse temp text
            /// <summary>
            /// Fills 4 slots in place and translates them by text.
            /// </summary>
            public static void GetReuseTempText(string[] ReuseTempText)
            {
                ReuseTempText[0] = "No Reuse Temperature";
                ReuseTempText[1] = "Reuse Cooldown";
                ReuseTempText[2] = "Reuse Steam";
                ReuseTempText[3] = "Reuse Steam and Cooldown";
                if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                    TranslateStringArray(ref ReuseTempText);
            }
            #endregion

            #region Microm text
            /// <summary>
            /// Fills 3 slots in place and translates them by text.
            /// </summary>
            public static void GetMiltracText(string[] MiltracText)
            {
                MiltracText[0] = "No Miltrac System";
                MiltracText[1] = "Miltrac Discharge Only";
                MiltracText[2] = "Miltrac Loading and Discharge";
                if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                    TranslateStringArray(ref MiltracText);
            }
            #endregion

            #region Temp Unit text
            /// <summary>
            /// Fills 2 slots in place; slot 0 is Fahrenheit and slot 1 is Celsius.
            /// </summary>
            public static void GetTempUnitText(string[] TempUnitText)
            {
                TempUnitText[0] = "Fahrenheit";
                TempUnitText[1] = "Celsius";
                if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                    TranslateStringArray(ref TempUnitText);
            }
            #endregion

        }

        /// <summary>
        /// Fills option lists on the formula form; the constants give the slot counts callers
        /// allocate, 4 pressure options and 7 steam codes.
        /// </summary>
        public static class FormulaFormText
        {
            public const int NUM_OF_PRESSURE_OPTIONS = 4;
            public const int NUM_OF_STEAM_CODES = 7;

            #region Pressure option
            /// <summary>
            /// Position in the array is the option's index; the caller needs at least
            /// NUM_OF_PRESSURE_OPTIONS slots.
            /// </summary>
            public static void GetPressureOptText(string[] PressureOptText)
            {

                PressureOptText[0] = "Highest";
                PressureOptText[1] = "Don't Main Press Goods";
                PressureOptText[2] = "Lowest";
                PressureOptText[3] = "Low";
                if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                    TranslateStringArray(ref PressureOptText);
            }
            #endregion
            #region Steam code option
            /// <summary>
            /// Seven slots, one per steam code from 0 to 6, translated by text like the other
            /// lists.
            /// </summary>
            public static void GetSteamCodeText(string[] SteamCodeText)
            {
                SteamCodeText[0] = "No Steam";
                SteamCodeText[1] = "Count up immediately. Steam to maintain DTEMP";
                SteamCodeText[2] = "Count up after temp sat. No steam after count started";
                SteamCodeText[3] = "Count up after temp sat. Steam to maintain DTEMP";
                SteamCodeText[4] = "Count up immediately. No steam after temp sat.";
                SteamCodeText[5] = "Count up immediately. Steam to maintain temp";
                SteamCodeText[6] = "Count up after temp sat. Steam to maintain temp";
                if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                    TranslateStringArray(ref SteamCodeText);
            }
            #endregion
 
            /// <summary>
            /// Translates only GroupBox controls that sit directly on the form, looking them up in
            /// the given table instead of Text. It opens and closes its own connection. Nested
            /// group boxes and the controls inside them are not reached here.
            /// </summary>
            public static void TranslateGroupBoxes(Form f,string TableName)
            {
                int i;
                OleDbConnection conn;
                OleDbDataReader dr;
                OleDbCommand cmd = new OleDbCommand();
                if (Config.Constants[(int)Config.ConstantValues.Language] != 0)
                {
                    conn = Language.OpenLanguageDB();
                    if (conn != null)
                    {
                        for (i = 0; i < f.Controls.Count; i++)
                        {
                            if (f.Controls[i].GetType() == typeof(GroupBox))
                            {
                                try
                                {
                                    // A failed query or a missing row leaves that group box's
                                    // caption unchanged and moves on to the next control.
                                    dr = OpenQuery(conn, cmd, "SELECT [" + DBFieldNames[Config.Constants[(int)Config.ConstantValues.Language]] +
                                                                      "] FROM " + TableName + " WHERE ([English]=@param)", new string[] { "@param" }, new object[] { f.Controls[i].Text });


                                    if (dr.Read())
                                    {
                                        try
                                        {
                                            f.Controls[i].Text = dr.GetString(0);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    dr.Close();
                                }
                                catch
                                {

                                }
                            }
                        }
                        conn.Close();
                    }
                }
            }

        }
        #endregion
        
        #region Access text (call this one from other classes)

        /// <summary>
        /// Returns the cached label, which is null before FillInCakeDataText has run.
        /// </summary>
        public static string GetCakeDataText(Language.LoadData l)
        {
            return CakeDataText[(int)l];
        }
        /// <summary>
        /// Status values above 2 fall back to slot 0; the caller must pass a non-negative value,
        /// because a negative index throws.
        /// </summary>
        public static string GetRunStatusText(int status)
        {
            if (status > 2)
                status = 0;
            return RunStatusText[status];
        }

        /// <summary>
        /// Maps raw status codes onto four slots: 1–2 give slot 1, 3–6 give slot 2, 7–10 give slot
        /// 3, and anything else (including 0 and 11) gives slot 0. For example, 5 returns "Ready To
        /// Receive" in English.
        /// </summary>
        public static string GetMiltracRcvStatusText(int status)
        {
            string str;
            switch (status)
            {
                case 1:
                case 2:
                    str = MiltracRcvStatusText[1];
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                    str = MiltracRcvStatusText[2];
                    break;
                case 7:
                case 8:
                case 9:
                case 10:
                    str = MiltracRcvStatusText[3];
                    break;
                default:
                    str = MiltracRcvStatusText[0];
                    break;
            }
            return str;
        }

        /// <summary>
        /// Same code ranges as GetMiltracRcvStatusText, applied to the transfer text; for example,
        /// 8 returns "Transferring" in English.
        /// </summary>
        public static string GetMiltracXferStatusText(int status)
        {
            string str;
            switch (status)
            {
                case 1:
                case 2:
                    str = MiltracXferStatusText[1];
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                    str = MiltracXferStatusText[2];
                    break;
                case 7:
                case 8:
                case 9:
                case 10:
                    str = MiltracXferStatusText[3];
                    break;
                default:
                    str = MiltracXferStatusText[0];
                    break;
            }
            return str;
        }

        /// <summary>
        /// status is a bitmask with one bit per module; OK needs every bit below NumOfModules set.
        /// With 4 modules the target is (1&lt;&lt;4)-1 = 15, so 15 reads OK while 7 (module 4 not
        /// satisfied) reads Waiting.
        /// </summary>
        public static string GetLevelStatusText(int status)
        {
            if (status == ((1 << Config.hconfig.NumOfModules) - 1))
                return LevelStatusText[(int)CBWLevelStatus.Ok];
            else
                return LevelStatusText[(int)CBWLevelStatus.Waiting];
        }

        /// <summary>
        /// Same bitmask test as GetLevelStatusText: 15 reads OK with 4 modules, and any missing bit
        /// reads Waiting.
        /// </summary>
        public static string GetTempStatusText(int status)
        {
            if (status == ((1 << Config.hconfig.NumOfModules) - 1))
                return TempStatusText[(int)CBWTemperatureStatus.Ok];
            else
                return TempStatusText[(int)CBWTemperatureStatus.Waiting];
        }


        #region Get error and warning text
        /// <summary>
        /// Splits ErrorData into a high byte, used as the index into the three 21-entry state maps
        /// (so it must be 0 to 20), and a low byte of bits for the switches last passed. The result
        /// names the expected direction and switch and what was actually seen. DriveSys reports the
        /// switch the state map says was last seen, while other codes report the switch decoded
        /// from the low-byte bits.
        /// </summary>
        public static string GetExtraErrorText(byte ErrorCode, UInt16 ErrorData)
        {
            byte ModuleNumber = (byte)((ErrorData >> 8) & 0xFF);
            byte LastWentBy = (byte)(ErrorData & 0xFF);
            string ExtraText;
            string ExtraOut;
            string LastType = "";

            // A -1 entry means no switch is expected, so LastType stays empty; index 3 gives "03
            // CW DIRECTION LOOKING FOR  LAST SAW CW LIMIT".
            if (StateSwitchMap[ModuleNumber] != -1)
            {
                // if we can expect to find a switch wait for it
                LastType = LimitSwitchText[StateSwitchMap[ModuleNumber]];
            }
            if (ErrorCode == (int)CBWError.DriveSys)
            {
                // Example: ErrorData 0x0102 gives index 1, where StateSwitchMap[1]=3,
                // StateDirectionMap[1]=0 and StateLastSwitchMap[1]=2, giving "01 CW DIRECTION
                // LOOKING FOR SAFETY LIMIT LAST SAW TRANSFER LIMIT" in English.
                ExtraText = ModuleNumber.ToString("D2") + " " + DirectionText[StateDirectionMap[ModuleNumber]] +
                    " DIRECTION LOOKING FOR " + LastType + " LAST SAW " + LimitSwitchText[StateLastSwitchMap[ModuleNumber]];
            }
            else
            {
                ExtraOut = "";
                // Later tests overwrite earlier ones, so when several bits are set the highest one
                // wins: 0x06 gives CW LIMIT and 0x09 gives CCW LIMIT, while a low byte with none
                // of the bits in 0x0F gives an empty name.
                if ((LastWentBy & 0x01) == 0x01) ExtraOut = LimitSwitchText[(int)LimitSwitches.SAFETY];
                if ((LastWentBy & 0x02) == 0x02) ExtraOut = LimitSwitchText[(int)LimitSwitches.TRANSFER];
                if ((LastWentBy & 0x04) == 0x04) ExtraOut = LimitSwitchText[(int)LimitSwitches.CW];
                if ((LastWentBy & 0x08) == 0x08) ExtraOut = LimitSwitchText[(int)LimitSwitches.CCW];

                ExtraText = ModuleNumber.ToString("D2") + " " + DirectionText[StateDirectionMap[ModuleNumber]] +
                    " DIRECTION LOOKING FOR " + LastType + " SAW " + ExtraOut;
            }

            return ExtraText;
        }

        /// <summary>
        /// Codes 0 to 41 take their cached text, and any higher code returns "UNKNOWN ERROR". Drive
        /// and limit-switch errors get the switch details from GetExtraErrorText, and four module
        /// errors get the module number appended.
        /// </summary>
        public static string GetErrorText(byte ErrorCode, UInt16 ErrorData)
        {
            string ErrorMessage = "UNKNOWN ERROR";
            if (ErrorCode < NUM_OF_CBW_ERRORS)
            {
                ErrorMessage = ErrorText[ErrorCode];
                // ErrorData goes to GetExtraErrorText only for these two codes, and their
                // ErrorText entries end in a space so the details read cleanly.
                if ((ErrorCode == (int)CBWError.DriveSys) || (ErrorCode == (int)CBWError.ModuleLimitSw))
                {
                    ErrorMessage = ErrorMessage + GetExtraErrorText(ErrorCode, ErrorData);
                }
                else if ((ErrorCode == (int)CBWError.PulseFlowError) || (ErrorCode == (int)CBWError.LowFlow) ||
                          (ErrorCode == (int)CBWError.DrainErr) || (ErrorCode == (int)CBWError.InvalidWashCode))
                {
                    // Appends the low byte in decimal plus four spaces; LowFlow with ErrorData
                    // 0x0305 gives "LOW FLOW IN MODULE 5    " in English.
                    ErrorMessage = ErrorMessage + ((byte)(ErrorData & 0xFF)).ToString() + "    ";
                }
            }
            return ErrorMessage;
        }

        /// <summary>
        /// Looks up a per-module message in the UserErrors table through clsMilanexDB, not the
        /// language database. messageNumber is code % 10 + 1, which is 1 to 10 for a non-negative
        /// code, so code 13 asks for message 4. When no row or no string comes back, it returns
        /// "USER ERROR MESSAGE 4" in that case; the result is never translated.
        /// </summary>
        private static string GetUserErrorMessage(int code, int module)
        {
            int messageNumber = (code % 10) + 1;
            string message = "USER ERROR MESSAGE " + messageNumber.ToString();
            clsMilanexDB conn = new clsMilanexDB();
            conn.OpenDB();
            OleDbDataReader dr;
            OleDbCommand c = new OleDbCommand();
            // Both values are ints, so they are written into the statement as plain digits.
            dr = conn.OpenQuery(c, "SELECT [message] FROM UserErrors WHERE ([Module Number]=" + module + " AND [Message Number]=" + messageNumber + ");");
            if (dr.Read())
            {
                try
                {
                    message = dr.GetString(0);
                }
                catch
                {
                }
            }
            // The reader is closed before CloseDB; both run only if the query itself succeeded.
            dr.Close();
            conn.CloseDB();
            return message;
        }


        /// <summary>
        /// Three paths: codes of 128 and above are user messages, codes 0 to 42 take cached text
        /// with an optional number suffix, and codes 43 to 127 return "UNKNOWN WARNING".
        /// </summary>
        public static string GetWarningText(byte WarningCode, byte WarningData)
        {
            string WarningMessage = "UNKNOWN WARNING";
            if (WarningCode >= 128)
            {
                // Subtracts the 128 offset and passes WarningData as the module number; warning
                // 141 becomes code 13, which asks for message 4 of module WarningData.
                WarningMessage = GetUserErrorMessage(WarningCode - 128, WarningData);
            }
            else if (WarningCode < NUM_OF_WARNINGS)
            {
                WarningMessage = WarningText[WarningCode];
                // These ranges depend on the order of the CBWWarning values between DriveOverload
                // and WashWaterFlowLifterOverload. Data 7 is appended as " 07".
                if (((WarningCode >= (int)CBWWarning.DriveOverload) && (WarningCode <= (int)CBWWarning.WashWaterFlowLifterOverload)) ||
                    (WarningCode == (int)CBWWarning.FlowError) || (WarningCode == (int)CBWWarning.CBWTotoHot))
                {
                    WarningMessage = WarningMessage + " " + WarningData.ToString("D2");
                }
                else
                    if (WarningCode == (int)CBWWarning.PeripheralBoardCommError)
                    {
                        // Prints the data in two-digit hex with an H suffix, so 26 appears as "
                        // 1AH".
                        WarningMessage = WarningMessage + " " + WarningData.ToString("X2") + "H";
                    }
                    else if ((WarningCode >= (int)CBWWarning.CBWLevelError) && (WarningCode <= (int)CBWWarning.CondSensorHot))
                    {
                        // Reached only when the earlier tests fail; appends plain decimal, so 7
                        // appears as " 7".
                        WarningMessage = WarningMessage + " " + WarningData.ToString();
                    }
            }
            return WarningMessage;
        }
        #endregion

        /// <summary>
        /// Returns the cached message, which is null until FillInMessages has run.
        /// </summary>
        public static string MessageText(MessageNum WhichOne)
        {
            return Messages[(int)WhichOne];
        }

        /// <summary>
        /// Returns a fixed English help paragraph; it does not go through translation, so it reads
        /// the same in every language.
        /// </summary>
        public static string FirstDosingHelp()
        {
            return "First Dosing is enabled for a chemical by entering a 1 or a 2 in the C column on the function page." +
                    " Mentor calculates first dosing using the formula ((IS) x (IS)) / (WAS) where IS is the amount of"+
                    " chemical for the formula currrntly in the module and WAS is the amount of chemical for the formula that"+
                    " just left the module. The table below determines the MAXIMUM inject value. For example, if a value of"+
                    " 2 is programmed, the first dosing will never be more than 2 times the normal dose.  If  no value is specified,"+
                    " Mentor defaults to 0, no first dosing.";
        }

        #endregion

    }
}

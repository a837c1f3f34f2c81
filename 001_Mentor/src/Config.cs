/*
 * Keeps the washer controller's configuration in static fields and moves it between an OLE DB
 * database, an XML settings file, old-format binary files and the controller board. Read loads
 * everything: it first settles the machine type through GetCBWType, then either turns old page and
 * constants files into new HardwareConfig, Timers and Constants tables or loads those tables, and
 * finally pulls the bag position, camera, names-database and batch-data settings and derives the
 * module positions. Save writes the same fields back, and SendConfig and SendModuleConfig push
 * them to the board through ProcComm. Each small Read/Save pair opens the XML file under
 * InstallDir or the Progs table, touches one setting and closes it, so ReadInstallDir must run
 * before any of them.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace Mentor
{
   /// <summary>
   /// Every member is static and so shared across the process: a change any caller makes to Timers,
   /// Constants, hconfig or the flag bytes is what the next Save or SendConfig writes out.
   /// </summary>
   public static class Config
{
	//number of fields in config page

	public const int NUMBER_OF_TIMERS = 40;                //number of timers and constants
    /// <summary>
    /// Sizes Constants and bounds every constant loop; the named constant indexes below cover slots
    /// 0 to 69.
    /// </summary>
    public const int NUMBER_OF_CONSTANTS = 70;
	public const int MAX_CBITS = 480;              //max control bits for array

	/// <summary>
	/// Length of ExtraCameraEnabled and ExtraCameraIP; the XML keys and Progs labels for these
	/// cameras are numbered 1 to 6, while the arrays use 0 to 5.
	/// </summary>
	public const int NUMBER_OF_EXTRA_CAMERAS = 6;

    // indexes into Constants
    public enum ConstantValues { Language = 7 };
    /// <summary>
    /// cPhMeters equals the PHMTR index, 43. The Language value in ConstantValues is 7, the same
    /// slot as FLDSP, and Read casts Constants[7] to Language.Languages.
    /// </summary>
    public enum Constant { cPhMeters = 43 };

    // values of PulseFlow
    public static class ArchiveOptions { public const byte eNoPulseFlow = 0; }



	//named timers that are stored in the Timers array
	public const int TDCSF = 0;
	/// <summary>
	/// Each name in this block is an index into Timers, not a timer value; a timer's value is read
	/// as Timers[CCTDC] and so on.
	/// </summary>
	public const int CCTDC = 1;
	public const int DWELL = 2;
	public const int HALFM = 3;
	public const int CWCCW = 4;
	public const int BRAKE = 5;
	public const int PAUSE = 6;
	public const int START = 7;
	public const int CRST1 = 8;
	public const int CRST2 = 9;
	public const int ABSIG = 10;
	public const int LCSIG = 11;
	public const int CALWT = 12;
	public const int MXHLD = 13;
	public const int NCPOS = 14;
	public const int COAST = 15;
	public const int LEVDB = 16;
	public const int PFHLD = 17;
	public const int PFLDB = 18;
	public const int PFEHI = 19;
	public const int PFLLD = 20;
	public const int HLDT1 = 21;
	public const int HLDT2 = 22;
	public const int HLDT3 = 23;
	public const int HLDT4 = 24;
	public const int FWMAX = 25;
	public const int PRCDB = 26;
	public const int TKCDB = 27;
	public const int PRLDB = 28;
	public const int BLTCL = 29;
	public const int FFDL1 = 30;
	public const int BLSIG = 31;
	public const int DRLEV = 32;
	/// <summary>
	/// Timer33 to Timer39 are slots without their own names, but they are stored, loaded and sent
	/// exactly like the named ones.
	/// </summary>
	public const int Timer33 = 33;
	public const int Timer34 = 34;
	public const int Timer35 = 35;
	public const int Timer36 = 36;
	public const int Timer37 = 37;
	public const int Timer38 = 38;
	public const int Timer39 = 39;

    //named constants that are stored in the Constants array
    public const int BFNET = 0;
    /// <summary>
    /// Each name in this block is an index into Constants. Read and Save test slots 50, 51 and 52
    /// (PFPUR, APFZ1, APFZ2) to set AltPulseFlow.
    /// </summary>
    public const int MTADR = 1;
    public const int FCPOS = 2;
    public const int LCPOS = 3;
    public const int FillPosition2 = 4;
    public const int DReuse = 5;
    public const int MDADR = 6;
    public const int FLDSP = 7;
    public const int EFORM = 8;
    public const int ECUST = 9;
    public const int DTEMP = 10;
    public const int FLCPQ = 11;
    public const int PURGE = 12;
    public const int PFORM = 13;
    public const int PCUST = 14;
    public const int FillPosition1 = 15;
    public const int INITA = 16;
    public const int XMODE = 17;
    public const int FRSTI = 18;
    public const int INITX = 19;
    public const int INITI = 20;
    public const int INITJ = 21;
    public const int INITK = 22;
    public const int INITL = 23;
    public const int EFLEV = 24;
    public const int DLEVL = 25;
    public const int INITM = 26;
    public const int INITN = 27;
    public const int INITO = 28;
    public const int BAKUP = 29;
    public const int MXSTP = 30;
    public const int MDVLV = 31;
    public const int PWCPQ = 32;
    public const int STCPQ = 33;
    public const int LDERR = 34;
    public const int EFCOM = 35;
    public const int PFPCT = 36;
    public const int DCOLD = 37;
    public const int PFIV1 = 38;
    public const int PFIV2 = 39;
    public const int PFIV3 = 40;
    public const int BCDIO = 41;
    public const int CNDCT = 42;
    public const int PHMTR = 43;
    public const int PRSuS = 44;
    public const int PFTuS = 45;
    public const int PRSMN = 46;
    public const int HISTC = 47;
    public const int CFORM = 48;
    public const int NOLOW = 49;
    public const int PFPUR = 50;
    public const int APFZ1 = 51;
    public const int APFZ2 = 52;
    public const int INITZ = 53;
    public const int PFTMP = 54;
    public const int DTMP1 = 55;
    public const int PWDTH = 56;
    public const int CMMOD = 57;
    public const int HINIT = 58;
    public const int MXTMP = 59;
    public const int EUSR1 = 60;
    public const int EUSR2 = 61;
    public const int EUSR3 = 62;
    public const int Const63 = 63;
    public const int Const64 = 64;
    public const int Const65 = 65;
    public const int Const66 = 66;
    public const int Const67 = 67;
    public const int Const68 = 68;
    public const int Const69 = 69;

    public const string WebServicePassword = "<web-service-password>";

    /// <summary>
    /// Sequential layout with Pack=1 puts the 22 byte fields back to back with no padding, so the
    /// struct is 22 bytes long and its field order is the byte order SendConfig passes to
    /// ProcComm.SendHardwareConfig; adding, removing or reordering fields changes what the board
    /// receives.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack=1)]
    public struct HardwareConfigStruct
    {
        /// <summary>
        /// In memory UnitTemp is 1 or 0. The database table and the board use 67 and 70 instead,
        /// and CreateConfigTable, Read, Save and SendConfig each convert between the two forms.
        /// </summary>
        public byte UnitTemp;
        public byte UnitWeight;
        public byte NumOfStorage;
        public byte NumOfModules;
        public byte NumOfPostWash;
	    public byte NumOfFillTanks;
        public byte NumOfAuxBoards;
        public byte NumOfIOBoards;
        public byte NumOfOutBoards;
        public byte ManualWeight;
        public byte RemSoilSel;
        public byte RemCustSel;
        public byte Code1e;
        public byte CodeDcb256;
        public byte Miltrac;
        public byte DataPass;
        public byte ReuseTemp;
        public byte Workwear;
        public byte RemEffDisplay;
        public byte ElecLevel;
        public byte LoadSys;
        /// <summary>
        /// Only SendConfig sets this, from its argument, right before sending the struct;
        /// HardwareConfig has no column for it.
        /// </summary>
        public byte UpdateHaveBoard;
    }

    /// <summary>
    /// Fifteen UInt16 fields plus the fixed array of ten make 25 words, so sizeof gives 50 bytes
    /// with Pack=1; SendModuleConfig packs one of these per module end to end.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    unsafe public struct ModDataStruct
    {
        /// <summary>
        /// SendModuleConfig fills only NumOfCbits, CPG0, CPG1 and UserError; the other fields stay
        /// zero in what is sent.
        /// </summary>
        public UInt16 NumOfCbits;
        public UInt16 FFillCbit;
        public UInt16 TempCbit;
        public UInt16 FillTank;
        public UInt16 CPG0;
        public UInt16 CPG1;
        public UInt16 DrainBitMap;
        public UInt16 LowLevelIn;
        public UInt16 HighLevelIn;
        public UInt16 WorkwearIn;
        public UInt16 OilLevelIn;
        public UInt16 AirPressureIn;
        public UInt16 PressFreeIn;
        public UInt16 FillTankLow;
        public UInt16 FillTankHigh;
        /// <summary>
        /// A fixed buffer stores the ten words inside the struct's own bytes instead of as a
        /// reference, which is why the struct has to be unsafe.
        /// </summary>
        public fixed UInt16 UserError[10];
    }

    
    /// <summary>
    /// Zeroed by the static constructor; Read fills it from the HardwareConfig table or from an
    /// old-format page file.
    /// </summary>
    public static HardwareConfigStruct hconfig;
    public static Color BackColor = Color.FromArgb(19, 19, 29);


    //Cbits
    //These bytes control/monitor general operation of the machine

    public static Byte ELoading=0;               //1=electronic loading
    public static Byte EDisch=0;                 //1=electronic inverted d/c
    public static Byte EChem=0;                  //1= electronic chemical injection
    public static Byte EnableGoods = 0;               //1= utilize goods
    public static Byte PumpStatBd=0;             //1= pump static discharge board exists
    public static Byte DetectPartialLoad=0;      //1=detect partial load at stopped tumble (use load sensors)
    public static Byte MonitorUtilities=0;       //1=monitor utilities; feature obsolete
    public static Byte ModulatingFlush = 0;         //1=exchange of water from coolspray to split flush during rinses   modulating split flush
    public static Byte MagFlow = 0;              //1=sort flow in rinse modules  "proportional regeneration"
    /// <summary>
    /// Stored in the NoReuseTank column, but it is not among the bytes SendConfig sends to the
    /// board.
    /// </summary>
    public static Byte NoReuse = 0;              //1=no reuse for DCFormula; if no tunnel water reclaim system
    public static Byte PulseFlow = 0;            //1=flush pulsed; monitor flow meters during rinses
    /// <summary>
    /// PulseRatio and ChemRatio are saved and loaded with HardwareConfig, but neither is in the
    /// extra-config bytes SendConfig sends.
    /// </summary>
    public static Byte PulseRatio = 0;
    public static Byte ChemRatio = 0;
    public static Byte ColdRestart = 0;          //1=all restarts are cold restarts 
    public static Byte DFChemPass = 0;           //1 = data pass is now chem pass
    public static Byte HLD = 0;
    public static Byte EmployeeEntry = 0;
    public static Byte ExProof = 0;
    public static Byte IntermediateBelt = 0;
    public static Byte SecondPFTank = 0;
    public static Byte ExtraDataPass = 0;
    /// <summary>
    /// Kept in the HELMS and HELMSFormOnly columns and sent as bytes 17 and 18 of the extra config.
    /// </summary>
    public static Byte HELMSinterface = 0;
    public static Byte HELMSFormulaOnly = 0;

    /// <summary>
    /// Read places each row of the Timers table at Timers[Number], so a stored Number outside 0 to
    /// 39 makes Read throw.
    /// </summary>
    public static int[] Timers = new int[NUMBER_OF_TIMERS];
    /// <summary>
    /// Filled the same way from the Constants table, where Number must lie between 0 and 69.
    /// </summary>
    public static int[] Constants = new int[NUMBER_OF_CONSTANTS];

    /// <summary>
    /// Replaced by ReadInstallDir. Every other XML method appends a backslash and XMLCfgFileName to
    /// it, so it must not end in a backslash.
    /// </summary>
    public static string InstallDir = "C:\\Program Files\\Callelin\\CBW";

    /// <summary>
    /// The same file name is used in two folders: beside the executable for the CBW\Install key,
    /// and under InstallDir for the CBW\Extended keys.
    /// </summary>
    public static string XMLCfgFileName = "mentorcfg.xml";


    /// <summary>
    /// True when the database has no INPUTS table. It selects the byte layout in
    /// ReadOldHardwareConfig and the G1 setup in GetCBWType.
    /// </summary>
    public static bool G1CBW = false;
    /// <summary>
    /// After SetMode runs, exactly one of ControllerMode, SimulatorMode and MildataMode is true.
    /// </summary>
    public static bool ControllerMode = true;
    public static bool SimulatorMode = false;
    public static bool MildataMode = false;
    public static bool TestMode = false;    //used for ramp test
    public static bool ServiceLinen = false;
    public static bool RedrawNeeded = false;
    public static bool RedrawModules = true;
    /// <summary>
    /// Set by ReadCameraEnable from integer XML keys, where any nonzero value means enabled.
    /// </summary>
    public static bool CameraEnabled = true;
    public static bool CameraEnabled2 = false;
    /// <summary>
    /// ReadCameraIP clears CameraIP before it looks it up, but leaves Camera2IP at its current
    /// value when no Progs row is found.
    /// </summary>
    public static string CameraIP = "127.0.0.1";
    public static string Camera2IP = "127.0.0.1";
    /// <summary>
    /// Written to the MildataIP column through SqlText and sent to the board last by SendConfig.
    /// </summary>
    public static string MildataIP = "192.168.0.222";

    public static Byte DesiredReuseTemp = 0;

    public static bool[] WaterUsed = new bool[8];

    /// <summary>
    /// Indexed by zero-based module number; SendModuleConfig copies entry mod into CPG0 and CPG1,
    /// so these arrays cover at most 16 modules.
    /// </summary>
    public static UInt16[] FlowMeter0CPG = new UInt16[16];
    public static UInt16[] FlowMeter1CPG = new UInt16[16];
    public static bool[] FlowMeterAddToUsage = new bool[16];

    public static bool[] ExtraCameraEnabled = new bool[NUMBER_OF_EXTRA_CAMERAS];
    public static string[] ExtraCameraIP = new string[NUMBER_OF_EXTRA_CAMERAS];

    /// <summary>
    /// Kept under CBW\Extended\LastBag. The cast to short on reading keeps only the low 16 bits of
    /// the stored integer.
    /// </summary>
    public static short LastBagPosition;

    /// <summary>
    /// Set at the end of Read from Constants[7], with no check that the value is a defined member
    /// of the enum.
    /// </summary>
    public static Language.Languages CurrentLanguage;

    /// <summary>
    /// ReadNamesDBPath clears this and then sets it from the Progs row labelled Names, so it ends
    /// up empty when that row is absent.
    /// </summary>
    public static string NamesDBPath = "\\\\namesserver.example\\C$\\callelin\\miltrac\\names.mdb";

    /// <summary>
    /// True when any of Constants[PFPUR], Constants[APFZ1] or Constants[APFZ2] is nonzero; both
    /// Read and Save recompute it.
    /// </summary>
    public static bool AltPulseFlow;

    /// <summary>
    /// Loaded from CBW\Extended\EnableBatchData, where any nonzero value means true.
    /// </summary>
    public static bool BatchDataEnabled = false;
    public static bool Developer = false;

    /// <summary>
    /// Read and Save derive all four values from hconfig. With 4 storage states, IntermediateBelt 1
    /// and 8 modules: FirstModule 5, LastModule 12, LastStorage 3, IntermediateBeltPosition 4.
    /// </summary>
    public static int FirstModule;           //first module + state after storage
    public static int LastModule;            //last module mentor only uses 8, in case there are less than 8 modules on the machine, determine the number that are there and subtract.
    public static int LastStorage;           //the last storage always exists, so we don't have to determine it at startup (subtract one to get index value)
    public static int IntermediateBeltPosition; //the state of an intermediate belt is equal to the number of storage states



    /// <summary>
    /// Runs once, before the class is first used. The arrays already start zeroed, so the loops and
    /// the new struct only make that zero start explicit; CreateConfigTable builds its row from
    /// these values if Read finds no table.
    /// </summary>
    static Config()
    {
        for (int i = 0; i < NUMBER_OF_TIMERS; i++)
            Timers[i] = 0;
        for (int i = 0; i < NUMBER_OF_CONSTANTS; i++)
            Constants[i] = 0;
        hconfig = new HardwareConfigStruct();

    }

    /// <summary>
    /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so a'b becomes
    /// a''b; null becomes an empty literal. The stored string settings in this class pass through
    /// it, while numbers are joined into the SQL as they are.
    /// </summary>
    private static string SqlText(string value)
    {
        if (value == null)
            return "";
        return value.Replace("'", "''");
    }

    /// <summary>
    /// Walks all installed input languages and makes each one whose culture's English name starts
    /// with Chinese the current one. With several matches, the last in enumeration order is left
    /// current; with none, the input language is not changed.
    /// </summary>
    public static void SetPinYinInput()
    {
        string temp = "";

        foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
        {
            temp = il.Culture.EnglishName.ToString();
            if (temp.StartsWith("Chinese"))
                InputLanguage.CurrentInputLanguage = il;
        }

    }

    /// <summary>
    /// Same walk as SetPinYinInput, matching English names instead, so the last English input
    /// language found becomes current.
    /// </summary>
    public static void SetEnglishInput()
    {

        string temp = "";

        foreach (InputLanguage il in InputLanguage.InstalledInputLanguages)
        {
            temp = il.Culture.EnglishName.ToString();
            if (temp.StartsWith("English"))
                InputLanguage.CurrentInputLanguage = il;
        }


    }

  

    /// <summary>
    /// Creates HardwareConfig with 44 columns, whose positions Read uses as reader indexes 0 to 43,
    /// then inserts one row built from the current static values. If CREATE TABLE throws, the
    /// method returns before the INSERT, so it never adds a second row to a table that already
    /// exists.
    /// </summary>
    private static void CreateConfigTable()
    {
       

        int t;

        clsMilanexDB MyDB = new clsMilanexDB();

        MyDB.OpenDB();

        // Column order matters because Read reads columns by position, not by name; a new column
        // has to go at the end and be read at the next index in Read.
        string SQLString = "CREATE TABLE HardwareConfig " +
            "( UnitTemp SMALLINT, " +
            "UnitWeight SMALLINT, " +
            "NumOfStorage SMALLINT, " +
            "NumOfModules SMALLINT, " +
            "NumOfPostWash SMALLINT, " +
            "NumOfFillTanks SMALLINT, " +
            "NumOfAuxBoards SMALLINT, " +
            "NumOfIOBoards SMALLINT, " +
            "NumOfOutBoards SMALLINT, " +
            "ManualWeight SMALLINT, " +
            "RemSoilSel SMALLINT, " +
            "RemCustSel SMALLINT, " +
            "Code1e SMALLINT, " +
            "CodeDCB256 SMALLINT, " +
            "Miltrac SMALLINT, " +
            "DataPass SMALLINT, " +
            "ReuseTemp SMALLINT, " +
            "WorkWear SMALLINT, " +
            "RemEffDisplay SMALLINT, " +
            "ElectronicLevel SMALLINT, " +
            "LoadSys SMALLINT, " +
            "Eloading SMALLINT, " +        //new fields start here
            "EDisch SMALLINT, " +
            "EChem SMALLINT, " +
            "EnableGoods SMALLINT, " +
            "PumpStatBd SMALLINT, " +
            "DetectPartialLoad SMALLINT, " +
            "MonitorUtilities SMALLINT, " +
            "ModulatingFlush SMALLINT, " +
            "MagFlow SMALLINT, " +
            "NoReuseTank SMALLINT, " +
            "PulseFlow SMALLINT, " +
            "ColdRestart SMALLINT, " +
            "ChemPass SMALLINT, " +
            "HLD SMALLINT, " +
            "Employee SMALLINT, " +
            "ExProof SMALLINT, " +
            "IntBelt SMALLINT, " +
            "PulseRatio SMALLINT, " +
            "ChemRatio SMALLINT, " +
            "SecondPFTank SMALLINT, " +
            "HELMS SMALLINT, " +
            "HELMSFormOnly SMALLINT, " +
            "MildataIP TEXT(20));";
            
        

        try
        {
            MyDB.ExecuteQuery(SQLString);
        }
        catch
        {
            return;
        }

        // Any nonzero in-memory UnitTemp is stored as 67 and zero as 70.
        if(hconfig.UnitTemp > 0)
            t = 67;
        else
            t = 70;

        // The INSERT names 37 columns, and ExProof, IntBelt, PulseRatio, ChemRatio, SecondPFTank,
        // HELMS and HELMSFormOnly get no value here.
        SQLString = "INSERT INTO HardwareConfig (UnitTemp, UnitWeight, NumOfStorage, NumOfModules, NumOfPostWash, " +
                        "NumOfFillTanks, NumOfAuxBoards, NumOfIOBoards, NumOfOutBoards, ManualWeight, RemSoilSel, RemCustSel, Code1e, CodeDCB256, " +
                        "Miltrac, DataPass, ReuseTemp, WorkWear, RemEffDisplay, ElectronicLevel, LoadSys, " +
                        "Eloading, EDisch, EChem, EnableGoods, PumpStatBd, " +
                        "DetectPartialLoad, MonitorUtilities, ModulatingFlush, MagFLow, NoReuseTank, PulseFlow, ColdRestart, " +
                        "ChemPass, HLD, Employee, MildataIP) " +
                        "VALUES (" + t + "," + hconfig.UnitWeight + "," + hconfig.NumOfStorage + "," + hconfig.NumOfModules + "," + hconfig.NumOfPostWash + "," +
                        hconfig.NumOfFillTanks + "," + hconfig.NumOfAuxBoards + "," + hconfig.NumOfIOBoards + "," + hconfig.NumOfOutBoards + "," + hconfig.ManualWeight + "," +
                        hconfig.RemSoilSel + "," + hconfig.RemCustSel + "," + hconfig.Code1e + "," + hconfig.CodeDcb256 + "," + hconfig.Miltrac + "," +
                        hconfig.DataPass + "," + hconfig.ReuseTemp + "," + hconfig.Workwear + "," + hconfig.RemEffDisplay + "," + hconfig.ElecLevel + "," +
                        hconfig.LoadSys + "," + ELoading + "," + EDisch + "," + EChem + "," + EnableGoods + "," +
                        PumpStatBd + "," + DetectPartialLoad + "," + MonitorUtilities + "," + ModulatingFlush + "," + MagFlow + "," +
                        NoReuse + "," + PulseFlow + "," + ColdRestart + "," + DFChemPass + "," + HLD + "," + 
                        EmployeeEntry + ",'" + SqlText(MildataIP) + "');";

        MyDB.ExecuteQuery(SQLString);
    }

    /// <summary>
    /// Builds Constants and Timers tables with Number, Name and Value columns, indexes each one on
    /// Number, and inserts one row per slot from the arrays (70 constants, 40 timers) without a
    /// Name. A failed CREATE of either table returns at once, so if Constants already exists the
    /// Timers table is not created here.
    /// </summary>
    private static void CreateTimerAndConstantsTables()
    {
        int i;

        clsMilanexDB MyDB = new clsMilanexDB();

        MyDB.OpenDB();

        //create table constants

        string CreateTableString = "CREATE TABLE Constants  ([Number] SMALLINT, [Name] TEXT(15), [Value] SMALLINT);";

        try
        {
            MyDB.ExecuteQuery(CreateTableString);
        }
        catch
        {
            return;
        }

        //create constants index
        CreateTableString = "CREATE INDEX idxNumber ON constants ([Number]) WITH Primary";

        MyDB.ExecuteQuery(CreateTableString);

        //create table timers
        CreateTableString = "CREATE TABLE Timers  ([Number] SMALLINT, [Name] TEXT(15), [Value] SMALLINT);";

        try
        {
            MyDB.ExecuteQuery(CreateTableString);
        }
        catch
        {
            return;
        }

        //create timers index
        CreateTableString = "CREATE INDEX idxNumber ON Timers ([Number]) WITH Primary";

        MyDB.ExecuteQuery(CreateTableString);


        i = 0;
        while (i < NUMBER_OF_CONSTANTS)
        {
            // Number is the array index, which is what lets Read put each Value back at
            // Constants[Number].
            CreateTableString = "INSERT INTO Constants ([Number], [Value]) VALUES (" + i + ", " + Constants[i] + ");";
            MyDB.ExecuteQuery(CreateTableString);

            i = i + 1;
        }

        i = 0;
        while (i < NUMBER_OF_TIMERS)
        {
            CreateTableString = "INSERT INTO Timers ([Number], [Value]) VALUES (" + i + ", " + Timers[i] + ");";    
            MyDB.ExecuteQuery(CreateTableString);

            i = i + 1;
        }

        MyDB.CloseDB();
    }

    
    /// <summary>
    /// Probes for an INPUTS table: if the SELECT throws, the database is taken to be G1, otherwise
    /// G3. The result chooses which MTALoc info is filled in and, for G1, resizes Cbits, and is
    /// then saved to the XML file. Read calls this first because the layouts it reads depend on
    /// G1CBW.
    /// </summary>
    public static void GetCBWType()
    {
        OleDbCommand MyCommand = new OleDbCommand();
        OleDbDataReader MyReader;
        clsMilanexDB MyDB = new clsMilanexDB();

        MyDB.OpenDB();

        try
        {
            
            // The reader is closed at once; only whether the query throws matters.
            MyReader = MyDB.OpenQuery(MyCommand, "SELECT * FROM INPUTS");
            MyReader.Close();
            G1CBW = false;
        }
        catch
        {
            G1CBW = true;
        }

        if (G1CBW)
        {
            MTALoc.FillInG1Info();

            Cbits.ResizeForG1();
        }
        else
            MTALoc.FillInG3Info();

        MyDB.CloseDB();

        SaveCBWType(); //this is here because it's the only function that is called by every program at startup

    }

    /// <summary>
    /// Reads the flag that SaveCBWType wrote. A nonzero value sets G1CBW, but zero leaves the field
    /// as it was instead of clearing it; a missing file is created, so the read falls back to 0.
    /// </summary>
    public static void ReadCBWType()
    {
        XMLclass MyFile = new XMLclass();

        string filespec = InstallDir + "\\" + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
             MyFile.CreateFile(filespec);

        int value = MyFile.GetInt("CBW\\Extended\\G1CBW", 0);
        MyFile.CloseFile();

        if (value != 0)
            G1CBW = true;
    }

    /// <summary>
    /// Stores G1CBW as 1 or 0 under CBW\Extended\G1CBW, creating the XML file if it doesn't exist.
    /// </summary>
    public static void SaveCBWType()
    {
        XMLclass MyFile = new XMLclass();

        string filespec = InstallDir + "\\" + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
            MyFile.CreateFile(filespec);

        int value = 0;

        if (G1CBW)
            value = 1;

        MyFile.SetInt("CBW\\Extended\\G1CBW", value);
        MyFile.CloseFile();

    }

    /// <summary>
    /// Returns the LastCopyFrom setting, or Mentor1 when the key is absent, creating the XML file
    /// first if it doesn't exist.
    /// </summary>
    public static string ReadLastCopyFrom()
    {
        string LastCopyFrom = string.Empty;

        XMLclass MyFile = new XMLclass();

        string filespec = InstallDir + "\\" + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
            MyFile.CreateFile(filespec);

        LastCopyFrom = MyFile.GetString("CBW\\Extended\\LastCopyFrom", "Mentor1");


        return LastCopyFrom; 
    }

    /// <summary>
    /// Writes the given value under the key that ReadLastCopyFrom reads.
    /// </summary>
    public static void SaveLastCopyFrom(string value)
    {
        XMLclass MyFile = new XMLclass();

        string filespec = InstallDir + "\\" + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
            MyFile.CreateFile(filespec);

        MyFile.SetString("CBW\\Extended\\LastCopyFrom", value);
        MyFile.CloseFile();
    }

    /// <summary>
    /// Sets the three mode flags from CBW\Extended\Mode: Simulator and Mildata select those modes,
    /// and any other value, an absent key included, counts as Controller. The flags are reset
    /// first, so a second call keeps no earlier mode, and the resulting name is written back, so
    /// the file always ends with one of the three names.
    /// </summary>
    public static void SetMode()
    {
        string Mode;

        XMLclass MyFile = new XMLclass();

        string filespec = InstallDir + "\\" + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
            MyFile.CreateFile(filespec);

        ControllerMode = true;
        SimulatorMode = false;
        MildataMode = false;

        Mode = MyFile.GetString("CBW\\Extended\\Mode", "Controller");

        if (Mode == "Simulator")
        {
            ControllerMode = false;
            SimulatorMode = true;
        }
        else
            if (Mode == "Mildata")
            {
                ControllerMode = false;
                MildataMode = true;
            }
            else
                Mode = "Controller";

        MyFile.SetString("CBW\\Extended\\Mode", Mode);

        MyFile.CloseFile();

    }

    /// <summary>
    /// Reads the old page configuration file as single bytes in a fixed order, and that order
    /// depends on G1CBW, so GetCBWType must already have run. The G1 layout has one byte after
    /// NumOfAuxBoards that is read and not used, and it has no bytes for IO boards, output boards
    /// or ManualWeight, which keep their current values.
    /// </summary>
    private static void ReadOldHardwareConfig(string filespec)
    {
        BinaryReader MyFile = new BinaryReader(File.Open(filespec, FileMode.Open));

        UInt16 temp;

        hconfig.UnitTemp = MyFile.ReadByte();
        // A stored 67 becomes 1 and any other byte becomes 0, the in-memory form that Save and
        // SendConfig expect.
        if (hconfig.UnitTemp == 67)
            hconfig.UnitTemp = 1;
        else
            hconfig.UnitTemp = 0;

        hconfig.UnitWeight = MyFile.ReadByte();
        hconfig.NumOfStorage = MyFile.ReadByte();
        hconfig.NumOfModules = MyFile.ReadByte();
        hconfig.NumOfPostWash = MyFile.ReadByte();
        hconfig.NumOfFillTanks = MyFile.ReadByte();
        hconfig.NumOfAuxBoards = MyFile.ReadByte();
        if (G1CBW)
        {
            // This byte is read only so that the fields after it line up; its value is never used.
            temp = MyFile.ReadByte();
            hconfig.RemSoilSel = MyFile.ReadByte();
            hconfig.RemCustSel = MyFile.ReadByte();
            hconfig.Code1e = MyFile.ReadByte();
            hconfig.CodeDcb256 = MyFile.ReadByte();
            hconfig.Miltrac = MyFile.ReadByte();
            hconfig.DataPass = MyFile.ReadByte();
            hconfig.ReuseTemp = MyFile.ReadByte();
            hconfig.Workwear = MyFile.ReadByte();
            hconfig.RemEffDisplay = MyFile.ReadByte();
            hconfig.ElecLevel = MyFile.ReadByte();
            hconfig.LoadSys = MyFile.ReadByte();
        }
        else
        {
            hconfig.NumOfIOBoards = MyFile.ReadByte();
            hconfig.NumOfOutBoards = MyFile.ReadByte();
            hconfig.ManualWeight = MyFile.ReadByte();
            hconfig.RemSoilSel = MyFile.ReadByte();
            hconfig.RemCustSel = MyFile.ReadByte();
            hconfig.Code1e = MyFile.ReadByte();
            hconfig.CodeDcb256 = MyFile.ReadByte();
            hconfig.Miltrac = MyFile.ReadByte();
            hconfig.DataPass = MyFile.ReadByte();
            hconfig.ReuseTemp = MyFile.ReadByte();
            hconfig.Workwear = MyFile.ReadByte();
            hconfig.RemEffDisplay = MyFile.ReadByte();
            hconfig.ElecLevel = MyFile.ReadByte();
            hconfig.LoadSys = MyFile.ReadByte();
        }

        MyFile.Close();

    }

    /// <summary>
    /// Reads 20 timers and then 36 constants as little-endian 16-bit values. A read that fails, as
    /// past the end of a short file, stores 0 and the loop goes on, so a 30-byte file fills timers
    /// 0 to 14 and zeroes timers 15 to 19 and constants 0 to 35. Timers 20 to 39 and constants 36
    /// to 69 are left untouched.
    /// </summary>
    private static void ReadOldTimersAndConstants(string filespec)
    {
        int i;

        BinaryReader MyFile = new BinaryReader(File.Open(filespec, FileMode.Open));


        i = 0;
        while (i < 20)
        {
            try
            {
                Timers[i] = MyFile.ReadInt16();
            }
            catch
            {
                Timers[i] = 0;
            }
            i = i + 1;
        }

        i = 0;
        while (i < 36)
        {
            try
            {
                Constants[i] = MyFile.ReadInt16();
            }
            catch
            {
                Constants[i] = 0;
            }
            i = i + 1;
        }

        MyFile.Close();
    }

    /// <summary>
    /// Reads the install folder from the XML file beside the running executable rather than under
    /// InstallDir, so it can run before InstallDir is known. If that file doesn't exist it is
    /// created and the executable's folder is used, and an empty stored value also falls back to
    /// that folder. A trailing backslash is removed, because other methods add their own, and the
    /// result is written back under CBW\Install.
    /// </summary>
    public static void ReadInstallDir()
    {

        XMLclass MyFile = new XMLclass();

        string filespec = AppDomain.CurrentDomain.BaseDirectory + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
        {
            MyFile.CreateFile(filespec);
            InstallDir = AppDomain.CurrentDomain.BaseDirectory;
        }
        else
        {
            InstallDir = MyFile.GetString("CBW\\Install", InstallDir);
        }

        // This fallback also keeps the Substring below from getting a negative start index on an
        // empty string.
        if (InstallDir.Length == 0)
            InstallDir = AppDomain.CurrentDomain.BaseDirectory;

        if (InstallDir.Substring(InstallDir.Length - 1) == "\\")
            InstallDir = InstallDir.Substring(0, InstallDir.Length - 1);


        MyFile.SetString("CBW\\Install", InstallDir);

        MyFile.CloseFile();

    }

    /// <summary>
    /// Creates the XML file if it doesn't exist, so a first run reads position 0.
    /// </summary>
    private static void ReadLastBagPosition()
    {
        XMLclass MyFile = new XMLclass();

        string filespec = InstallDir + "\\" + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
            MyFile.CreateFile(filespec);

        LastBagPosition = (Int16)MyFile.GetInt("CBW\\Extended\\LastBag", 0);

        MyFile.CloseFile();

    }

    /// <summary>
    /// Writes LastBagPosition under the key that ReadLastBagPosition reads.
    /// </summary>
    public static void SaveLastBagPosition()
    {
        XMLclass MyFile = new XMLclass();

        string filespec = InstallDir + "\\" + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
            MyFile.CreateFile(filespec);

        MyFile.SetInt("CBW\\Extended\\LastBag", LastBagPosition);

        MyFile.CloseFile();

    }

    /// <summary>
    /// Loads the two main camera flags and the six extra ones from integer XML keys, where 0 means
    /// disabled and any other value enabled; absent keys read as 0. ExtraCameraEnabled[0] comes
    /// from key ExtraCameraEnabled1.
    /// </summary>
    private static void ReadCameraEnable()
    {
        int i;
        int temp;

        XMLclass MyFile = new XMLclass();

        string filespec = InstallDir + "\\" + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
            MyFile.CreateFile(filespec);

        temp = MyFile.GetInt("CBW\\Extended\\CameraEnabled", 0);

        if (temp == 0)
            CameraEnabled = false;
        else
            CameraEnabled = true;

        temp = MyFile.GetInt("CBW\\Extended\\CameraEnabled2", 0);

        if (temp == 0)
            CameraEnabled2 = false;
        else
            CameraEnabled2 = true;


        for (i = 0; i < NUMBER_OF_EXTRA_CAMERAS; i++)
        {
            temp = MyFile.GetInt("CBW\\Extended\\ExtraCameraEnabled" + (i + 1).ToString(), 0);

            if (temp == 0)
                ExtraCameraEnabled[i] = false;
            else
                ExtraCameraEnabled[i] = true;


        }

        MyFile.CloseFile();
    }

    /// <summary>
    /// Writes each camera flag as 1 or 0 under the same keys that ReadCameraEnable reads.
    /// </summary>
    public static void SaveCameraEnable()
    {
        int i;
        int temp;

        XMLclass MyFile = new XMLclass();

        string filespec = InstallDir + "\\" + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
            MyFile.CreateFile(filespec);

        temp = CameraEnabled ? 1 : 0;

        MyFile.SetInt("CBW\\Extended\\CameraEnabled", temp);

        temp = CameraEnabled2 ? 1 : 0;

        MyFile.SetInt("CBW\\Extended\\CameraEnabled2", temp);


        for (i = 0; i < NUMBER_OF_EXTRA_CAMERAS; i++)
        {
            temp = ExtraCameraEnabled[i] ? 1 : 0;

            MyFile.SetInt("CBW\\Extended\\ExtraCameraEnabled" + (i + 1).ToString(), temp);
        }

        MyFile.CloseFile();
    }

    /// <summary>
    /// Looks up the camera addresses in the Progs table, where each row pairs a Programmer label
    /// with a Path value; Progs is created first if it doesn't exist. When a row is absent, or
    /// GetString throws on its value (a null, for example), CameraIP and each extra camera are left
    /// empty because they were cleared first, while Camera2IP keeps its earlier value.
    /// </summary>
    private static void ReadCameraIP()
    {
        OleDbDataReader MyReader;
        OleDbCommand MyCommand = new OleDbCommand();
        int i;
        string s;
        clsMilanexDB MyDB = new clsMilanexDB();

        MyDB.OpenDB();

        CameraIP = "";

        if (!MyDB.IsTable("Progs"))
            MyDB.CreateProgsTable();



        MyReader = MyDB.OpenQuery(MyCommand, "SELECT [Path] FROM Progs WHERE ([Programmer]='Camera IP Address');");

        if (MyReader.Read())
        {
            try
            {
                CameraIP = MyReader.GetString(0).Trim();
            }
            catch
            {
            }
        }

        MyReader.Close();

        MyReader = MyDB.OpenQuery(MyCommand, "SELECT [Path] FROM Progs WHERE ([Programmer]='Camera2 IP Address');");

        if (MyReader.Read())
        {
            try
            {
                Camera2IP = MyReader.GetString(0).Trim();
            }
            catch
            {
            }
        }

        MyReader.Close();

        for (i = 0; i < NUMBER_OF_EXTRA_CAMERAS; i++)
        {
            ExtraCameraIP[i] = "";

            // The label keeps its single quotes so it drops straight into the WHERE clause; index
            // 0 uses the label Extra Camera1 IP.
            s = "'Extra Camera" + (i + 1).ToString() + " IP'";

            MyReader = MyDB.OpenQuery(MyCommand, "SELECT [Path] FROM Progs WHERE ([Programmer]=" + s + ");");

            if (MyReader.Read())
            {
                try
                {
                    ExtraCameraIP[i] = MyReader.GetString(0).Trim();
                }
                catch
                {
                }
            }

            MyReader.Close();
        }

        MyReader.Dispose();
        MyDB.CloseDB();
    }


    /// <summary>
    /// Writes each camera address to Progs, with RecordExists choosing between UPDATE and INSERT
    /// for each label. The INSERT lists two values without column names, so it relies on Progs
    /// having Programmer and then Path as its columns.
    /// </summary>
    public static void SaveCameraIP()
    {
        int i;
        string name;


        clsMilanexDB MyDB = new clsMilanexDB();

        MyDB.OpenDB();

        if (MyDB.RecordExists("Progs", "[Programmer]", "'Camera IP Address'"))
            MyDB.ExecuteQuery("UPDATE Progs set [Path]='" + SqlText(CameraIP) + "' WHERE ([Programmer]='Camera IP Address');");
        else
            MyDB.ExecuteQuery("INSERT INTO Progs VALUES ('Camera IP Address', '" + SqlText(CameraIP) + "');");


        if (MyDB.RecordExists("Progs", "[Programmer]", "'Camera2 IP Address'"))
            MyDB.ExecuteQuery("UPDATE Progs set [Path]='" + SqlText(Camera2IP) + "' WHERE ([Programmer]='Camera2 IP Address');");
        else
            MyDB.ExecuteQuery("INSERT INTO Progs VALUES ('Camera2 IP Address', '" + SqlText(Camera2IP) + "');");

        for (i = 0; i < NUMBER_OF_EXTRA_CAMERAS; i++)
        {
            name = "'Extra Camera" + (i + 1).ToString() + " IP'";

            if (MyDB.RecordExists("Progs", "[Programmer]", name))
                MyDB.ExecuteQuery("UPDATE Progs set [Path]='" + SqlText(ExtraCameraIP[i]) + "' WHERE ([Programmer]=" + name + ");");
            else
                MyDB.ExecuteQuery("INSERT INTO Progs VALUES (" + name + ", '" + SqlText(ExtraCameraIP[i]) + "');");

        }

        MyDB.CloseDB();
    }

    /// <summary>
    /// Creates the XML file if it doesn't exist, so an absent key reads as 0 and leaves batch data
    /// disabled.
    /// </summary>
    private static void ReadBatchDataEnable()
    {
        int temp;

        XMLclass MyFile = new XMLclass();

        string filespec = InstallDir + "\\" + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
            MyFile.CreateFile(filespec);

        temp = MyFile.GetInt("CBW\\Extended\\EnableBatchData", 0);

        if (temp == 0)
            BatchDataEnabled = false;
        else
            BatchDataEnabled = true;

        MyFile.CloseFile();
    }

    /// <summary>
    /// Writes BatchDataEnabled as 1 or 0 under the key that ReadBatchDataEnable reads.
    /// </summary>
    public static void SaveBatchDataEnable()
    {
        int temp;

        XMLclass MyFile = new XMLclass();

        string filespec = InstallDir + "\\" + XMLCfgFileName;

        if (!MyFile.OpenFile(filespec))
            MyFile.CreateFile(filespec);

        temp = BatchDataEnabled ? 1 : 0;

        MyFile.SetInt("CBW\\Extended\\EnableBatchData", temp);

        MyFile.CloseFile();
    }

  
    /// <summary>
    /// Clears NamesDBPath and then loads it from the Progs row labelled Names, creating Progs if it
    /// doesn't exist; an absent or unreadable value leaves it empty.
    /// </summary>
    private static void ReadNamesDBPath()
    {
        OleDbDataReader MyReader;
        OleDbCommand MyCommand = new OleDbCommand();
        clsMilanexDB MyDB = new clsMilanexDB();

        MyDB.OpenDB();

        NamesDBPath = "";

        if (!MyDB.IsTable("Progs"))
            MyDB.CreateProgsTable();


        MyReader = MyDB.OpenQuery(MyCommand, "SELECT [Path] FROM Progs WHERE ([Programmer]='Names');");

        if (MyReader.Read())
        {
            try
            {
                NamesDBPath = MyReader.GetString(0).Trim();
            }
            catch
            {
                NamesDBPath = "";
            }
        }

        MyReader.Close();
        MyReader.Dispose();
        MyDB.CloseDB();
    }

    /// <summary>
    /// Updates the Names row in Progs if it exists and inserts it otherwise, quoting the path
    /// through SqlText.
    /// </summary>
    public static void SaveNamesDBPath()
    {

        clsMilanexDB MyDB = new clsMilanexDB();

        MyDB.OpenDB();

        if (MyDB.RecordExists("Progs", "[Programmer]", "'Names'"))
            MyDB.ExecuteQuery("UPDATE Progs set [Path]='" + SqlText(NamesDBPath) + "' WHERE ([Programmer]='Names');");
        else
            MyDB.ExecuteQuery("INSERT INTO Progs VALUES ('Names', '" + SqlText(NamesDBPath) + "');");

        MyDB.CloseDB();
    }

     /// <summary>
     /// Sends one ModDataStruct per module: its number of cbits (CbitTable), the counts per
     /// unit of its two flow meters and the input numbers of its user error inputs (InputTable
     /// op codes 1 and 2, bit 15 set for a signal-only input).
     /// </summary>
     public static unsafe void SendModuleConfig()
     {
        OleDbCommand MyCommand = new OleDbCommand();
        OleDbDataReader MyReader;
        clsMilanexDB MyDB = new clsMilanexDB();
        // Each module takes sizeof(ModDataStruct), 50 bytes, so 3 modules make a 150-byte buffer;
        // with zero modules the buffer is empty.
        byte[] data = new byte[hconfig.NumOfModules * sizeof(ModDataStruct)];

        MyDB.OpenDB();
        // The loop bound comes from hconfig, so Read must have run first; FlowMeter0CPG and
        // FlowMeter1CPG hold 16 entries, so module index 16 or higher would throw.
        for (int mod = 0; mod < hconfig.NumOfModules; mod++)
        {
            ModDataStruct md = new ModDataStruct();
            // Module numbers in the database start at 1, so loop index mod queries module mod + 1;
            // the count of CbitTable rows becomes NumOfCbits, which stays 0 if no row comes back.
            MyReader = MyDB.OpenQuery(MyCommand, "SELECT COUNT(*) FROM CbitTable WHERE ([Module Number]=@mod);", new string[] { "@mod" }, new object[] { mod + 1 });
            if (MyReader.Read()) md.NumOfCbits = (UInt16)MyDB.GetInt(MyReader, 0);
            MyReader.Close();
            // The flow-meter counts come from the in-memory arrays, not from the database.
            md.CPG0 = FlowMeter0CPG[mod];
            md.CPG1 = FlowMeter1CPG[mod];
            // Rows arrive in input-number order, and only the first ten fill UserError; any
            // unfilled slot stays 0.
            MyReader = MyDB.OpenQuery(MyCommand, "SELECT [Number], [Op Code] FROM InputTable WHERE (([Op Code]=1 OR [Op Code]=2) AND [Module Number]=@mod) ORDER BY [Input Number];", new string[] { "@mod" }, new object[] { mod + 1 });
            // Example: input number 12 with op code 1 gives 12 | 0x8000 = 0x800C, while with op
            // code 2 it stays 12.
            for (int i = 0; i < 10 && MyReader.Read(); i++)
                md.UserError[i] = (UInt16)(MyDB.GetInt(MyReader, 0) | (MyDB.GetInt(MyReader, 1) == 1 ? 0x8000 : 0));
            MyReader.Close();
            // Module index 1 lands at byte offset 50, right after module 0.
            ProcComm.ToBytes(md).CopyTo(data, mod * sizeof(ModDataStruct));
        }
        MyDB.CloseDB();
        // All modules go to the board in a single MODULE_CONFIG transaction after the database is
        // closed.
        ProcComm.Transact(ProcComm.MODULE_CONFIG, data);
     }

     /// <summary>
     /// Loads all configuration into the static fields. If an old page configuration file exists,
     /// its bytes fill hconfig, HardwareConfig is created from them and the old files are deleted,
     /// and an old program constants file is handled the same way for Timers and Constants; that
     /// branch reads no flag bytes such as ELoading. Otherwise hconfig, the flag bytes, Timers and
     /// Constants come from the database. Both branches then set CurrentLanguage and AltPulseFlow,
     /// load the XML and Progs settings and compute the module positions.
     /// </summary>
     public static void Read()
    {

        OleDbCommand MyCommand = new OleDbCommand();

        GetCBWType(); //this must be done here because there are two different databases to read

        OleDbDataReader MyReader;

        string filespec = "";

        // The long name and two short forms are tried in that order, and the first that exists is
        // used.
        if (File.Exists(InstallDir +"\\page configuration.txt"))
            filespec = InstallDir + "\\page configuration.txt";
        else
            if (File.Exists(InstallDir + "\\pageco~1.txt"))
                filespec = InstallDir + "\\pageco~1.txt";
            else
                if (File.Exists(InstallDir + "\\pageco~2.txt"))
                    filespec = InstallDir + "\\pageco~2.txt";


        if (filespec != "") //file exists, so read it and make the database
        {

            ReadOldHardwareConfig(filespec);
            CreateConfigTable();

            // All three names are deleted whichever one was read, so this branch is not taken on
            // the next call; File.Delete does not throw for a name that doesn't exist.
            File.Delete(InstallDir + "\\page configuration.txt");
            File.Delete(InstallDir + "\\pageco~1.txt");
            File.Delete(InstallDir + "\\pageco~2.txt");


            filespec = "";

            // Unlike the page file checks, these are not chained, so a later match overrides an
            // earlier one: progra~2.txt beats progra~1.txt, which beats the long name.
            if (File.Exists(InstallDir + "\\program constants.txt"))
                filespec = InstallDir + "\\program constants.txt";
            if (File.Exists(InstallDir + "\\progra~1.txt"))
                filespec = InstallDir + "\\progra~1.txt";
            if (File.Exists(InstallDir + "\\progra~2.txt"))
                filespec = InstallDir + "\\progra~2.txt";

            if (filespec != "")
            {
                // The arrays are filled before the tables are made because
                // CreateTimerAndConstantsTables inserts the array values as its rows.
                ReadOldTimersAndConstants(filespec);
                CreateTimerAndConstantsTables();

                File.Delete(InstallDir + "\\program constants.txt");
                File.Delete(InstallDir + "\\progra~1.txt");
                File.Delete(InstallDir + "\\progra~2.txt");
            }
        }
        else
        {
            

            clsMilanexDB MyDB = new clsMilanexDB();

            MyDB.OpenDB();
            // A SELECT that throws is taken to mean the table isn't there; it is then created with
            // a row built from the current static values and read again.
            try
            {
                MyReader = MyDB.OpenQuery(MyCommand, "SELECT * FROM HardwareConfig");
            }
            catch
            {
                CreateConfigTable();
                MyReader = MyDB.OpenQuery(MyCommand, "SELECT * FROM HardwareConfig");
            }

            // A full table has 44 columns, and any other count is treated as a table lacking the
            // columns that follow LoadSys. All the additions share one try, so the first call that
            // throws ends the rest and the error is ignored before the table is read again.
            if (MyReader.FieldCount != 44)
            {
                MyReader.Close();
                try
                {
                    MyDB.AddColumnToTable("HardwareConfig", "ELoading", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "EDisch", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "EChem", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "EnableGoods", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "PumpStatBd", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "DetectPartialLoad", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "MonitorUtilities", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "ModulatingFlush", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "MagFlow", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "NoReuseTank", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "PulseFlow", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "ColdRestart", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "ChemPass", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "HLD", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "Employee", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "ExProof", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "IntBelt", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "PulseRatio", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "ChemRatio", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "SecondPFTank", "SMALLINT");
                    MyDB.AddColumnToTable("HardWareConfig", "HELMS", "SMALLINT");
                    MyDB.AddColumnToTable("HardWareConfig", "HELMSFormOnly", "SMALLINT");
                    MyDB.AddColumnToTable("HardwareConfig", "MildataIP", "TEXT(20)");
                    
                    
                    

                }
                catch
                {
                }

                MyReader = MyDB.OpenQuery(MyCommand, "SELECT * FROM HardwareConfig");
            }

            // Values are read by column position 0 to 43, matching the order in CreateConfigTable,
            // and only the first row is used.
            if (MyReader.Read())
            {
                hconfig.UnitTemp = (byte)MyDB.GetInt(MyReader, 0);
                // Const67 equals 67, so a stored 67 becomes 1 and any other value 0.
                if (hconfig.UnitTemp == Config.Const67)
                    hconfig.UnitTemp = 1;
                else
                    hconfig.UnitTemp = 0;
                hconfig.UnitWeight = (byte)MyDB.GetInt(MyReader, 1);
                hconfig.NumOfStorage = (byte)MyDB.GetInt(MyReader, 2);
                hconfig.NumOfModules = (byte)MyDB.GetInt(MyReader, 3);
                hconfig.NumOfPostWash = (byte)MyDB.GetInt(MyReader, 4);
                hconfig.NumOfFillTanks = 0;
                hconfig.NumOfAuxBoards = (byte)MyDB.GetInt(MyReader, 6);
                hconfig.NumOfIOBoards = (byte)MyDB.GetInt(MyReader, 7);
                hconfig.NumOfOutBoards = (byte)MyDB.GetInt(MyReader, 8);
                hconfig.ManualWeight = (byte)MyDB.GetInt(MyReader, 9);
                hconfig.RemSoilSel = (byte)MyDB.GetInt(MyReader, 10);
                hconfig.RemCustSel = (byte)MyDB.GetInt(MyReader, 11);
                hconfig.Code1e = (byte)MyDB.GetInt(MyReader, 12);
                hconfig.CodeDcb256 = (byte)MyDB.GetInt(MyReader, 13);
                hconfig.Miltrac = (byte)MyDB.GetInt(MyReader, 14);
                hconfig.DataPass = (byte)MyDB.GetInt(MyReader, 15);
                hconfig.ReuseTemp = (byte)MyDB.GetInt(MyReader, 16);
                hconfig.Workwear = (byte)MyDB.GetInt(MyReader, 17);
                hconfig.RemEffDisplay = (byte)MyDB.GetInt(MyReader, 18);
                hconfig.ElecLevel = (byte)MyDB.GetInt(MyReader, 19);
                hconfig.LoadSys = (byte)MyDB.GetInt(MyReader, 20);

                ELoading = (byte)MyDB.GetInt(MyReader, 21);
                EDisch = (byte)MyDB.GetInt(MyReader, 22);
                EChem = (byte)MyDB.GetInt(MyReader, 23);
                EnableGoods = (byte)MyDB.GetInt(MyReader, 24);
                PumpStatBd = (byte)MyDB.GetInt(MyReader, 25);
                DetectPartialLoad = (byte)MyDB.GetInt(MyReader, 26);
                MonitorUtilities = (byte)MyDB.GetInt(MyReader, 27);
                ModulatingFlush = (byte)MyDB.GetInt(MyReader, 28);
                MagFlow = (byte)MyDB.GetInt(MyReader, 29);
                NoReuse = (byte)MyDB.GetInt(MyReader, 30);
                PulseFlow = (byte)MyDB.GetInt(MyReader, 31);
                ColdRestart = (byte)MyDB.GetInt(MyReader, 32);
                DFChemPass = (byte)MyDB.GetInt(MyReader, 33);
                HLD = (byte)MyDB.GetInt(MyReader, 34);

                EmployeeEntry = (byte)MyDB.GetInt(MyReader, 35);
                ExProof = (byte)MyDB.GetInt(MyReader, 36);
                IntermediateBelt = (byte)MyDB.GetInt(MyReader, 37);

                PulseRatio = (byte)MyDB.GetInt(MyReader, 38);
                ChemRatio = (byte)MyDB.GetInt(MyReader, 39);
                SecondPFTank = (byte)MyDB.GetInt(MyReader,40);
                HELMSinterface = (byte)MyDB.GetInt(MyReader, 41);
                HELMSFormulaOnly = (byte)MyDB.GetInt(MyReader, 42);
                try
                {
                    // GetString throws on a null, as in a row that never got a MildataIP value,
                    // and that case gives an empty string.
                    MildataIP = MyReader.GetString(43);
                }
                catch
                {
                    MildataIP = "";
                }
            }

            MyReader.Close();



            // Column 0 is Number and column 2 is Value. Each row's Number picks the array slot, so
            // slots with no row keep their earlier values.
            MyReader = MyDB.OpenQuery(MyCommand, "SELECT * FROM TIMERS ORDER BY Number");
            while (MyReader.Read())
            {
                Timers[MyDB.GetInt(MyReader, 0)] = MyDB.GetInt(MyReader, 2);
            }
            MyReader.Close();

            MyReader = MyDB.OpenQuery(MyCommand, "SELECT * FROM CONSTANTS ORDER BY Number");
            while (MyReader.Read())
            {
                Constants[MyDB.GetInt(MyReader, 0)] = MyDB.GetInt(MyReader, 2);
            }
            MyReader.Close();

            MyReader.Dispose();

            MyDB.CloseDB();
        }
     
        // Constants index 7 holds the language and is cast straight to the enum.
        CurrentLanguage = (Language.Languages)Config.Constants[(int)Config.ConstantValues.Language];

        // Example: PFPUR 0, APFZ1 0 and APFZ2 5 give AltPulseFlow true; it is false only when all
        // three are zero.
        if (Constants[PFPUR] == 0 && Constants[APFZ1] == 0 && Constants[APFZ2] == 0)
            AltPulseFlow = false;
        else
            AltPulseFlow = true;

        // Each of these opens its own XML file or database connection, so they run the same way
        // after either branch.
        ReadLastBagPosition();
        ReadCameraIP();
        ReadCameraEnable();
        ReadNamesDBPath();
        ReadBatchDataEnable();

        // IntermediateBelt is added as a count of states, so a value of 1 moves every module one
        // state past the storage positions; with NumOfStorage 0, LastStorage comes out as -1.
        FirstModule = hconfig.NumOfStorage + IntermediateBelt;
        LastModule = hconfig.NumOfStorage + IntermediateBelt + hconfig.NumOfModules - 1;
        LastStorage = hconfig.NumOfStorage - 1;
        IntermediateBeltPosition = hconfig.NumOfStorage;
    }

    /// <summary>
    /// Writes hconfig, the flag bytes, MildataIP, Timers and Constants to the database, then
    /// recomputes AltPulseFlow and the module positions the same way Read does. The HardwareConfig
    /// UPDATE has no WHERE clause, so it sets every row of that table, and it names all 44 columns,
    /// so the table has to have them.
    /// </summary>
    public static void Save()
    {
        string SQLString;

        int t;

        // Only an in-memory value of exactly 1 is stored as 67; any other value is stored as 70,
        // whereas CreateConfigTable tests for greater than zero.
        if (hconfig.UnitTemp == 1)
            t = 67;
        else
            t = 70;

        SQLString = "UPDATE HardwareConfig SET UnitTemp = " + t + ", UnitWeight = " + hconfig.UnitWeight +
                                              ", NumOfStorage = " + hconfig.NumOfStorage +
                                              ", NumOfModules = " + hconfig.NumOfModules +
                                              ", NumOfPostWash = " + hconfig.NumOfPostWash +
                                              ", NumOfFillTanks = " + hconfig.NumOfFillTanks +
                                              ", NumOfAuxBoards = " + hconfig.NumOfAuxBoards +
                                              ", NumOfIOBoards = " + hconfig.NumOfIOBoards +
                                              ", NumOfOutBoards = " + hconfig.NumOfOutBoards +
                                              ", ManualWeight = " + hconfig.ManualWeight +
                                              ", RemSoilSel = " + hconfig.RemSoilSel +
                                              ", RemCustSel = " + hconfig.RemCustSel +
                                              ", Code1e = " + hconfig.Code1e +
                                              ", CodeDCB256 = " + hconfig.CodeDcb256 +
                                              ", Miltrac = " + hconfig.Miltrac +
                                              ", DataPass = " + hconfig.DataPass +
                                              ", ReuseTemp = " + hconfig.ReuseTemp +
                                              ", WorkWear = " + hconfig.Workwear +
                                              ", RemEffDisplay = " + hconfig.RemEffDisplay +
                                              ", ElectronicLevel = " + hconfig.ElecLevel +
                                              ", LoadSys = "+hconfig.LoadSys +
                                              ", Eloading = " + ELoading +
                                              ", EDisch = " + EDisch +
                                              ", EChem = " + EChem +
                                              ", EnableGoods = " + EnableGoods +
                                              ", PumpStatBd = " + PumpStatBd +
                                              ", DetectPartialLoad = " + DetectPartialLoad +
                                              ", MonitorUtilities = " + MonitorUtilities +
                                              ", ModulatingFlush = " + ModulatingFlush +
                                              ", MagFlow = " + MagFlow +
                                              ", NoReuseTank = " + NoReuse +
                                              ",PulseFlow = " + PulseFlow +
                                              ",ColdRestart = " + ColdRestart +
                                              ",ChemPass = " + DFChemPass +
                                              ",HLD = " + HLD +
                                              ",Employee = " + EmployeeEntry +
                                              ",ExProof = " + ExProof +
                                              ",IntBelt = " + IntermediateBelt +
                                              ",PulseRatio = " + PulseRatio +
                                              ",ChemRatio = " + ChemRatio +
                                              ",SecondPFTank = "+SecondPFTank +
                                              ",HELMS = "+HELMSinterface +
                                              ",HELMSFormOnly = " +HELMSFormulaOnly +
                                              ",MildataIP = '"+SqlText(MildataIP)+"';";


        clsMilanexDB MyDB = new clsMilanexDB();
        MyDB.OpenDB();

        MyDB.ExecuteQuery(SQLString);

        int i;

 
        i = 0;
        while (i < NUMBER_OF_TIMERS)
        {
            // Each slot is updated when a row with that Number exists and inserted otherwise with
            // a single space as Name; the three-value INSERT depends on the column order Number,
            // Name, Value.
            if (MyDB.RecordExists("Timers", "Number", i.ToString()))
                MyDB.ExecuteQuery("UPDATE Timers SET [Value] = " + Timers[i] + " WHERE [Number] = " + i + ";");
            else
                MyDB.ExecuteQuery("INSERT INTO Timers VALUES (" + i + ", ' ', " + Timers[i] + ");");

            i = i + 1;
        }

        i = 0;
        while (i < NUMBER_OF_CONSTANTS)
        {
            if (MyDB.RecordExists("Constants", "Number", i.ToString()))
                MyDB.ExecuteQuery("UPDATE Constants SET [Value] = " + Constants[i] + " WHERE [Number] = " + i + ";");
            else
                MyDB.ExecuteQuery("INSERT INTO Constants VALUES (" + i + ", ' ', " + Constants[i] + ");");

            i = i + 1;
        }

        if (Constants[PFPUR] == 0 && Constants[APFZ1] == 0 && Constants[APFZ2] == 0)
            AltPulseFlow = false;
        else
            AltPulseFlow = true;

        MyDB.CloseDB();

        FirstModule = hconfig.NumOfStorage + IntermediateBelt;
        LastModule = hconfig.NumOfStorage + IntermediateBelt + hconfig.NumOfModules -1;
        LastStorage = hconfig.NumOfStorage - 1;
        IntermediateBeltPosition = hconfig.NumOfStorage;

    }

    /// <summary>
    /// Only forwards to ProcComm.ClearMemory; none of the fields in this class are reset.
    /// </summary>
    public static void ClearMem()
    {
        ProcComm.ClearMemory();
    }

    /// <summary>
    /// Sends the configuration only when ProcComm's port is open, and returns false without sending
    /// anything otherwise. The order is the extra flag bytes, then the 22-byte hardware struct,
    /// then the timers and constants, then the Mildata address.
    /// </summary>
    public static bool SendConfig(byte UpdateHaveBoard)
    {
        if (ProcComm.PortOpen)
        {

            // Twenty bytes are sent but only indexes 0 to 18 are set, so byte 19 stays 0; NoReuse,
            // PulseRatio and ChemRatio are not among them.
            byte[] temp = new byte[20];

            temp[0] = ELoading;
            temp[1] = EDisch;
            temp[2] = EChem;
            temp[3] = EnableGoods;
            temp[4] = PumpStatBd;
            temp[5] = DetectPartialLoad;
            temp[6] = MonitorUtilities;
            temp[7] = ModulatingFlush;
            temp[8] = MagFlow;
            temp[9] = PulseFlow;
            temp[10] = ColdRestart;
            temp[11] = DFChemPass;   //ff chem pass
            temp[12] = HLD;
            temp[13] = EmployeeEntry;
            temp[14] = ExProof;
            temp[15] = IntermediateBelt;
            temp[16] = SecondPFTank;
            temp[17] = HELMSinterface;
            temp[18] = HELMSFormulaOnly;

            ProcComm.SendExtraConfig(temp);

            // This argument is the only source of UpdateHaveBoard, and the value stays in hconfig
            // after the call.
            hconfig.UpdateHaveBoard = UpdateHaveBoard;

            // The board takes the stored form, 67 or 70, so UnitTemp is switched for the send and
            // restored to 1 or 0 right after.
            if (hconfig.UnitTemp == 1)
                hconfig.UnitTemp = 67;
            else
                hconfig.UnitTemp = 70;

            // 22 is the byte size of HardwareConfigStruct with Pack=1.
            ProcComm.SendHardwareConfig(hconfig, 22);

            if (hconfig.UnitTemp == 67)
                hconfig.UnitTemp = 1;
            else
                hconfig.UnitTemp = 0;

            ProcComm.SendTimersAndConstants(Timers, Constants);

            ProcComm.SendMildataIP();

            return true;
        }
        else
            return false;
    }

    /// <summary>
    /// Returns Valve1Water from the WaterFlow row for Module 0, or 0 when there is no such row or
    /// the value can't be read as an integer.
    /// </summary>
    public static int GetReuseTankWaterSource()
    {
        int Result;
        OleDbCommand MyCommand = new OleDbCommand();
        OleDbDataReader MyReader;
        clsMilanexDB MyDB = new clsMilanexDB();

        MyDB.OpenDB();
        Result = 0;

        MyReader = MyDB.OpenQuery(MyCommand, "SELECT [Valve1Water] FROM WaterFlow WHERE [Module] = 0;");

        if (MyReader.Read())
        {
            try
            {
                Result = MyDB.GetInt(MyReader, 0);
            }
            catch
            {
            }
        }

        MyReader.Close();
        MyDB.CloseDB();

        return Result;
    }

    public static bool AlliedWeight()
    {
        // Tests bit 4 (mask 0x10) of RemEffDisplay: 0x14 gives true and 0x04 gives false.
        return ((hconfig.RemEffDisplay & 0x10) == 0x10) ? true : false;
    }
}
}

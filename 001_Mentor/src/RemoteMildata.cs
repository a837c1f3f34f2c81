/*
 * Fetches the display text and error state of up to eight remote machines over one shared TCP
 * socket, and keeps the display setup in the Mildata table. GetConfig must run first: it loads
 * each display's name, machine number and machine type, plus RemotePCName and RemotePort from the
 * row with Display 0. ConnectToMildata then connects the socket and sets Connected, and
 * RequestDisplay sends a read request for one display and parses the replies into RemoteDisplay
 * and RemoteError. Any failed send or receive clears Connected, and outside simulator mode
 * RequestDisplay then only shows a connection error until ConnectToMildata succeeds again.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Net.Sockets;

namespace Mentor
{
    public static class RemoteMildata
    {
        /// <summary>
        /// Displays are numbered 1 to 8 in the table and 0 to 7 in these arrays.
        /// </summary>
        public const int NUMBER_OF_DISPLAYS = 8;

        public static string[] MachineName;
        public static int[] MachineNumber;
        public static int[] MachineType;
        public static string RemotePCName;
        /// <summary>
        /// This default port is replaced only when GetConfig finds the Display 0 row.
        /// </summary>
        public static int RemotePort = 1025;

        /// <summary>
        /// Used to determine is Mentor is communicating with Mildata
        /// </summary>
        public static bool Connected;

        //message for each display
        public static string[] RemoteDisplay;
        /// <summary>
        /// Set to true when the last error reply for that display had a nonzero fifth byte.
        /// </summary>
        public static bool[] RemoteError;

        private static byte[] ReceiveBuffer;
        /// <summary>
        /// A single socket is shared by every display request. It is replaced after any
        /// failed connect.
        /// </summary>
        private static Socket sock;

        //machine types
        public const int NUMBER_OF_MACH_TYPES = 6;
        public const int TYPE_NONE = 0;
        public const int TYPE_SHUTTLE = 1;
        public const int TYPE_DRYER = 2;
        public const int TYPE_PRESS = 3;
        public const int TYPE_EXTRACTOR = 4;
        public const int TYPE_COBUC = 5;

        //protocol for remote display
        public const int NET_READ_MACHINE_DISPLAY = 1;
        public const int NET_READ_MACHINE_ERROR = 3;

        static RemoteMildata()
        {
            MachineName = new string[NUMBER_OF_DISPLAYS];
            MachineNumber = new int[NUMBER_OF_DISPLAYS];
            MachineType = new int[NUMBER_OF_DISPLAYS];
            RemoteDisplay = new string[NUMBER_OF_DISPLAYS];
            RemoteError = new bool[NUMBER_OF_DISPLAYS];
            ReceiveBuffer = new byte[50];
            Connected = false;
            sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }

        public static void GetConfig()
        {
            int MachineIndex;

            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader rdr;

            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();

            // Every machine number is reset to -1 before reading, so a display without a row ends
            // with -1. The names and types of such displays keep their earlier values.
            for (MachineIndex = 0; MachineIndex < NUMBER_OF_DISPLAYS; MachineIndex++)
                MachineNumber[MachineIndex] = -1;

            RemotePCName = "";

            if (!db.IsTable("Mildata"))
            {
                // A newly created table has only three columns, so the check below adds
                // MachineType straight away.
                db.ExecuteQuery("CREATE TABLE Mildata ( [Display] SMALLINT, [Name] CHARACTER(20), [MachineNumber] SMALLINT);");
            }

            rdr = db.OpenQuery(cmd, "SELECT * FROM Mildata");

            // A table with a column count other than four gets MachineType added and the query
            // reopened. SaveConfig's INSERT gives four values without column names and relies on
            // this column being fourth.
            if (rdr.FieldCount != 4)
            {
                //8.5.14 and earlier
                rdr.Close();
                db.AddColumnToTable("Mildata", "MachineType", "SMALLINT");
                rdr = db.OpenQuery(cmd, "SELECT * FROM Mildata");
            }


            while (rdr.Read())
            {
                try
                {
                    MachineIndex = db.GetInt(rdr, 0);
                }
                catch
                {
                    // 99 is above NUMBER_OF_DISPLAYS, so a row with an unreadable Display value is
                    // skipped.
                    MachineIndex = 99;                  //Invalid number
                }

                // Display 1 to 8 maps to index 0 to 7, Display 0 holds the remote PC settings, and
                // negative values or values above 8 are ignored.
                if (MachineIndex > 0)
                {
                    if (MachineIndex <= NUMBER_OF_DISPLAYS)
                    {
                        MachineIndex--;
                        try
                        {
                            MachineName[MachineIndex] = rdr.GetString(1);
                            MachineName[MachineIndex] = MachineName[MachineIndex].Trim();
                        }
                        catch
                        {
                            // A name that cannot be read as a string, such as a null field,
                            // becomes empty.
                            MachineName[MachineIndex] = "";
                        }

                        MachineNumber[MachineIndex] = db.GetInt(rdr, 2);
                        MachineType[MachineIndex] = db.GetInt(rdr, 3);
                        
                    }
                }
                else if (MachineIndex == 0)
                {
                    try
                    {
                        RemotePCName = rdr.GetString(1).Trim();
                    }
                    catch
                    {
                        //don't worry it
                    }
                    // The port is stored in the MachineNumber column of the Display 0 row.
                    RemotePort = db.GetInt(rdr, 2);
                }
            }

            rdr.Close();

            db.CloseDB();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; for example,
        /// Bay 'A' becomes Bay ''A''. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        public static void SaveConfig()
        {
            int MachineIndex;
            clsMilanexDB db = new clsMilanexDB();
            db.OpenDB();

            for (MachineIndex = 0; MachineIndex < NUMBER_OF_DISPLAYS; MachineIndex++)
            {
                // Rows are keyed by Display = index + 1, matching GetConfig.
                if (db.RecordExists("Mildata", "[Display]", (MachineIndex + 1).ToString()))
                {
                    db.ExecuteQuery("UPDATE Mildata SET Name = '" + SqlText(MachineName[MachineIndex]) +
                        "', MachineNumber = " + MachineNumber[MachineIndex].ToString() + 
                        ", MachineType = " + MachineType[MachineIndex].ToString() +
                        " WHERE [Display] = " +
                        (MachineIndex + 1).ToString() + ";");
                }
                else
                {
                    db.ExecuteQuery("INSERT INTO Mildata VALUES (" + (MachineIndex + 1).ToString() +
                        ", '" + SqlText(MachineName[MachineIndex]) + "', " + MachineNumber[MachineIndex].ToString() + 
                        ", " + MachineType[MachineIndex] + ");");
                }
            }

            //Save the remote PC info, Display record = 0
            if (db.RecordExists("Mildata", "[Display]", "0"))
            {
                db.ExecuteQuery("UPDATE Mildata SET Name = '" + SqlText(RemotePCName) + "', MachineNumber = " +
                     RemotePort.ToString() + " WHERE [Display] = 0;");
            }
            else
            {
                // Row 0 uses Name for the PC name and MachineNumber for the port, and leaves
                // MachineType NULL.
                db.ExecuteQuery("INSERT INTO Mildata VALUES (0, '" + SqlText(RemotePCName) + "', " +
                     RemotePort.ToString() + ", NULL);");
            }
            
            db.CloseDB();
        }

        /// <summary>
        /// Types outside 0 to 5 give an empty string.
        /// </summary>
        public static string GetMachTypeText(int MachType)
        {
            string ret = "";

            switch (MachType)
            {
                case TYPE_NONE:
                    ret = "Generic";
                    break;
                case TYPE_SHUTTLE:
                    ret = "Shuttle";
                    break;
                case TYPE_DRYER:
                    ret = "Dryer";
                    break;
                case TYPE_PRESS:
                    ret = "Press";
                    break;
                case TYPE_EXTRACTOR:
                    ret = "Extractor";
                    break;
                case TYPE_COBUC:
                    ret = "Cobuc";
                    break;
            }

            return ret;
        }
    
        public static void ConnectToMildata()
        {
            LogFile err = new LogFile();
                     
            // Connected is set before the attempt and cleared in either catch, so it ends true
            // only if Connect returned normally.
            Connected = true;

            try
            {
                sock.Connect(RemotePCName, RemotePort);
            }
            catch (InvalidOperationException)
            {
                // The socket is disposed and replaced so the next call starts on a fresh one.
                // Unlike the general case, this exception is not logged.
                sock.Dispose();
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                Connected = false;
            }
            catch (Exception ex)
            {
                Connected = false;
                sock.Dispose();
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                err.Write("Error connecting to Mildata socket. " + ex.Message);
            }
        }

        public static void RequestDisplay(int MachineIndex)
        {
            byte[] SendBuffer;
            byte[] buff2;
            byte[] display;
            int i;

            if (Config.SimulatorMode) //Check to see if we are in simulation mode
            {
                // In simulator mode there is no network traffic, and every display shows fixed
                // text.
                RemoteDisplay[MachineIndex] = "WAITING FOR LOAD\n";   
            }
            else
            {
                if (Connected)
                {
                    // CLEAR CURRENT DISPLAY OF ANY OLD BYTES BEFORE READING MILDATA DISPLAY
                    // =====================================================================
                    try
                    {
                        // Draining bytes left from earlier exchanges keeps them from being read as
                        // this reply. Errors while draining are ignored.
                        if (sock.Available > 0)
                        {
                            byte[] buff = new byte[sock.Available];
                            sock.Receive(buff);
                        }
                    }
                    catch
                    { }

                    // SEND READ REQUEST TO MILDATA FOR DISPLAY TEXT
                    // =============================================
                    SendBuffer = new byte[4];
                    // The request is a command byte, the machine number and two zero bytes. The
                    // reply is read as a 4-byte echo followed by up to 42 bytes of display text.
                    display = new byte[42];
                    buff2 = new byte[4];

                    SendBuffer[0] = (byte)NET_READ_MACHINE_DISPLAY;
                    SendBuffer[1] = (byte)MachineNumber[MachineIndex];
                    SendBuffer[2] = 0;
                    SendBuffer[3] = 0;
                    try
                    {
                        sock.Send(SendBuffer);
                    }
                    catch
                    {
                        // After a failed send, the receives and the error request below are
                        // skipped, and RemoteDisplay keeps its previous text.
                        Connected = false;
                    }
                    if (Connected)
                    {
                        try
                        {
                            i = sock.Receive(buff2);    // ECHO           
                            i = sock.Receive(display);  // DISPLAY TEXT
                        }
                        catch
                        {
                            RemoteDisplay[MachineIndex] = "ERROR CONNECTING TO\n" + RemotePCName;
                            Connected = false;
                        }
                    }

                    if (Connected)
                    {
                        // All 42 bytes are decoded as ASCII, including any the reply did not fill,
                        // which stay zero.
                        RemoteDisplay[MachineIndex] = System.Text.Encoding.ASCII.GetString(display);

                        // WHILE WERE CONNECTED, CHECK MILDATA FOR ERRORS
                        // ==============================================
                        byte[] errmsg = new byte[5];
                        // Only the command byte changes, so the error request carries the same
                        // machine number. Its 5-byte reply holds the error flag in byte 4.
                        SendBuffer[0] = (byte)NET_READ_MACHINE_ERROR;
                        
                        try
                        {
                            sock.Send(SendBuffer);
                        }
                        catch
                        {
                            Connected = false;
                        }
                        if (Connected)
                        {
                            try
                            {
                                i = sock.Receive(errmsg);
                            }
                            catch
                            {
                                Connected = false;
                            }
                        }

                        if (errmsg[4] == (byte)0)
                            RemoteError[MachineIndex] = false;
                        else
                            RemoteError[MachineIndex] = true;
                    }
                }
                else
                {
                    // With no connection the display shows an error message naming RemotePCName;
                    // reconnecting is left to ConnectToMildata.
                    RemoteDisplay[MachineIndex] = "ERROR CONNECTING TO\n" + RemotePCName;
                }
            }
        }
     }
}

using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;

namespace Mentor
{
    /// <summary>
    /// The serial link to the processor board on COM1. Every command is one frame:
    /// STX (0x02), command byte, data length (UInt16, low byte first), data, LRC. The LRC is the
    /// two's complement of the byte sum of command, length and data, so all of them plus the LRC
    /// add up to 0. The board answers each frame with a frame of the same command (its data is
    /// the reply, empty for plain commands) or with NAK (0x15) when the LRC it got was wrong.
    /// A NAK, a reply with a wrong LRC and no reply within TIMEOUT_MS are each counted and the
    /// frame is sent again, up to MAX_TRIES times in all. Once ShuttingDown is set nothing more is
    /// sent. In Simulator mode no port is opened: the link reports open and takes every command
    /// with an empty answer, and CBWData.Read runs the program's own RotationSimulator.
    /// </summary>
    public static class ProcComm
    {
        /// <summary>
        /// Indexes into Config.Constants, as the hardware configuration page saves them.
        /// </summary>
        public enum ConstantVars
        {
            VacuumChangeFormula = 8,        // Empty Pocket Formula
            VacuumChangeCustomer = 9,       // Empty Pocket Customer
            MaxPurges = 12,                 // Purge Interval
            PurgeFormula = 13,
            PurgeCustomer = 14,
            CondPurgeFormula = 48,          // Purge Formula for High Conductivity
            AltPFPurgeFormula = 50,         // Alternate Pulse Flow Purge Formula
            AutoEmp1Formula = 60,           // User Defined Empty Formula 1..3
            AutoEmp2Formula = 61,
            AutoEmp3Formula = 62
        }

        // Command bytes of the frames
        internal const byte READ_DATA = 0x01, KEYSTROKE = 0x02, EMPTY = 0x03, EERROR = 0x04, EXTRA_CONFIG = 0x05,
            HARDWARE_CONFIG = 0x06, TIMERS_CONSTANTS = 0x07, MILDATA_IP = 0x08, FLOW_INFO = 0x09, GOODS_TABLE = 0x0A,
            MILDATA_INFO = 0x0B, MILTRAC_INFO = 0x0C, REMOTE_FORMULA = 0x0D, MILTRAC_LOAD = 0x0E, MODVALVE_DATA = 0x0F,
            PF_DEBUG = 0x10, RESET_PF_INIT = 0x11, CLEAR_MEMORY = 0x12, CLEAR_PROD = 0x13, CLEAR_FLOW = 0x14,
            TEST_MODE = 0x15, VERSION = 0x16, FILE_START = 0x17, FILE_DATA = 0x18, FILE_END = 0x19, RESET = 0x1A,
            MODULE_CONFIG = 0x20, STATIC_CBITS = 0x21, DYNAMIC_CBITS = 0x22, FORMULA_DATA = 0x23, MODVALVE_CONFIG = 0x24,
            STEAM_DISINFECT = 0x25, INTERPRET_RELAY = 0x26, CBIT = 0x27, STD_OUTPUT = 0x28, PF_OUTPUT = 0x29,
            MODVALVE_POSITION = 0x2A, ECHEM_DATA = 0x2B, READ_TIMERS = 0x30, READ_OUTPUTS = 0x31, READ_FLOW_COUNTS = 0x32,
            READ_PF_OUTPUTS = 0x33;

        const byte STX = 0x02, NAK = 0x15;
        const int MAX_TRIES = 3;
        const int TIMEOUT_MS = 300;

        private static SerialPort Port;
        private static bool Simulator;
        private static bool IsOpen;
        private static readonly object LinkLock = new object();
        private static int Retries, LRCFailures, Timeouts;

        public static bool ShuttingDown = false;
        public static int SerialWatchdog;

        public static bool PortOpen
        {
            get { return IsOpen; }
        }

        public static void OpenPort(bool simulator)
        {
            lock (LinkLock)
            {
                if (IsOpen) return;
                Simulator = simulator;
                if (simulator)
                {
                    IsOpen = true;
                    return;
                }
                try
                {
                    Port = new SerialPort("COM1", 115200, Parity.None, 8, StopBits.One);
                    Port.ReadTimeout = TIMEOUT_MS;
                    Port.WriteTimeout = TIMEOUT_MS;
                    Port.Open();
                    IsOpen = true;
                }
                catch
                {
                    Port = null;
                    IsOpen = false;
                }
            }
        }

        public static void Close()
        {
            lock (LinkLock)
            {
                try
                {
                    if (Port != null) Port.Close();
                }
                catch
                {
                }
                Port = null;
                IsOpen = false;
            }
        }

        /// <summary>
        /// Sends one frame and waits for its answer. Returns the answer's data, or null when the
        /// port is closed, the program is shutting down or every try failed.
        /// </summary>
        internal static byte[] Transact(byte cmd, byte[] data)
        {
            if (data == null) data = new byte[0];
            lock (LinkLock)
            {
                if (!IsOpen || ShuttingDown) return null;
                if (Simulator) return new byte[0];

                byte[] frame = new byte[data.Length + 5];
                frame[0] = STX;
                frame[1] = cmd;
                frame[2] = (byte)data.Length;
                frame[3] = (byte)(data.Length >> 8);
                Array.Copy(data, 0, frame, 4, data.Length);
                frame[frame.Length - 1] = Lrc(frame, 1, frame.Length - 2);

                for (int tries = 0; tries < MAX_TRIES; tries++)
                {
                    if (tries > 0) Retries++;
                    try
                    {
                        Port.DiscardInBuffer();
                        Port.Write(frame, 0, frame.Length);
                        int b = Port.ReadByte();
                        while (b != STX && b != NAK) b = Port.ReadByte();
                        if (b == NAK) continue;
                        byte[] head = ReadBytes(3);
                        byte[] reply = ReadBytes(head[1] | (head[2] << 8));
                        byte lrc = ReadBytes(1)[0];
                        if ((byte)(Lrc(head, 0, 3) + Lrc(reply, 0, reply.Length) - lrc) != 0 || head[0] != cmd)
                        {
                            LRCFailures++;
                            continue;
                        }
                        return reply;
                    }
                    catch (TimeoutException)
                    {
                        Timeouts++;
                    }
                    catch
                    {
                        return null;
                    }
                }
                return null;
            }
        }

        private static byte[] ReadBytes(int n)
        {
            byte[] b = new byte[n];
            int got = 0;
            while (got < n) got += Port.Read(b, got, n - got);
            return b;
        }

        // Two's complement of the byte sum
        private static byte Lrc(byte[] b, int start, int count)
        {
            byte sum = 0;
            for (int i = start; i < start + count; i++) sum += b[i];
            return (byte)(-sum);
        }

        internal static byte[] ToBytes<T>(T s) where T : struct
        {
            byte[] b = new byte[Marshal.SizeOf(typeof(T))];
            GCHandle h = GCHandle.Alloc(b, GCHandleType.Pinned);
            Marshal.StructureToPtr(s, h.AddrOfPinnedObject(), false);
            h.Free();
            return b;
        }

        internal static T FromBytes<T>(byte[] b, int offset) where T : struct
        {
            byte[] part = new byte[Marshal.SizeOf(typeof(T))];
            Array.Copy(b, offset, part, 0, Math.Min(part.Length, b.Length - offset));
            GCHandle h = GCHandle.Alloc(part, GCHandleType.Pinned);
            T s = (T)Marshal.PtrToStructure(h.AddrOfPinnedObject(), typeof(T));
            h.Free();
            return s;
        }

        internal static byte[] Words(int[] values)
        {
            byte[] b = new byte[values.Length * 2];
            for (int i = 0; i < values.Length; i++)
            {
                b[2 * i] = (byte)values[i];
                b[2 * i + 1] = (byte)(values[i] >> 8);
            }
            return b;
        }

        // Reads into an array of structs laid back to back; the array keeps its values when the read fails.
        private static bool ReadArray<T>(byte cmd, T[] items) where T : struct
        {
            byte[] reply = Transact(cmd, null);
            if (reply == null) return false;
            int size = Marshal.SizeOf(typeof(T));
            for (int i = 0; i < items.Length && (i + 1) * size <= reply.Length; i++)
                items[i] = FromBytes<T>(reply, i * size);
            return true;
        }

        public static string ReadMachineVersion()
        {
            byte[] reply = Transact(VERSION, null);
            if (reply == null || reply.Length == 0) return "  N/A ";
            return Encoding.ASCII.GetString(reply);
        }

        public static void SendKeystroke(int key)
        {
            Transact(KEYSTROKE, new byte[] { (byte)key });
        }

        /// <summary>
        /// empties: pockets to empty; purges: pockets to purge (0, 0 clears the request).
        /// </summary>
        public static void SendEmpty(int empties, int purges)
        {
            Transact(EMPTY, new byte[] { (byte)empties, (byte)purges });
        }

        public static void SendEError(int code, int data)
        {
            Transact(EERROR, new byte[] { (byte)code, (byte)data });
        }

        public static void SendExtraConfig(byte[] config)
        {
            Transact(EXTRA_CONFIG, config);
        }

        public static void SendHardwareConfig(Config.HardwareConfigStruct hconfig, byte size)
        {
            byte[] b = ToBytes(hconfig);
            Array.Resize(ref b, size);
            Transact(HARDWARE_CONFIG, b);
        }

        public static void SendTimersAndConstants(int[] timers, int[] constants)
        {
            byte[] t = Words(timers), c = Words(constants);
            byte[] b = new byte[t.Length + c.Length];
            t.CopyTo(b, 0);
            c.CopyTo(b, t.Length);
            Transact(TIMERS_CONSTANTS, b);
        }

        public static void SendMildataIP()
        {
            System.Net.IPAddress ip;
            if (System.Net.IPAddress.TryParse(Config.MildataIP, out ip))
                Transact(MILDATA_IP, ip.GetAddressBytes());
        }

        public static void SendFlowInfo(ModuleClass.FlowInfoStruct info)
        {
            Transact(FLOW_INFO, ToBytes(info));
        }

        public static void SendGoodsTable(ushort[] table)
        {
            int[] v = new int[table.Length];
            for (int i = 0; i < table.Length; i++) v[i] = table[i];
            Transact(GOODS_TABLE, Words(v));
        }

        public static void FixMildataInfo(CakeData.CakeDataStruct cake)
        {
            Transact(MILDATA_INFO, ToBytes(cake));
        }

        public static void FixMiltracInfo(CakeData.PostWashDataStruct[] pwd)
        {
            byte[] b = new byte[pwd.Length * 6];
            for (int i = 0; i < pwd.Length; i++) ToBytes(pwd[i]).CopyTo(b, i * 6);
            Transact(MILTRAC_INFO, b);
        }

        public static void GetRemoteFormula(ref DataEntry.AlliedDataStruct data)
        {
            byte[] reply = Transact(REMOTE_FORMULA, null);
            if (reply != null && reply.Length > 0) data = FromBytes<DataEntry.AlliedDataStruct>(reply, 0);
        }

        public static void GetMiltracLoad(ref DataEntry.MiltracDataStruct data)
        {
            byte[] reply = Transact(MILTRAC_LOAD, null);
            if (reply != null && reply.Length > 0) data = FromBytes<DataEntry.MiltracDataStruct>(reply, 0);
        }

        public static void GetModValveData(ref PulseFlowInfo.ModValveDataStruct[] data)
        {
            ReadArray(MODVALVE_DATA, data);
        }

        public static bool GetPFDebugData(ref frmPFDebug.PFDebugStruct[] data)
        {
            return ReadArray(PF_DEBUG, data);
        }

        public static void ResetPFInitValues()
        {
            Transact(RESET_PF_INIT, null);
        }

        public static void ClearMemory()
        {
            Transact(CLEAR_MEMORY, null);
        }

        public static void ClearProdData()
        {
            Transact(CLEAR_PROD, null);
        }

        public static void ClearFlowAccum()
        {
            Transact(CLEAR_FLOW, null);
        }

        public static void TestMode(int mode)
        {
            Transact(TEST_MODE, new byte[] { (byte)mode });
        }

        public static void ClearCommStatistics()
        {
            Retries = 0;
            LRCFailures = 0;
            Timeouts = 0;
        }

        public static int GetRetries()
        {
            return Retries;
        }

        public static int GetLRCFailures()
        {
            return LRCFailures;
        }

        public static int GetTimeouts()
        {
            return Timeouts;
        }

        public static bool StartFileUpload(string name)
        {
            return Transact(FILE_START, Encoding.ASCII.GetBytes(name)) != null;
        }

        public static void FileUpload(byte[] data, int count)
        {
            byte[] b = new byte[count];
            Array.Copy(data, b, count);
            Transact(FILE_DATA, b);
        }

        public static void EndFileUpload()
        {
            Transact(FILE_END, null);
        }

        public static void ResetProcessor()
        {
            Transact(RESET, null);
        }
    }
}

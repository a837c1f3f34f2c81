/*
 * Keeps a static copy of the machine's 300-byte status block in data and answers questions about
 * it, mostly by testing single bits of its flag fields. Every helper reads the same shared struct,
 * so its results follow whatever last wrote into it; in simulator mode that writer is
 * RotationSimulator, which RunCBW.Start and Stop switch on and off through StartSimulator. The
 * class also holds display settings such as the software version and the rotation time, which
 * ReadRotationTimer and SaveRotationTime load from and store in the XML configuration file.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Mentor
{
    public static partial class CBWData
    {
        /// <summary>
        /// Sequential layout with Pack = 1 leaves no padding, so each byte offset follows the field
        /// order exactly. The fields add up to 300 bytes, the value of PAGE_A_DATA_SIZE, and
        /// inserting, removing or resizing a field shifts every later offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct DataStruct
        {
            public UInt16 ScaleFactor;
            public UInt16 Tare;
            public UInt16 ADVal;
            /// <summary>
            /// Bits 5, 6 and 7 are read by IntermediateBeltIsLoaded, IntermediateBeltRunning and
            /// GettingReadyToLoad.
            /// </summary>
            public UInt16 EAlliedFlags;
            public UInt16 HoldTimer;
            public UInt16 RunTimer;
            public UInt16 FillFlushTimer;
            public byte FillFlushCounter;
            public byte RotationTimer;
            public UInt16 SteamTimer;
            public byte FlushTemp;
            public byte FlushColdWaterStatus;
            public UInt16 FlushCounts;
            public byte PFTankDrainCounts;
            public byte PressTankDivertCounts;
            public UInt16 PressTankDivertTime;
            public UInt16 ActualPF0;
            public UInt16 DesiredPF0;
            public fixed byte Extra[2];
            public UInt16 ActualPF1;
            public UInt16 DesiredPF1;
            public UInt16 ActualPF2;
            public UInt16 DesiredPF2;
            public UInt16 ActualPF3;
            public UInt16 DesiredPF3;
            public UInt32 H2OLevel;
            public UInt32 H2OLevel2;
            public fixed byte DesiredTemp[20];
            public fixed byte ActualTemp[40];
            public UInt16 ActualWeight;
            public UInt16 DesiredWeight;
            public UInt32 LevelOkRegister;
            public UInt32 LevelSatRegister;
            public UInt32 TempSatRegister;
            public UInt32 TempSatRegister2;
            public byte CooldownData;
            public byte XfersSincePhFlush;
            public fixed UInt16 Conductivity[3];
            public fixed byte Ph[7];
            /// <summary>
            /// Step of the rotation cycle. Transferring treats 13 to 17 as a transfer, and the
            /// simulator parks it at 18 when idle.
            /// </summary>
            public byte Rotation;
            public byte Count;
            public byte SaveCount;
            /// <summary>
            /// Bit 6 is tested by OkToStart. RotationSimulator writes 0x0E here and then sets bit 0
            /// only while its run is started.
            /// </summary>
            public byte StatusByte;
            /// <summary>
            /// Used as a flag byte: bits 0, 1, 3 and 7 are read by UPSonBattery, InsertEmptyInput,
            /// SteamDisinfectInProgress and ContactAdvanceConwa.
            /// </summary>
            public byte Pad;
            /// <summary>
            /// Bits 0, 1 and 2 feed Tank2LoLevel, Tank2HiLevel and InitDSatisfied.
            /// </summary>
            public UInt16 StatusWord;
            public byte XferStatus;
            public byte ErrorCode;
            public UInt16 ErrorData;
            public byte Warning;
            public byte WarningData;
            public byte EmptyCounts;
            public byte TotalHoles;
            public UInt16 PurgeCount;
            public fixed byte WaterStatus[96];
            public byte DipSwitch;
            public byte ConductivityOutputStatus;
            /// <summary>
            /// Bit 13 is tested by LDIOn and bits 2 to 5 by HeatExchangerOn.
            /// </summary>
            public UInt16 PumpStatus;
            public fixed byte Flow[4];
            public fixed byte ChemOutputs[16];
            public byte FreshTemp;
            public byte DesiredReuseTemp;
            public byte DesiredFreshTemp;
            public fixed byte Reserved[13];
        };
        
        public const UInt16 PAGE_A_DATA_SIZE = 300;

        /// <summary>
        /// Single shared instance that all the flag helpers read. Because it is a struct held in a
        /// static field, its members can be written in place, as RotationSimulator does and as
        /// DataEntry.Update does with ActualWeight.
        /// </summary>
        public static DataStruct data;

        public static byte[] Steaming;
        
        public static string MachineSWVersion;

        public static double RotationTime;

        public static bool DiagnosticsEnabled;

        public static byte Debug1;
        public static byte Debug2;

        public static bool StartSimulator;
        public static int SimulationTimer;

        /// <summary>
        /// These are separate from the struct's ActualPF0 to DesiredPF3 fields, and
        /// RotationSimulator fills only elements 0 and 1.
        /// </summary>
        public static UInt16[] ActualPF, DesiredPF;
        
        public static bool CondA, CondB;

        /// <summary>
        /// RotationTime starts at 9.25, the same default that ReadRotationTimer asks for when the
        /// key is absent.
        /// </summary>
        static CBWData()
        {
            MachineSWVersion = "  N/A ";
            RotationTime = 9.25;
            DiagnosticsEnabled = false;
            StartSimulator = false;
            SimulationTimer = 0;
            CondA = false;
            CondB = false;
            data = new DataStruct();
            Steaming = new byte[16];
            ActualPF = new UInt16[4];
            DesiredPF = new UInt16[4];
        }

        /// <summary>
        /// Replaces the "  N/A " placeholder with the value from ProcComm.ReadMachineVersion. The
        /// result is always true.
        /// </summary>
        public static bool GetMachineSWVersion()
        {
            MachineSWVersion = ProcComm.ReadMachineVersion();
            return true;
        }

        /// <summary>
        /// mod is zero-based. Returns 0 when Constants[cPhMeters] is not positive or no meter is assigned
        /// to the module. If several meters name the same module, the highest index wins.
        /// </summary>
        public static int GetModulePh(int mod)
        {
            int nn, i;
            int ph = 0;

            if (Config.Constants[(int)Config.Constant.cPhMeters] > 0)
            {
                //Get desired number of ph meters, display range is 1-5
                nn = Config.Constants[(int)Config.Constant.cPhMeters];
                // Clamping keeps i within the five entries of PhMeter.Module even if the constant
                // is set higher.
                if (nn > PhMeter.MAX_NUMBER_OF_PH_METERS) nn = PhMeter.MAX_NUMBER_OF_PH_METERS;

                for (i = 0; i < nn; i++)
                {
                    if (PhMeter.Module[i] - 1 == mod) //Module starts at 1, mod starts at 0
                        ph = GetPh(i);
                }
            }

            return ph;
        }

        /// <summary>
        /// Tests bit Mod of TempSatRegister. For Mod = 2 the mask is 4, so only bit 2 decides the
        /// result.
        /// </summary>
        public static bool TempSatisfied(int Mod)
        {
            bool ret = true;
            uint mask = (uint)(1 << Mod);

            if ((data.TempSatRegister & mask) == 0)
                ret = false;

            return ret;
        }

        public static unsafe bool LDIOn()
        {
            bool ret;
            // The fixed block pins the static struct and reads PumpStatus through a pointer;
            // inside the block the local name data hides the static field. 8192 is bit 13.
            fixed (CBWData.DataStruct* data = &CBWData.data)
            {
                if ((data->PumpStatus & 8192) == 0) ret = false; else ret = true;
            }
            return ret;
        }

        public static bool Transferring()
        {
            // Rotation values 13 through 17 inclusive count as transferring. In the simulator
            // these are the steps that follow the jump to 12.
            if (CBWData.data.Rotation >= 13 && CBWData.data.Rotation <= 17)
                return true;
            else
                return false;
        }

        public static bool PowerIsOn()
        {
            bool ret = true;
            // Only this one warning value makes the result false; any other Warning value reads as
            // power on.
            if (data.Warning == (int)CBWWarning.TunnelPowerOff) ret = false;
            return ret;
        }

        public static bool ContactAdvanceConwa()
        {
            bool ret = true;
            if ((CBWData.data.Pad & (1 << 7)) == 0) ret = false;
            return ret;
        }

        public static bool IntermediateBeltIsLoaded()
        {
            bool ret = true;
            if ((CBWData.data.EAlliedFlags & (1 << 5)) == 0) ret = false;
            return ret;
        }
 
        public static bool IntermediateBeltRunning()
        {
            bool ret = true;
            if ((CBWData.data.EAlliedFlags & (1 << 6)) == 0) ret = false;
            return ret;
        }
 
        public static bool GettingReadyToLoad()
        {
            bool ret = true;
            if ((CBWData.data.EAlliedFlags & (1 << 7)) == 0) ret = false;
            return ret;
        }
        
        public static bool UPSonBattery()
        {
            bool ret = true;
            if ((CBWData.data.Pad & (1 << 0)) == 0) ret = false;
            return ret;
        }

        public static void ReadRotationTimer()
        {
            string readstr;
            XMLclass file = new XMLclass();
            string fname = Config.InstallDir + "\\" + Config.XMLCfgFileName;

            if (!file.OpenFile(fname)) file.CreateFile(fname);
            // The key path is shared with SaveRotationTime, and the fallback "9.25" matches the
            // starting value of RotationTime.
            readstr = file.GetString("CBW\\Extended\\RotationTime", "9.25");

            // double.Parse uses the current culture, as does ToString in SaveRotationTime, so the
            // value round-trips when both run under the same culture. If parsing fails,
            // RotationTime keeps its previous value.
            try
            {
                RotationTime = double.Parse(readstr);
            }
            catch
            {
                //Don't do anything if read format is wrong
            }

            file.CloseFile();
        }

        public static void SaveRotationTime()
        {
            XMLclass file = new XMLclass();
            string fname = Config.InstallDir + "\\" + Config.XMLCfgFileName;

            if (!file.OpenFile(fname)) file.CreateFile(fname);
            file.SetString("CBW\\Extended\\RotationTime", RotationTime.ToString());
            file.CloseFile();
        }

         //==============================================================
        //
        //  Function: RotationSimulator
        //
        //  Description:Cycles through the rotation/transfer cycle of the CBW by 
        //  updating the data struct's rotation variable.
        //--------------------------------------------------------------*/
        public static void RotationSimulator()
        {
            // Every call first forces the block into a ready state. All level-OK bits are set and
            // bits 0 to 15 of the temperature register are set, so TempSatisfied holds for modules
            // 0 to 15. StatusWord 0x0001 makes Tank2LoLevel true and Tank2HiLevel false, and the
            // error, purge and hole counts are cleared.
            data.H2OLevel = 0xFFFF;
            data.LevelOkRegister = 0xFFFFFFFF;
            data.TempSatRegister = 0xFFFF;
            data.XferStatus = 0;

            //Allow fills to start
            data.StatusByte = 0x0E;

            data.Pad = 0;
            data.StatusWord = 0x0001;
            data.ErrorCode = 0;
            data.Warning = 0xFF;
            data.EmptyCounts = 0;
            data.TotalHoles = 0;
            data.PurgeCount = 0;
            data.EAlliedFlags = 0;
            // SaveCount takes the configured transfer rate, which sets how many passes through
            // steps 3 to 10 run before a transfer.
            data.SaveCount = Cbits.XferRate;
                
            if (StartSimulator)
            {
                //Running bit
                data.StatusByte |= 0x01;

                // SimulationTimer alternates between 0 and 1, so Rotation advances only on every
                // second call while running.
                if (SimulationTimer > 0)
                {
                    // Steps run 0, 1, 2, then 3 to 10 and back to 0 while Count is below
                    // SaveCount, or 12 to 17 once Count reaches it. Step 17 returns to 0 and
                    // clears Count, and a value above 17, such as the idle 18, restarts at 0. With
                    // SaveCount = 3, the visits to step 2 take Count to 1, 2 and 3, and the fourth
                    // visit jumps to 12.
                    if (data.Rotation > 17) 
                        data.Rotation = 0;
                    else if(data.Rotation == 2)
                    {
                        if (data.Count == data.SaveCount)
                            data.Rotation = 12;
                        else
                        {
                            data.Rotation = 3;
                            data.Count++;
                        }
                    }
                    else if (data.Rotation == 10)
                        data.Rotation = 0;
                    else if (data.Rotation == 17)
                    {
                        data.Rotation = 0;
                        data.Count = 0;
                        // Clearing the pulse-flow figures at the end of a transfer lets the next
                        // ramp start from zero.
                        DesiredPF[0] = 0;
                        DesiredPF[1] = 0;
                        ActualPF[0] = 0;
                        ActualPF[1] = 0;
                    }
                    else
                        data.Rotation++;

                    SimulationTimer = 0;
                }
                else
                    SimulationTimer++;

                // Pulse flow ramps during the last four passes before a transfer: with SaveCount =
                // 10 the ramp begins once Count reaches 6. The ramp advances on every call, not
                // only on rotation steps.
                if ((data.SaveCount - data.Count) <= 4 && Config.PulseFlow != 0)
                {
                    // UnitWeight 0 uses targets of 125 and 122 with steps of 1 and 1; any other
                    // value uses 550 and 535 with steps of 5 and 4.
                    if(Config.hconfig.UnitWeight == 0)
                    {
                        DesiredPF[0] = 125;
                        DesiredPF[1] = 122;
                        ActualPF[0] += 1;
                        ActualPF[1] += 1;
                    }
                    else
                    {
                        DesiredPF[0] = 550;
                        DesiredPF[1] = 535;
                        ActualPF[0] += 5;
                        ActualPF[1] += 4;
                    }
                    
                    // Capping stops each actual value at its target; for example, 548 + 5 = 553
                    // becomes 550.
                    if (ActualPF[0] > DesiredPF[0]) ActualPF[0] = DesiredPF[0];
                    if (ActualPF[1] > DesiredPF[1]) ActualPF[1] = DesiredPF[1];
                }
            }
            else
            {
                //This is the idle state of the rotation
                data.Rotation = 18;
                // Resetting Count means the next start begins a fresh set of passes from step 0.
                data.Count = 0;
                
                //This is not the running state
                data.StatusByte &= 0xFE;
            }
        }

        public static bool InsertEmptyInput()
        {
            bool ret = true;
            if ((CBWData.data.Pad & (byte)(1 << 1)) == 0) ret = false;
            return ret;
        }

        public static void SetTestMode(bool enable)
        {
            if(enable)
                ProcComm.TestMode(1);
            else
                ProcComm.TestMode(0);
        }

        public static bool PhFlushIsOn()
        {
            bool ret = true;
            if ((CBWData.data.ConductivityOutputStatus & 0x04) == 0)
                ret = false;
            return ret;
        }

        public static bool SteamDisinfectInProgress()
        {
            bool ret = true;
            if ((CBWData.data.Pad & (byte)(1 << 3)) == 0) ret = false;
            return ret;
        }

        public static bool OkToStart()
        {
            bool ret = true;
            if ((CBWData.data.StatusByte & (byte)(1 << 6)) == 0) ret = false;
            return ret;
        }

        /// <summary>
        /// HeatExchangerInput values 1 to 4 select PumpStatus bit input + 1, so input 1 tests mask
        /// 4 and input 4 tests mask 32. Any other input returns false without reading the struct.
        /// The module's Tag must hold a ModInfoClass for the cast to work.
        /// </summary>
        public static unsafe bool HeatExchangerOn(ModuleClass Modules, int ModNum)
        {
            bool ret = false;
            ushort inp16;
            ModuleClass.ModInfoClass Mod;
            
            Mod = ((ModuleClass.ModInfoClass)Modules[ModNum].Tag);
            if (Mod.HeatExchangerInput > 0 && Mod.HeatExchangerInput < 5)
            {
                fixed (CBWData.DataStruct* data = &CBWData.data)
                {
                    inp16 = (ushort)(1 << (ushort)(Mod.HeatExchangerInput + 1));
                    if ((data->PumpStatus & inp16) == 0) ret = false; else ret = true;
                }
             }
            return ret;
        }
    
        public static bool Tank2LoLevel()
        {
            bool ret = true;
            // The simulator writes 0x0001 here, so this returns true while simulating.
            if ((CBWData.data.StatusWord & (0x0001)) == 0) ret = false;
            return ret;
        }

        public static bool Tank2HiLevel()
        {
            bool ret = true;
            if ((CBWData.data.StatusWord & (0x0002)) == 0) ret = false;
            return ret;
        }

   
        public static bool InitDSatisfied()
        {
            bool ret = true;
            if ((CBWData.data.StatusWord & (0x0004)) == 0) ret = false;
            return ret;
        }
    }
}

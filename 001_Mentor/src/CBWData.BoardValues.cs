using System;
using System.Runtime.InteropServices;

namespace Mentor
{
    public static partial class CBWData
    {
        // Each module has six bytes of WaterStatus: valve bits, flow, modulating valve 1 and 2
        // positions, steaming, spare.
        const int WATER_BYTES = 6;

        /// <summary>
        /// Reads the 300-byte DataStruct from the board into data. In Simulator mode the
        /// program's own RotationSimulator updates data instead. False when the board did not
        /// answer.
        /// </summary>
        public static unsafe bool Read()
        {
            if (!ProcComm.PortOpen) return false;
            if (Config.SimulatorMode)
            {
                RotationSimulator();
                return true;
            }
            byte[] reply = ProcComm.Transact(ProcComm.READ_DATA, null);
            if (reply == null || reply.Length != PAGE_A_DATA_SIZE) return false;
            fixed (DataStruct* p = &data)
                Marshal.Copy(reply, 0, (IntPtr)p, PAGE_A_DATA_SIZE);
            ActualPF[0] = data.ActualPF0; DesiredPF[0] = data.DesiredPF0;
            ActualPF[1] = data.ActualPF1; DesiredPF[1] = data.DesiredPF1;
            ActualPF[2] = data.ActualPF2; DesiredPF[2] = data.DesiredPF2;
            ActualPF[3] = data.ActualPF3; DesiredPF[3] = data.DesiredPF3;
            for (int i = 0; i < Steaming.Length; i++) Steaming[i] = data.WaterStatus[i * WATER_BYTES + 4];
            return true;
        }

        // mod is zero-based; 255 means no desired temperature
        public static unsafe int GetDesiredTemp(int mod)
        {
            return data.DesiredTemp[mod];
        }

        // Probes 0-19 are the first probe of each module, 20-39 the second
        public static unsafe int GetActualTemp(int probe)
        {
            return data.ActualTemp[probe];
        }

        // 0 pulse flow tank, 1 press tank, 2 fresh water
        public static unsafe int GetConductivity(int i)
        {
            return data.Conductivity[i];
        }

        // In tenths, 72 is 7.2
        public static unsafe int GetPh(int meter)
        {
            return data.Ph[meter];
        }

        // Bits 0-1 drain, 2 valve 1, 3 second flag, 4 valve 2, 6 no flow
        public static unsafe int GetValveBitStatus(int mod)
        {
            return data.WaterStatus[mod * WATER_BYTES];
        }

        public static unsafe int GetFlow(int mod)
        {
            return data.WaterStatus[mod * WATER_BYTES + 1];
        }

        public static unsafe int GetModValve1Position(int mod)
        {
            return data.WaterStatus[mod * WATER_BYTES + 2];
        }

        public static unsafe int GetModValve2Position(int mod)
        {
            return data.WaterStatus[mod * WATER_BYTES + 3];
        }

        // One byte of chemical outputs per module, one bit per output
        public static unsafe bool ChemOutputOn(int mod, int output)
        {
            return (data.ChemOutputs[mod] & (1 << output)) != 0;
        }
    }
}

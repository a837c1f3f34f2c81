/*
 * Drives the machine by sending keystroke codes through ProcComm.SendKeystroke: one code for
 * simple commands and a fixed sequence for the manual functions. In simulator mode Start and Stop
 * also set CBWData.StartSimulator, which RotationSimulator checks to run or idle its simulated
 * rotation.
 */
namespace Mentor
{
    public static class RunCBW
    {
        public static void Start()
        {
            ProcComm.SendKeystroke(0x04);

            if (Config.SimulatorMode)
                CBWData.StartSimulator = true;
        }

        public static void Stop()
        {
            ProcComm.SendKeystroke(0x0B);

            if (Config.SimulatorMode)
                CBWData.StartSimulator = false;
        }

        public static void ManualPulseFlowOn()
        {
            ProcComm.SendKeystroke(0x0d);
            ProcComm.SendKeystroke(0x42);
        }

        public static void ManualPulseFlowOff()
        {
            ProcComm.SendKeystroke(0x18);
        }

        public static void ZeroScale()
        {
            ProcComm.SendKeystroke(0x0F);
            ProcComm.SendKeystroke(0x42);
            ProcComm.SendKeystroke(0x03);
        }

        public static void CalibrateScale()
        {
            ProcComm.SendKeystroke(0x0F);
            ProcComm.SendKeystroke(0x42);
            ProcComm.SendKeystroke(0x02);
        }

        public static void ManualChemInject(int NumOfCharges)
        {
            // The charge count is clamped to 1 to 3, and adding 0x30 turns it into the ASCII digit
            // '1' to '3' sent as the last keystroke. For example, 0 becomes 1 and 5 becomes 3.
            if (NumOfCharges > 3) NumOfCharges = 3;
            if (NumOfCharges < 1) NumOfCharges = 1;

           ProcComm.SendKeystroke(0x12);
           ProcComm.SendKeystroke(0x42);
           ProcComm.SendKeystroke((byte)(NumOfCharges + 0x30));
        }

        public static void PhFlushOn()
        {
           ProcComm.SendKeystroke(0x06);
        }       

        public static void PhFlushOff()
        {
           ProcComm.SendKeystroke(0x07);
        }       
    }
}

/*
 * Collects the formula, goods, customer, weight and batch number of the next load from whichever
 * source the configuration selects, and stores them in CakeData slot 0. Update checks the sources
 * in a fixed order: the load simulator, the values from ReadAlliedData, those from
 * ReadMiltracData, then EAlliedLoading when ELoading is set; with none of them it only keeps goods
 * equal to the formula. The two read methods fill packed structs through ProcComm and unpack them
 * into out parameters. When an intermediate belt is configured with LoadSys 2 or 3 and is running,
 * CopyData mirrors slot 0 into slot 1.
 */
using System;
using System.Runtime.InteropServices;

namespace Mentor
{
    public static class DataEntry
    {
        public static bool GotIt;

        static DataEntry()
        {
            GotIt = false;
        }

        /// <summary>
        /// With Pack = 1 the struct is 4 bytes, two UInt16 values in this order, and it is passed
        /// by ref to ProcComm.GetRemoteFormula.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AlliedDataStruct
        {
            public UInt16 Formula;
            public UInt16 Customer;
        }

        public static void ReadAlliedData(out UInt16 Formula, out UInt16 Customer)
        {
            AlliedDataStruct data = new AlliedDataStruct();
            ProcComm.GetRemoteFormula(ref data);
            Formula = data.Formula;
            Customer = data.Customer;
        }

        /// <summary>
        /// With Pack = 1 there is no padding before Batch, so the struct is 10 bytes: three UInt16
        /// fields, then a UInt32 at offset 6.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MiltracDataStruct
        {
            public UInt16 Formula;
            public UInt16 Customer;
            public UInt16 Weight;
            public UInt32 Batch;
        }

        public static void ReadMiltracData(out UInt16 Formula, out UInt16 Customer, out UInt16 Weight, out UInt32 BatchNumber)
        {
            MiltracDataStruct data = new MiltracDataStruct();
            ProcComm.GetMiltracLoad(ref data);
            Formula = data.Formula;
            Customer = data.Customer;
            Weight = data.Weight;
            BatchNumber = data.Batch;

            //Simply a safety in case weight is invalid number
            if (Weight > 9999) Weight = 0;
        }

        /// <summary>
        /// Copies all five load fields from one CakeData slot to another, destination first. Update
        /// calls it with (1, 0) to copy slot 0's load into slot 1.
        /// </summary>
        public static void CopyData(int destintation, int source)
        {
            CakeData.SetFormula(destintation, CakeData.GetFormula(source));
            CakeData.SetGoods(destintation, CakeData.GetGoods(source));
            CakeData.SetCustomer(destintation, CakeData.GetCustomer(source));
            CakeData.SetWeight(destintation, CakeData.GetWeight(source));
            CakeData.SetBatchNum(destintation, CakeData.GetBatchNum(source));
        }

        public static void Update()
        {
            UInt32 BatchNumber;
            UInt16 FD;     //Formula or Goods
            UInt16 C;      //Customer
            UInt16 W;      //Weight

            // The simulator branch runs only when a remote source is configured, and it comes
            // before the real-source branches below. A new clsLoadSimulator is created on every
            // call.
            if (Config.SimulatorMode && (Config.hconfig.RemSoilSel != 0 || Config.hconfig.Miltrac == 2))
            {
                clsLoadSimulator LoadSim = new clsLoadSimulator();
                LoadSim.GetLoadData(out FD, out C, out W, out BatchNumber);
                // With EnableGoods 0 the single number serves as both formula and goods. Otherwise
                // it is a goods number and the formula is looked up from it. The same rule repeats
                // in each branch below.
                if (Config.EnableGoods == 0)
                {
                    CakeData.SetFormula(0, FD);
                    CakeData.SetGoods(0, FD);
                }
                else
                {
                    CakeData.SetGoods(0, FD);
                    CakeData.SetFormula(0, CakeData.GetFormulaFromGoods(FD));
                }
                CakeData.SetCustomer(0, C);
                CakeData.SetWeight(0, W);
                CakeData.SetBatchNum(0, BatchNumber);              //upper cake data stores the batch number
                CBWData.data.ActualWeight = W;          //Simulator sets weight in CBWData struct
            }
            else if (Config.hconfig.RemSoilSel != 0 || Config.hconfig.RemCustSel != 0)
            {
                // Formula or goods are set only when RemSoilSel is on, and the customer only when
                // RemCustSel is on. This branch leaves weight and batch number as they were.
                ReadAlliedData(out FD, out C);

                if (Config.hconfig.RemSoilSel != 0)
                {
                    if (Config.EnableGoods == 0)
                    {
                        CakeData.SetFormula(0, FD);
                        CakeData.SetGoods(0, FD);
                    }
                    else
                    {
                        CakeData.SetGoods(0, FD);
                        CakeData.SetFormula(0, CakeData.GetFormulaFromGoods(FD));
                    }
                }
                if (Config.hconfig.RemCustSel != 0) CakeData.SetCustomer(0, C);

                //Store load format in upper cake data if shared
                if (Config.IntermediateBelt != 0 && 
                    (Config.hconfig.LoadSys == 2 || Config.hconfig.LoadSys == 3) &&
                    CBWData.IntermediateBeltRunning())
                    CopyData(1, 0);
            }
            else if (Config.hconfig.Miltrac == 2)
            {
                // Unlike the previous branch, this one sets all five fields, with the weight
                // already capped by ReadMiltracData.
                ReadMiltracData(out FD, out C, out W, out BatchNumber);

                if (Config.EnableGoods == 0)
                {
                    CakeData.SetFormula(0, FD);
                    CakeData.SetGoods(0, FD);
                }
                else
                {
                    CakeData.SetGoods(0, FD);
                    CakeData.SetFormula(0, CakeData.GetFormulaFromGoods(FD));
                }
                CakeData.SetCustomer(0, C);
                CakeData.SetWeight(0, W);
                CakeData.SetBatchNum(0, BatchNumber);              //upper cake data stores the batch number

                //Store load format in upper cake data if shared
                if (Config.IntermediateBelt != 0 && 
                    (Config.hconfig.LoadSys == 2 || Config.hconfig.LoadSys == 3) &&
                    CBWData.IntermediateBeltRunning())
                    CopyData(1, 0);
            }
            else if (Config.ELoading != 0)      //Instead of Shuttle cart
            {
                if (Config.EnableGoods == 0)
                {
                    CakeData.SetFormula(0, EAlliedLoading.Formula);
                    CakeData.SetGoods(0, EAlliedLoading.Formula);
                }
                else
                {
                    CakeData.SetGoods(0, EAlliedLoading.Formula);
                    CakeData.SetFormula(0, CakeData.GetFormulaFromGoods(EAlliedLoading.Formula));
                }
                CakeData.SetCustomer(0, EAlliedLoading.Customer);
                // Weight is scaled by ten before the UInt16 cast, so 150 is stored as 1500. This
                // branch takes its values from EAlliedLoading rather than ProcComm and sets no
                // batch number.
                CakeData.SetWeight(0, (UInt16)(EAlliedLoading.Weight * 10));
            
                if (Config.IntermediateBelt != 0 && 
                    (Config.hconfig.LoadSys == 2 || Config.hconfig.LoadSys == 3) &&
                    CBWData.IntermediateBeltRunning())
                    CopyData(1, 0);

            }
            else    //there is not a load system
            {
                // With no load system, the formula already in slot 0 is copied into goods so the
                // two stay equal. With goods enabled nothing changes.
                if (Config.EnableGoods == 0) 
                    CakeData.SetGoods(0, CakeData.GetFormula(0));
            }
        }

    }
}

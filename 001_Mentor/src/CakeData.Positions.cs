using System;

namespace Mentor
{
    /// <summary>
    /// Positions: 0 .. NumOfStorage-1 storage (0 is the hopper on deck), then the intermediate
    /// belt when there is one, then the modules from Config.FirstModule, then the post-wash
    /// position NumOfStorage + IntermediateBelt + NumOfModules. A transfer moves every bag one
    /// position up.
    /// </summary>
    public static partial class CakeData
    {
        const int NUM_POSITIONS = 48;

        public static unsafe UInt16 GetFormula(int pos) { fixed (CakeDataStruct* c = &Cake) return c->Formula[pos]; }
        public static unsafe UInt16 GetGoods(int pos) { fixed (CakeDataStruct* c = &Cake) return c->Goods[pos]; }
        public static unsafe UInt16 GetCustomer(int pos) { fixed (CakeDataStruct* c = &Cake) return c->Cust[pos]; }
        public static unsafe UInt16 GetWeight(int pos) { fixed (CakeDataStruct* c = &Cake) return c->Wt[pos]; }
        public static unsafe UInt16 GetEmployee(int pos) { fixed (CakeDataStruct* c = &Cake) return c->Employee[pos]; }
        public static unsafe UInt32 GetBatchNum(int pos) { fixed (CakeDataStruct* c = &Cake) return c->BatchNum[pos]; }

        public static unsafe void SetFormula(int pos, UInt16 v) { fixed (CakeDataStruct* c = &Cake) c->Formula[pos] = v; }
        public static unsafe void SetGoods(int pos, UInt16 v) { fixed (CakeDataStruct* c = &Cake) c->Goods[pos] = v; }
        public static unsafe void SetCustomer(int pos, UInt16 v) { fixed (CakeDataStruct* c = &Cake) c->Cust[pos] = v; }
        public static unsafe void SetWeight(int pos, UInt16 v) { fixed (CakeDataStruct* c = &Cake) c->Wt[pos] = v; }
        public static unsafe void SetEmployee(int pos, UInt16 v) { fixed (CakeDataStruct* c = &Cake) c->Employee[pos] = v; }
        public static unsafe void SetBatchNum(int pos, UInt32 v) { fixed (CakeDataStruct* c = &Cake) c->BatchNum[pos] = v; }

        private static bool IsFormula(UInt16 formula, params ProcComm.ConstantVars[] which)
        {
            foreach (ProcComm.ConstantVars v in which)
                if (formula == Config.Constants[(int)v]) return true;
            return false;
        }

        /// <summary>
        /// True when the position holds an empty pocket: one of the empty or purge formulas that
        /// Transfer puts into a hole.
        /// </summary>
        public static bool IsEmpty(int pos)
        {
            return IsFormula(GetFormula(pos), ProcComm.ConstantVars.VacuumChangeFormula, ProcComm.ConstantVars.PurgeFormula,
                ProcComm.ConstantVars.CondPurgeFormula, ProcComm.ConstantVars.AltPFPurgeFormula, ProcComm.ConstantVars.AutoEmp1Formula,
                ProcComm.ConstantVars.AutoEmp2Formula, ProcComm.ConstantVars.AutoEmp3Formula);
        }

        /// <summary>
        /// True when a purge pocket is in one of the modules.
        /// </summary>
        public static bool PurgeInMachine()
        {
            for (int pos = Config.FirstModule; pos < Config.FirstModule + Config.hconfig.NumOfModules; pos++)
                if (IsFormula(GetFormula(pos), ProcComm.ConstantVars.PurgeFormula, ProcComm.ConstantVars.CondPurgeFormula, ProcComm.ConstantVars.AltPFPurgeFormula))
                    return true;
            return false;
        }

        private static unsafe void Move(int from, int to)
        {
            fixed (CakeDataStruct* c = &Cake)
            {
                c->Formula[to] = c->Formula[from];
                c->Goods[to] = c->Goods[from];
                c->Cust[to] = c->Cust[from];
                c->Wt[to] = c->Wt[from];
                c->Employee[to] = c->Employee[from];
                c->BatchNum[to] = c->BatchNum[from];
                c->ExtraData[to] = c->ExtraData[from];
            }
        }

        /// <summary>
        /// Moves the data of every position from start up to the post-wash position one position
        /// on; the post-wash bag leaves. Position start keeps its data. A bag that enters the first
        /// module without a batch number gets a new one when batch data is kept.
        /// </summary>
        public static void TransferTheData(int start)
        {
            int last = Config.hconfig.NumOfStorage + Config.IntermediateBelt + Config.hconfig.NumOfModules;
            for (int pos = last; pos > start; pos--) Move(pos - 1, pos);
            if (Config.BatchDataEnabled && start < Config.FirstModule && GetBatchNum(Config.FirstModule) == 0 && !IsEmpty(Config.FirstModule))
                SetBatchNum(Config.FirstModule, GenerateBatchNum());
        }

        /// <summary>
        /// The Conwa contact advances the bags ahead of the modules (storage and intermediate
        /// belt) one position; the modules keep theirs. Position 0 keeps its data.
        /// </summary>
        public static void TransferTheConwa()
        {
            for (int pos = Config.FirstModule - 1; pos > 0; pos--) Move(pos - 1, pos);
        }

        static readonly string[] Fields = { "Formula", "Goods", "Cust", "Wt", "Employee", "BatchNum", "ExtraData" };

        /// <summary>
        /// The cake data lives in mentorcfg.xml under CBW\CakeData, one comma-separated list of 48
        /// numbers per field, so the bags in the machine survive a restart.
        /// </summary>
        public static unsafe void ReadCakeData()
        {
            XMLclass file = new XMLclass();
            string fname = Config.InstallDir + "\\" + Config.XMLCfgFileName;

            if (!file.OpenFile(fname)) file.CreateFile(fname);
            fixed (CakeDataStruct* c = &Cake)
            {
                for (int f = 0; f < Fields.Length; f++)
                {
                    string[] values = file.GetString("CBW\\CakeData\\" + Fields[f], "").Split(',');
                    for (int pos = 0; pos < NUM_POSITIONS; pos++)
                    {
                        UInt32 v = 0;
                        if (pos < values.Length) UInt32.TryParse(values[pos], out v);
                        switch (f)
                        {
                            case 0: c->Formula[pos] = (UInt16)v; break;
                            case 1: c->Goods[pos] = (UInt16)v; break;
                            case 2: c->Cust[pos] = (UInt16)v; break;
                            case 3: c->Wt[pos] = (UInt16)v; break;
                            case 4: c->Employee[pos] = (UInt16)v; break;
                            case 5: c->BatchNum[pos] = v; break;
                            default: c->ExtraData[pos] = v; break;
                        }
                    }
                }
            }
            file.CloseFile();
        }

        public static unsafe void SaveCakeData()
        {
            XMLclass file = new XMLclass();
            string fname = Config.InstallDir + "\\" + Config.XMLCfgFileName;

            if (!file.OpenFile(fname)) file.CreateFile(fname);
            fixed (CakeDataStruct* c = &Cake)
            {
                for (int f = 0; f < Fields.Length; f++)
                {
                    string[] values = new string[NUM_POSITIONS];
                    for (int pos = 0; pos < NUM_POSITIONS; pos++)
                    {
                        switch (f)
                        {
                            case 0: values[pos] = c->Formula[pos].ToString(); break;
                            case 1: values[pos] = c->Goods[pos].ToString(); break;
                            case 2: values[pos] = c->Cust[pos].ToString(); break;
                            case 3: values[pos] = c->Wt[pos].ToString(); break;
                            case 4: values[pos] = c->Employee[pos].ToString(); break;
                            case 5: values[pos] = c->BatchNum[pos].ToString(); break;
                            default: values[pos] = c->ExtraData[pos].ToString(); break;
                        }
                    }
                    file.SetString("CBW\\CakeData\\" + Fields[f], string.Join(",", values));
                }
            }
            file.CloseFile();
        }
    }
}

/*
 * Keeps production counters and times in static fields, loads and stores them in an XML file in
 * the install directory, and derives water usage and efficiency from them. Read fills the counters
 * from that file and then loads the water and weight zero points from the configuration XML; Save
 * writes only the counters back, while SaveZeroedWaterAndWeight writes the zero points. Update
 * adds the controller's latest timers and the discharged cake to the totals and recomputes water
 * usage against the zero points. The reset methods clear different groups: the run counters, the
 * lifetime totals, or the water zero point alone.
 */
namespace Mentor
{
    using System;
    using System.Text;
    using System.Xml;

    public static class ProdData
    {
        /// <summary>
        /// Only the file name; every read and write joins it to Config.InstallDir.
        /// </summary>
        public static string ProdDataFileName;
        public static ushort Transfers;
        public static uint RunTime;
        public static uint HoldTime;
        public static uint SteamTime;
        public static uint FillFlushTime;
        public static ushort FillFlushCounts;
        public static uint RunTbt;
        public static ushort LastTbt;
        public static uint TotalWeight;
        public static uint TotalNominalWeight;
        public static uint CumulativeTransfers;
        public static uint CumulativeRunTime;
        public static uint CumulativeHoldTime;
        public static ushort PFTankDrainCounts;
        public static ushort PressTankDivertCounts;
        public static uint PressTankDivertTime;
        /// <summary>
        /// Zero points recorded at the last water usage reset; usage is measured from these values,
        /// not from zero.
        /// </summary>
        public static double WeightZero;
        public static double NominalWeightZero;
        public static double WaterZero;
        public static double WaterUsage;
        public static double NominalWaterUsage;

        static ProdData()
        {
            ProdDataFileName = "ProdData.xml";
            WeightZero = 0.0;
            NominalWeightZero = 0.0;
            WaterZero = 0.0;
            WaterUsage = 0.0;
            NominalWaterUsage = 0.0;
        }

        public static void Read()
        {
            try
            {
                // Any exception, such as a missing or malformed file, is swallowed by the empty
                // catch below and leaves the fields as they were; the zero points are still loaded
                // afterwards.
                XmlTextReader reader = new XmlTextReader(Config.InstallDir + @"\" + ProdDataFileName);
                string ElementName = "";

                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element: // The node is an element.
                            // Names are lowercased, so mixed-case tags written by Save, such as
                            // RunTBT, match the lowercase cases below.
                            ElementName = reader.Name.ToLower();
                            break;

                        case XmlNodeType.Text: // The node is a text node.
                            // Text is assigned to the most recently opened element and unknown
                            // names are ignored; a failed TryParse sets the field to 0.
                            switch (ElementName)
                            {
                                case "transfers":
                                    ushort.TryParse(reader.Value, out Transfers);
                                    break;

                                case "runtime":
                                    uint.TryParse(reader.Value, out RunTime);
                                    break;

                                case "holdtime":
                                    uint.TryParse(reader.Value, out HoldTime);
                                    break;

                                case "steamtime":
                                    uint.TryParse(reader.Value, out SteamTime);
                                    break;

                                case "fillflushtime":
                                    uint.TryParse(reader.Value, out FillFlushTime);
                                    break;

                                case "fillflushcounts":
                                    ushort.TryParse(reader.Value, out FillFlushCounts);
                                    break;

                                case "runtbt":
                                    uint.TryParse(reader.Value, out RunTbt);
                                    break;

                                case "lasttbt":
                                    ushort.TryParse(reader.Value, out LastTbt);
                                    break;

                                case "totalweight":
                                    uint.TryParse(reader.Value, out TotalWeight);
                                    break;

                                case "totalnominalweight":
                                    uint.TryParse(reader.Value, out TotalNominalWeight);
                                    break;

                                case "pftankdraincounts":
                                    ushort.TryParse(reader.Value, out PFTankDrainCounts);
                                    break;

                                case "presstankdivertcounts":
                                    ushort.TryParse(reader.Value, out PressTankDivertCounts);
                                    break;

                                case "presstankdiverttime":
                                    uint.TryParse(reader.Value, out PressTankDivertTime);
                                    break;

                                case "cumulativetransfers":
                                    uint.TryParse(reader.Value, out CumulativeTransfers);
                                    break;

                                case "cumulativeruntime":
                                    uint.TryParse(reader.Value, out CumulativeRunTime);
                                    break;

                                case "cumulativeholdtime":
                                    uint.TryParse(reader.Value, out CumulativeHoldTime);
                                    break;
                            }
                            break;

                        case XmlNodeType.EndElement:
                            // Clearing the name keeps text that follows a closing tag from being
                            // taken as that element's value.
                            ElementName = "";
                            break;

                        case XmlNodeType.Attribute:
                            break;
                    }

                }
                // Close the Text Reader.
                reader.Close();
            }
            catch
            { }
            // Runs whether or not the production file could be read.
            ReadZeroedWaterAndWeight();
        }

        public static void Save()
        {
            // Overwrites the file using ASCII encoding; the zero points and usage ratios are not
            // written to it.
            XmlTextWriter writer = new XmlTextWriter(Config.InstallDir + @"\" + ProdDataFileName, Encoding.ASCII);

            writer.Formatting = Formatting.Indented;
            writer.WriteStartElement("ProductionData");
            writer.WriteElementString("Transfers", XmlConvert.ToString(Transfers));
            writer.WriteElementString("RunTime", XmlConvert.ToString(RunTime));
            writer.WriteElementString("HoldTime", XmlConvert.ToString(HoldTime));
            writer.WriteElementString("SteamTime", XmlConvert.ToString(SteamTime));
            writer.WriteElementString("FillFlushTime", XmlConvert.ToString(FillFlushTime));
            writer.WriteElementString("FillFlushCounts", XmlConvert.ToString(FillFlushCounts));
            writer.WriteElementString("RunTBT", XmlConvert.ToString(RunTbt));
            writer.WriteElementString("LastTBT", XmlConvert.ToString(LastTbt));
            writer.WriteElementString("TotalWeight", XmlConvert.ToString(TotalWeight));
            writer.WriteElementString("TotalNominalWeight", XmlConvert.ToString(TotalNominalWeight));
            writer.WriteElementString("PFTankDrainCounts", XmlConvert.ToString(PFTankDrainCounts));
            writer.WriteElementString("PressTankDivertCounts", XmlConvert.ToString(PressTankDivertCounts));
            writer.WriteElementString("PressTankDivertTime", XmlConvert.ToString(PressTankDivertTime));
            writer.WriteElementString("CumulativeTransfers", XmlConvert.ToString(CumulativeTransfers));
            writer.WriteElementString("CumulativeRunTime", XmlConvert.ToString(CumulativeRunTime));
            writer.WriteElementString("CumulativeHoldTime", XmlConvert.ToString(CumulativeHoldTime));
            writer.WriteEndElement();

            writer.Close();
        }

        /// <summary>
        /// Zero points live in the shared configuration XML under CBW\Extended; the file is created
        /// if it cannot be opened, and a missing entry falls back to "0".
        /// </summary>
        public static void ReadZeroedWaterAndWeight()
        {
            string s;

            XMLclass cfgxml = new XMLclass();
            string XMLfilename = Config.InstallDir + @"\" + Config.XMLCfgFileName;

            if (!cfgxml.OpenFile(XMLfilename))
                cfgxml.CreateFile(XMLfilename);

            s = cfgxml.GetString(@"CBW\Extended\ZeroedWeight", "0");
            double.TryParse(s, out WeightZero);
            s = cfgxml.GetString(@"CBW\Extended\ZeroedWater", "0");
            double.TryParse(s, out WaterZero);
            s = cfgxml.GetString(@"CBW\Extended\ZeroedNominalWeight", "0");
            double.TryParse(s, out NominalWeightZero);

            cfgxml.CloseFile();
        }

        public static void SaveZeroedWaterAndWeight()
        {
            XMLclass cfgxml = new XMLclass();
            string XMLfilename = Config.InstallDir + @"\" + Config.XMLCfgFileName;

            if (!cfgxml.OpenFile(XMLfilename))
                cfgxml.CreateFile(XMLfilename);

            // ToString and the TryParse calls in ReadZeroedWaterAndWeight both use the current
            // culture.
            cfgxml.SetString(@"CBW\Extended\ZeroedWeight", WeightZero.ToString());
            cfgxml.SetString(@"CBW\Extended\ZeroedWater", WaterZero.ToString());
            cfgxml.SetString(@"CBW\Extended\ZeroedNominalWeight", NominalWeightZero.ToString());

            cfgxml.CloseFile();
        }

        /// <summary>
        /// Sums the counts of up to four flow meters flagged in FlowMeterAddToUsage, each divided
        /// by that meter's FlowMeter0CPG value divided by 100; meters whose FlowMeter0CPG is 0 are
        /// skipped.
        /// </summary>
        public static double GetWaterAmount()
        {
            double Water = 0;

            for (int x = 0; x < 4; x++)
                if (Config.FlowMeterAddToUsage[x])
                    if (Config.FlowMeter0CPG[x] != 0)
                        Water += (double)Cbits.GetFlowMeterCounts(x, 0) / (double)(Config.FlowMeter0CPG[x] / 100);
            return Water;
        }

        /// <summary>
        /// Does nothing in Mildata mode. Otherwise adds the controller's latest timers and counters
        /// to the run and cumulative totals, keeps the latest run timer as LastTbt, and calls
        /// ProcComm.ClearProdData at the end; the sums assume each call sees only amounts not yet
        /// added.
        /// </summary>
        public static void Update()
        {
            if (!Config.MildataMode)
            {
                RunTime += CBWData.data.RunTimer;
                HoldTime += CBWData.data.HoldTimer;
                SteamTime += CBWData.data.SteamTimer;
                FillFlushTime += CBWData.data.FillFlushTimer;
                FillFlushCounts += CBWData.data.FillFlushCounter;
                CumulativeRunTime += CBWData.data.RunTimer;
                CumulativeHoldTime += CBWData.data.HoldTimer;
                RunTbt += CBWData.data.RunTimer;
                LastTbt = CBWData.data.RunTimer;

                // Weight and nominal weight come from the cake at the post-wash position, the same
                // one EAlliedLoading sends on discharge.
                TotalWeight += CakeData.GetWeight(Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt);
                TotalNominalWeight += Cbits.GetNominalWeight(CakeData.GetFormula(Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt));

                PFTankDrainCounts += CBWData.data.PFTankDrainCounts;
                PressTankDivertCounts += CBWData.data.PressTankDivertCounts;
                PressTankDivertTime += CBWData.data.PressTankDivertTime;

                double WaterUsed, tmp;

                // Usage is the water since the zero point divided by one tenth of the weight since
                // the zero point: TotalWeight 5000, WeightZero 1000 and 800 water units give 800 /
                // 400 = 2.0. A zero weight difference gives 0 instead of dividing.
                tmp = TotalWeight - WeightZero;
                tmp = tmp / 10;
                WaterUsed = GetWaterAmount() - WaterZero;
                if (tmp != 0)
                    WaterUsage = WaterUsed / tmp;
                else
                    WaterUsage = 0;

                // Same ratio against nominal weight, reusing the water amount found above.
                tmp = TotalNominalWeight - NominalWeightZero;
                tmp = tmp / 10;
                if (tmp != 0)
                    NominalWaterUsage = WaterUsed / tmp;
                else
                    NominalWaterUsage = 0;

                ProcComm.ClearProdData();
            }
        }

        /// <summary>
        /// Formats hours:minutes:seconds with two-digit minutes and seconds and no hour padding;
        /// 3725 seconds gives 1:02:05.
        /// </summary>
        public static string TimeFromSecs(uint seconds)
        {
            ushort hrs;
            ushort mns;
            ushort scs;

            hrs = (ushort)(seconds / 3600);
            mns = (ushort)((seconds % 3600) / 60);
            scs = (ushort)(seconds % 60);
            return hrs.ToString() + ":" + mns.ToString("D2") + ":" + scs.ToString("D2");
        }

        /// <summary>
        /// Takes the current water, weight and nominal weight as the new zero points and saves
        /// them, so usage starts again from 0.
        /// </summary>
        public static void ResetWaterUsage()     // reset water usage since remounting
        {
            WaterZero = GetWaterAmount();
            WeightZero = TotalWeight;
            NominalWeightZero = TotalNominalWeight;
            WaterUsage = 0;
            NominalWaterUsage = 0;
            // Save water usage to file;
            SaveZeroedWaterAndWeight();
        }

        /// <summary>
        /// Clears the run counters but not the cumulative ones, then resets the water zero points;
        /// ResetWaterUsage saves those to the configuration file, and Save writes the cleared
        /// counters.
        /// </summary>
        public static void Reset()
        {
            FillFlushCounts = 0;
            FillFlushTime = 0;
            HoldTime = 0;
            LastTbt = 0;
            RunTbt = 0;
            RunTime = 0;
            SteamTime = 0;
            TotalWeight = 0;
            TotalNominalWeight = 0;
            Transfers = 0;
            PFTankDrainCounts = 0;
            PressTankDivertCounts = 0;
            PressTankDivertTime = 0;
            ProcComm.ClearProdData();
            ResetWaterUsage();
            Save();
        }

        /// <summary>
        /// Clears only the three cumulative totals and saves; the run counters are untouched.
        /// </summary>
        public static void ResetLifetimeData()
        {
            CumulativeHoldTime = 0;
            CumulativeRunTime = 0;
            CumulativeTransfers = 0;
            Save();
        }

        /// <summary>
        /// Clears the flow accumulation through ProcComm and sets the water zero point to 0,
        /// leaving both weight zero points as they are.
        /// </summary>
        public static void ResetUtilityUsage()
        {
            ProcComm.ClearFlowAccum();
            WaterZero = 0;
            SaveZeroedWaterAndWeight();
        }

        /// <summary>
        /// Includes the controller's current timers, which Update has not yet added. With 1000 run
        /// and 100 hold this gives 100 * (1000 - 100 - 1) / 1000 = 89.9; with no run time it gives
        /// 100.
        /// </summary>
        public static double Efficiency()
        {
            uint TotalRun = CBWData.data.RunTimer + RunTime;
            uint TotalHold = CBWData.data.HoldTimer + HoldTime;
            double Eff;

            if (TotalRun == 0)
                Eff = 100;
            else
                Eff = 100 * ((TotalRun - TotalHold - 1.0) / TotalRun);
            return Eff;
        }
    }
}

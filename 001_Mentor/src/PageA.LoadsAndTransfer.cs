/*
 * Keeps the main page's bag display current and does the work of a load transfer into the tunnel.
 * FillInCakeData runs on a timer, copies the formula, customer and weight held for each position
 * in CakeData onto the storage, module and post-wash controls, and colors each one by whether it
 * is empty or tracked. CheckAutoPurgeAndEmpty compares the compatibility grades of the last
 * storage bag and the next bag to set the shared purge and empty flags. Transfer reads those flags
 * to either shift a real load in or place a purge or empty entry, then records batch, accounting,
 * chemical timer and productivity data and sends and saves the cake data. The remaining handlers
 * keep position 0 in step with the entry boxes, add and delete storage bags around
 * Config.LastBagPosition, and log a user off.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Media;
using System.Data.OleDb;
using System.Drawing.Printing;
using Microsoft.Win32;
using Ionic.Zip;
using System.Data.Odbc;

namespace Mentor
{
    public partial class PageA : System.Windows.Forms.Form
    {
        #region FillInCakeData
        //Called every second, this proc updates the CBW weight and all the bags on the screen
        private void FillInCakeData()
        {
            // n is reused as the formula, customer, weight and loop counter below, so each block
            // sets it before reading it.
            int i,n=0,mod, formulaIn;

            //Update the Names of the hoppers in from the names list
            Int32.TryParse(txtFormulaIn.Text, out formulaIn);
            // With rotation 6 the hopper data refreshes on every tick, while with rotation 12 it
            // refreshes only once, because GotIt latches true.
            if (CBWData.data.Rotation == 6 || (CBWData.data.Rotation == 12 && !DataEntry.GotIt))
            {
                if (CBWData.data.Rotation == 12)
                    DataEntry.GotIt = true;

                DataEntry.Update();
            }
            else if (Config.IntermediateBelt != 0)
            {
                // With an intermediate belt, load systems 2 and 3 also refresh the hopper data
                // while the CBW is getting ready to load.
                if ((Config.hconfig.LoadSys == 2 || Config.hconfig.LoadSys == 3) && CBWData.GettingReadyToLoad()) DataEntry.Update();
            }
            // A disabled box means the operator is not typing the formula, so the value shown
            // follows the bag at position 0 instead.
            if (!txtFormulaIn.Enabled)
            {
                if (Config.EnableGoods != 0)
                    n = CakeData.GetGoods(0);
                else
                    n = CakeData.GetFormula(0);

                Int32.TryParse(txtFormulaIn.Text, out i);

                // Only a change rewrites the box, the name label and the formula data sent out, so
                // the unchanged case does no work each second.
                if (n != formulaIn)
                {
                    txtFormulaIn.Text = n.ToString();
                    if (Config.EnableGoods != 0)
                        lblFormulaInName.Text = CakeData.GetGoodsName((UInt16)n);
                    else
                        lblFormulaInName.Text = CakeData.GetFormulaName((UInt16)n);
                    Cbits.SendFormulaData();
                }

            }
            // The customer box follows position 0 in the same way, but only when it is disabled.
            if (!txtCustomerIn.Enabled)
            {
                n = CakeData.GetCustomer(0);
                // Unlike the formula box above, this uses Int32.Parse, so the box text must hold a
                // whole number.
                i = Int32.Parse(txtCustomerIn.Text);
                if (n != i)
                {
                    txtCustomerIn.Text = n.ToString();
                    lblCustomerInName.Text = CakeData.GetCustomerName((UInt16)n);
                }
            }
            // With automatic weighing the weight box is filled by the code, and the source depends
            // on the Miltrac setting.
            if (Config.hconfig.ManualWeight == 0)
            {
                if (Config.hconfig.Miltrac == 2)
                {
                    n = CakeData.GetWeight(0);
                    // Weights are held as ten times the shown value, and integer division drops
                    // the last digit, e.g. 1237 shows as 123.
                    txtActualWeight.Text = (n / 10).ToString();
                }
                else
                {
                    // The CBW weight is shown with one decimal, e.g. 1237 shows as 123.7, and is
                    // also written back into position 0 so the bag carries it.
                    txtActualWeight.Text = ((double)CBWData.data.ActualWeight / 10).ToString("F1");
                    CakeData.SetWeight(0, CBWData.data.ActualWeight);
                }
            }
            lblConwaWt.Text = ((double)CBWData.data.ActualWeight / 10).ToString("F1");
            // The desired weight is divided as an integer, so 1239 shows as 123 with no decimal,
            // unlike the actual weight above.
            txtDesiredWeight.Text = (CBWData.data.DesiredWeight / 10).ToString();

            //use storage
            if (Config.hconfig.NumOfStorage > 0)
            {
                // Storage slots run from index 0 up to NumOfStorage plus IntermediateBelt minus 1,
                // so the belt position is drawn as one more storage slot.
                for (n = 0; n < Config.hconfig.NumOfStorage+Config.IntermediateBelt; n++)
                {
                    i = CakeData.GetFormula(n);
                    // Formula 1000 is the value that the inventory-down clear and the delete-bag
                    // button write, and it leaves the slot blank on screen.
                    if (i == 1000)
                    {
                        // Controls[1] to Controls[3] of each storage panel show formula or goods,
                        // customer and weight, in that order.
                        Storage[n].Controls[1].Text = "";
                        Storage[n].Controls[2].Text = "";
                        Storage[n].Controls[3].Text = "";
                    }
                    else
                    {
                        if (Config.EnableGoods == 0)
                            Storage[n].Controls[1].Text = CakeData.GetFormula(n).ToString();
                        else
                            Storage[n].Controls[1].Text = CakeData.GetGoods(n).ToString();
                        Storage[n].Controls[2].Text = CakeData.GetCustomer(n).ToString();
                        Storage[n].Controls[3].Text = (CakeData.GetWeight(n) / 10).ToString();
                        // A slot that CakeData marks as empty still shows its numbers, but in
                        // gray, while a normal bag is drawn in white.
                        if (CakeData.IsEmpty(n))   //gray it out if we're showing an empty
                        {
                            Storage[n].Controls[1].ForeColor = Color.Gray;
                            Storage[n].Controls[2].ForeColor = Color.Gray;
                            Storage[n].Controls[3].ForeColor = Color.Gray;
                        }
                        else
                        {
                            Storage[n].Controls[1].ForeColor = Color.White;
                            Storage[n].Controls[2].ForeColor = Color.White;
                            Storage[n].Controls[3].ForeColor = Color.White;
                        }
                    }
                }
            }

            //use modules
            if (Config.hconfig.NumOfModules > 0)
            {
                // Module panel n shows CakeData position n plus FirstModule, and its labels sit
                // one level deeper, in Controls[0].
                for (n = 0; n < Config.hconfig.NumOfModules; n++)
                {
                    mod = n + Config.FirstModule;
                    if (Config.EnableGoods == 0)
                        Module[n].Controls[0].Controls[1].Text = CakeData.GetFormula(mod).ToString();
                    else
                        Module[n].Controls[0].Controls[1].Text = CakeData.GetGoods(mod).ToString();
                    Module[n].Controls[0].Controls[2].Text = CakeData.GetCustomer(mod).ToString();
                    Module[n].Controls[0].Controls[3].Text = (CakeData.GetWeight(mod) / 10).ToString();
                    // ModuleToTrack is compared with the screen index n, not with the CakeData
                    // position mod, and red overrides the empty gray.
                    if (n == CakeData.ModuleToTrack)  //red if we are showing the module we are actually sending data to
                    {
                        Module[n].Controls[0].Controls[1].ForeColor = Color.Red;
                        Module[n].Controls[0].Controls[2].ForeColor = Color.Red;
                        Module[n].Controls[0].Controls[3].ForeColor = Color.Red;
                    }
                    else     //gray if we have an empty
                    {
                        if (CakeData.IsEmpty(mod))
                        {
                            Module[n].Controls[0].Controls[1].ForeColor = Color.Gray;
                            Module[n].Controls[0].Controls[2].ForeColor = Color.Gray;
                            Module[n].Controls[0].Controls[3].ForeColor = Color.Gray;
                        }
                        else
                        {
                            Module[n].Controls[0].Controls[1].ForeColor = Color.Black;
                            Module[n].Controls[0].Controls[2].ForeColor = Color.Black;
                            Module[n].Controls[0].Controls[3].ForeColor = Color.Black;
                        }
                    }
                }
            }

            //Update the Post Wash values
            if (Config.EnableGoods == 0)
                this.lblPostWashFormula.Text = CakeData.GetFormula(Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt).ToString();
            else
                this.lblPostWashFormula.Text = CakeData.GetGoods(Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt).ToString();
            this.lblPostWashCustomer.Text = CakeData.GetCustomer(Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt).ToString();
            this.lblPostWashWeight.Text = (CakeData.GetWeight(Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt) / 10).ToString();
            // ModuleToTrack equal to NumOfModules means the tracked position is the one past the
            // last module, which is post wash.
            if (CakeData.ModuleToTrack == Config.hconfig.NumOfModules)      //red if we are showing the module we are actually sending data to
            {
                lblPostWashFormula.ForeColor = Color.Red;
                lblPostWashCustomer.ForeColor = Color.Red;
                lblPostWashWeight.ForeColor = Color.Red;
            }
            else     //gray if we have an empty
            {
                if (CakeData.IsEmpty(Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt))
                {
                    lblPostWashFormula.ForeColor = Color.Gray;
                    lblPostWashCustomer.ForeColor = Color.Gray;
                    lblPostWashWeight.ForeColor = Color.Gray;
                }
                else
                {
                    lblPostWashFormula.ForeColor = Color.Black;
                    lblPostWashCustomer.ForeColor = Color.Black;
                    lblPostWashWeight.ForeColor = Color.Black;
                }
            }

            //Display the name lists of Formulas and Customers on PageA if it's currently not updating them
            if (!UpdatingNames)
            {
                //Display the formula names from the list of names
                try
                {
                    // If a list holds more entries than FNames has labels, the exception is
                    // swallowed and the labels keep whatever was already written.
                    for (i = 0; i < FormulaNames.Count; i++)
                        this.FNames[i].Text = FormulaNames[i];
                    // Labels past the end of a short list are blanked up to six, so names from a
                    // longer earlier list do not linger.
                    if (FormulaNames.Count < 6)
                        for (i = FormulaNames.Count; i < 6; i++)
                            FNames[i].Text = "";
                }
                catch
                {
                }

                //Display the customer names from the list of names
                try
                {
                    // The customer names follow the same rules as the formula names above, with up
                    // to six labels blanked.
                    for (i = 0; i < CustomerNames.Count; i++)
                        this.CNames[i].Text = CustomerNames[i];
                    if (CustomerNames.Count < 6)
                        for (i = CustomerNames.Count; i < 6; i++)
                            CNames[i].Text = "";
                }
                catch
                {
                }
            }
        }
#endregion

#region Transfer routines
        //Clears all pending purge and empty requests
        private void ClearAutoPurgeAndEmpty()
        {
            // Clearing every flag first lets CheckAutoPurgeAndEmpty raise just the one it picks,
            // since Transfer checks them in a fixed order.
            PurgeCommanded = false;
            EmptyCommanded = false; 
            AltPFPurgeCommanded = false;
            UserEmptyCommanded[0] = false;
            UserEmptyCommanded[1] = false;
            UserEmptyCommanded[2] = false;
        }

        //Called upon transfer into Mentor, updates any AutoPurge/AutoEmpty that might be necessary
        private void CheckAutoPurgeAndEmpty()
        {
            // oldFormula and newFormula hold compatibility grades rather than formula numbers; -1
            // marks a formula with no row in the table.
            int oldFormula,newFormula, evalType, modNum;
            OleDbDataReader reader;
            OleDbCommand Command = new OleDbCommand();

            //if the last empty got eaten (i.e. we're not on an empty now) Clear Empty and purge request so we can make the call again
            if (CBWData.data.EmptyCounts > 0 && CBWData.data.TotalHoles > 0 && CBWData.data.EmptyCounts != CBWData.data.TotalHoles)
                ProcComm.SendEmpty(0, 0);
            else  //if no empties in, start the empty check over again
            {
                //open the database
                clsMilanexDB DB = new clsMilanexDB();
                DB.OpenDB();

                oldFormula = -1;
                newFormula = -1;
                //The new bag might not necessarily be different even though it has different formula and customer (in case they run the same formula/customer twice in a row)
                reader = DB.OpenQuery(Command, "SELECT [compatibility grade] FROM formulas WHERE ([formula number]=" + CakeData.GetFormula(Config.hconfig.NumOfStorage + Config.IntermediateBelt - 1).ToString() + ");");
                if (reader.Read())
                    oldFormula = DB.GetInt(reader, 0);
                reader.Close();
                //The new bag might not necessarily be different even though it has different formula and customer (in case they run the same formula/customer twice in a row)
                reader = DB.OpenQuery(Command, "SELECT [compatibility grade] FROM formulas WHERE ([formula number]=" + CakeData.GetFormula(Config.hconfig.NumOfStorage + Config.IntermediateBelt).ToString() + ");");
                if (reader.Read())
                    newFormula = DB.GetInt(reader, 0);
                reader.Close();

                //go get our list of purgeempytype and module number to see if an empty is warranted
                if (newFormula != -1 && oldFormula != -1)
                {
                    // AutoTable gives, for a pair of grades, which action to take in PurgeEmpty
                    // and how many pockets in Pockets; a missing row acts as 0 pockets.
                    reader = DB.OpenQuery(Command, "SELECT [PurgeEmpty], [Pockets] FROM AutoTable WHERE (([Last Storage]=" + oldFormula.ToString() + ") AND ([Module 1]=" + newFormula.ToString() + "));");
                    if (reader.Read())
                    {
                        evalType = DB.GetInt(reader, 0);
                        modNum = DB.GetInt(reader,1);
                    }
                    else
                    {
                        evalType = 0; //no data found clear out empties 
                        modNum = 0;
                    }
                    // A pocket count of 0 means no action, so the request is cancelled and every
                    // flag is cleared.
                    if (modNum > 0)
                    {
                        // PurgeEmpty 1 and values of 3 or more request empty pockets through the
                        // first SendEmpty argument, and every other value requests a purge through
                        // the second.
                        if ((evalType == 1 || evalType > 2) )
                        {
                            ProcComm.SendEmpty((byte)modNum, 0);
                            // 1 sets the auto-empty flag and 3 to 5 set user empty 0 to 2, e.g. 4
                            // sets UserEmptyCommanded[1]; for 6 and up the empty is sent but no
                            // flag is changed.
                            if (evalType == 1)
                            {
                                ClearAutoPurgeAndEmpty();
                                EmptyCommanded = true;
                            }
                            else if (evalType > 2 && evalType < 6)
                            {
                                ClearAutoPurgeAndEmpty();
                                UserEmptyCommanded[evalType - 3] = true;
                            }
                        }
                        else
                        {
                            // PurgeEmpty 2 sets the alternate purge flag, and any other value in
                            // this branch, 0 included, sets the normal purge flag.
                            ProcComm.SendEmpty(0, (byte)modNum);
                            if (evalType == 2)
                            {
                                ClearAutoPurgeAndEmpty();
                                AltPFPurgeCommanded = true;
                            }
                            else
                            {
                                ClearAutoPurgeAndEmpty();
                                PurgeCommanded = true;
                            }
                        }
                    }
                    else
                    {
                        ProcComm.SendEmpty(0, 0);
                        ClearAutoPurgeAndEmpty();
                    }
                }
                else
                {
                    ProcComm.SendEmpty(0, 0);
                    ClearAutoPurgeAndEmpty();
                }

                // A nonzero MaxPurges forces a purge once the purge count reaches it, on top of
                // any flag set from the table; in Transfer an auto-empty still takes priority.
                if (Config.Constants[(int)ProcComm.ConstantVars.MaxPurges] != 0)     //all new formulas after a series of purges
                {
                    if (CBWData.data.PurgeCount == Config.Constants[(int)ProcComm.ConstantVars.MaxPurges])
                        PurgeCommanded = true;
                }

                // The conditional purge flag is reset on every check, so it only lasts until the
                // next transfer.
                CondPurgeCommanded = false;
                if (CBWData.data.Warning == 38)                                     //a purge has been called for due to a condition
                {
                    // A conditional purge is asked for only when no purge is already in the
                    // machine, and it always requests one pocket.
                    if (!CakeData.PurgeInMachine())
                    {
                        ProcComm.SendEmpty(0, 1);
                        CondPurgeCommanded = true;
                    }
                }
                DB.CloseDB();
            }
        }

        //Counts the transfer of the bag leaving the tunnel in the accounting table
        private void UpdateAccountingData()
        {
            OleDbDataReader reader;
            OleDbCommand command = new OleDbCommand();
            UInt16 formula, customer;
            string formulaName, customerName;
            string[] paramNames;
            object[] paramValues;

            clsMilanexDB DB = new clsMilanexDB();
            DB.OpenDB();
            paramNames = new string[4];
            paramValues = new object[4];

            // The bag counted is the one at the post-wash position, the first index past storage,
            // belt and modules.
            formula = CakeData.GetFormula(Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt);
            customer = CakeData.GetCustomer(Config.hconfig.NumOfStorage + Config.hconfig.NumOfModules + Config.IntermediateBelt);
            reader = DB.OpenQuery(command, "SELECT [Number of Transfers] FROM accounting WHERE ([Formula Number]=" + formula.ToString() + " AND [Customer Number]=" + customer.ToString() + ");");
            // An existing row for this formula and customer gets its transfer count read and
            // raised by one, e.g. 41 becomes 42.
            if (reader.Read())
            {
                DB.ExecuteQuery("UPDATE accounting SET [Number of Transfers]=" + (DB.GetInt(reader, 0) + 1).ToString() + " WHERE ([Formula Number]=" + formula.ToString() + " AND [Customer Number]=" + customer.ToString() + ");");
            }
            else
            {
                //first transfer for this formula and customer, add a new row
                formulaName = CakeData.GetFormulaName(formula);
                customerName = CakeData.GetCustomerName(customer);
                // Blank names are stored as "No Name", so the name columns of a new row are never
                // empty strings.
                if (formulaName == "") formulaName = "No Name";
                if (customerName == "") customerName = "No Name";
                paramNames[0] = "@fnum";
                paramNames[1] = "@cnum";
                paramNames[2] = "@fname";
                paramNames[3] = "@cname";
                paramValues[0] = formula;
                paramValues[1] = customer;
                paramValues[2] = formulaName;
                paramValues[3] = customerName;
                try
                {
                    // A new row starts its count at 1, and a failed insert is ignored, so that
                    // transfer is not counted.
                    DB.ExecuteQuery("INSERT INTO accounting VALUES (@fnum, @cnum, @fname, @cname, 1);", paramNames, paramValues);
                }
                catch
                {
                }
            }
            reader.Close();
            DB.CloseDB();
        }

        //Adds the chemical cbit times of the last load to the chemical timer totals
        private void UpdateChemicalTimers()
        {
            // totalTime holds the cbit time of the last load added to any stored total, taken from
            // Cbits.SaveCbitTimers.
            int totalTime, moduleNum, bitNum;
            string cbitName;
            double multiplier;
            OleDbDataReader cbitReader, multReader, timerReader;
            // Separate command objects let the timer and multiplier queries run while the cbit
            // reader is still open.
            OleDbCommand cbitCommand = new OleDbCommand();
            OleDbCommand multCommand = new OleDbCommand();
            OleDbCommand timerCommand = new OleDbCommand();

            clsMilanexDB DB = new clsMilanexDB();
            DB.OpenDB();
            // Only cbits with Op Code 6 are totalled; each row gives its module, bit and name.
            cbitReader = DB.OpenQuery(cbitCommand, "SELECT [Module Number], [Cbit Number], [Cbit Name] FROM cbittable WHERE ([Op Code]=6);");
            while (cbitReader.Read())
            {
                moduleNum = DB.GetInt(cbitReader, 0);
                bitNum = DB.GetInt(cbitReader, 1);
                try
                {
                    // A name that cannot be read as a string, such as a null field, is stored as
                    // an empty string.
                    cbitName = cbitReader.GetString(2);
                }
                catch
                {
                    cbitName = "";
                }

                timerReader = DB.OpenQuery(timerCommand, "SELECT [Total Time], [Multiplier] FROM ChemicalTimers WHERE ([Module Number]=" + moduleNum.ToString() + " AND [Bit Number]=" + bitNum.ToString() + ");");
                if (timerReader.Read())
                {
                    //add to the existing totals
                    totalTime = DB.GetInt(timerReader, 0);
                    // G1CBW timers are laid out 16 per module, e.g. module 2 bit 3 is index
                    // (2-1)*16+(3-1)=18; otherwise the module is ignored and bit 3 is index 2.
                    if (Config.G1CBW)
                        totalTime += Cbits.SaveCbitTimers[(moduleNum - 1) * 16 + (bitNum - 1)];
                    else
                        totalTime += Cbits.SaveCbitTimers[bitNum - 1];
                    try
                    {
                        // Here the multiplier comes from the timer row itself, not from the
                        // Multiplier table, and falls back to 1 if it cannot be read as a double.
                        multiplier = timerReader.GetDouble(1);
                    }
                    catch
                    {
                        multiplier = 1;
                    }
                    // Total Units is rebuilt from the new total each time, e.g. 120 with a
                    // multiplier of 0.5 gives 60.
                    DB.ExecuteQuery("UPDATE ChemicalTimers SET [Total Time]=" + totalTime.ToString() + ", [Total Units]=" + (totalTime * multiplier).ToString() + " WHERE ([Module Number]=" + moduleNum.ToString() + " AND [Bit Number]=" + bitNum.ToString() + ");");
                }
                else
                {
                    //no totals yet, look up the multiplier and add a new row
                    if (Config.G1CBW)
                        totalTime = Cbits.SaveCbitTimers[(moduleNum - 1) * 16 + (bitNum - 1)];
                    else
                        totalTime = Cbits.SaveCbitTimers[bitNum - 1];
                    // A first row takes its multiplier from the Multiplier table, falling back to
                    // 1 when there is no row or the value cannot be read.
                    multReader = DB.OpenQuery(multCommand, "SELECT [Multiplier] FROM Multiplier WHERE ([Module Number]=" + moduleNum.ToString() + " AND [Cbit Number]=" + bitNum.ToString() + ");");
                    if (multReader.Read())
                    {
                        try
                        {
                            multiplier = multReader.GetDouble(0);
                        }
                        catch
                        {
                            multiplier = 1;
                        }
                    }
                    else
                        multiplier = 1;
                    multReader.Close();

                    string[] paramNames = new string[] { "@mnum", "@bnum", "@cname", "@mult", "@time", "@units" };
                    object[] paramValues = new object[] { moduleNum, bitNum, cbitName, multiplier, totalTime, totalTime * multiplier };
                    // The new row stores the multiplier it used, so the update branch reads it
                    // from ChemicalTimers afterwards.
                    DB.ExecuteQuery("INSERT INTO ChemicalTimers VALUES (@mnum, @bnum, @cname, @mult, @time, @units);", paramNames, paramValues);
                }
                timerReader.Close();
            }
            cbitReader.Close();
            DB.CloseDB();
        }

        //This procedure performs all the tasks involved in the transfer of bags back into the tunnel
        private void Transfer()
        {
            int i;
            LogFile Log = new LogFile();
            // TransferingTheData stays true only while the bag data is being shifted and
            // rewritten, and is cleared before the slower database and network work.
            TransferingTheData = true;
            // PutAHole records whether the CBW input asks for an empty, and it counts as one more
            // reason to insert an empty below.
            PutAHole = CBWData.InsertEmptyInput();

            // The normal path runs only when no purge, empty or hole is pending and every counted
            // empty has been taken, so the next real load moves in.
            if (!(PurgeCommanded || EmptyCommanded || PutAHole || CondPurgeCommanded || AltPFPurgeCommanded || UserEmptyCommanded[0] || UserEmptyCommanded[1] || UserEmptyCommanded[2])
                && CBWData.data.EmptyCounts == CBWData.data.TotalHoles)//User forced in a hole
            {
                //Mixer systems go through this if statement because NumOfStorage > 0
                if (Config.LastBagPosition < Config.hconfig.NumOfStorage - 1)         //if we're not pushing the last bag off
                {                                                           //the system, shift the Config.hconfig.NumOfStorage over one bag
                    // The position is saved right away so it holds after a restart, and a failed
                    // save is only logged.
                    Config.LastBagPosition++;
                    try
                    {
                        Config.SaveLastBagPosition();
                    }
                    catch
                    {
                        Log.Write("SaveLastBagPosition failed");
                    }
                }
                // The hoppers are refreshed before the shift so the new load carries the latest
                // entered data.
                DataEntry.Update();     //update the latest stuff on the hoppers here
                //Move all the bag data over one
                if (Config.IntermediateBelt == 0)
                    CakeData.TransferTheData(0);
                else
                    CakeData.TransferTheData(Config.hconfig.NumOfStorage);

                // Inventory-down load systems 4 and 5 clear the formula and customer of positions
                // 1 up to LastBagPosition with 1000, which FillInCakeData shows as blank.
                if (Config.hconfig.LoadSys == 4 || Config.hconfig.LoadSys == 5)     //inventory down
                {
                    for (i = 1; i <= Config.LastBagPosition; i++)                //clear all the hoppers
                    {
                        CakeData.SetFormula(i, 1000);
                        CakeData.SetCustomer(i, 1000);
                    }
                }
                // Manual entry system 6 loads the numbers typed in the top boxes into position 0
                // for the next load; in goods mode the formula is looked up from the goods number.
                if (Config.hconfig.LoadSys == 6)                                    //manual formula entry
                {
                    //Input the Formula and Customer Numbers on the On Deck Screen from the inputs on top
                    if (Config.EnableGoods != 0)
                    {
                        CakeData.SetGoods(0, (ushort)txtFormulaIn.NumericValue);
                        CakeData.SetFormula(0, CakeData.GetFormulaFromGoods(CakeData.GetGoods(0)));
                    }
                    else
                        CakeData.SetFormula(0, (UInt16)txtFormulaIn.NumericValue);
                    CakeData.SetCustomer(0, (UInt16)txtCustomerIn.NumericValue);
                }
                InsertEmptyText = "";
            }
            else
            {
                // A hole asked for by the input is treated like an auto-empty, so it takes the
                // vacuum-change formula below.
                if (PutAHole) EmptyCommanded = true;

                // Shifting from the first position past storage and belt leaves the storage bags
                // where they are and opens that position for the special entry.
                CakeData.TransferTheData(Config.hconfig.NumOfStorage + Config.IntermediateBelt);

                //if we're not putting a real formula through, clear out the data ok
                //Zero out the weight each time
                CakeData.SetWeight(Config.hconfig.NumOfStorage + Config.IntermediateBelt, 0);
                // Only the first set flag picks the formula, in the order empty, purge,
                // conditional purge, alternate purge, then user empties 0 to 2; with no flag set,
                // the entry keeps whatever the shift left in it.
                if (EmptyCommanded)
                {
                    CakeData.SetFormula(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.VacuumChangeFormula]);
                    CakeData.SetCustomer(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.VacuumChangeCustomer]);
                    CakeData.SetWeight(Config.hconfig.NumOfStorage + Config.IntermediateBelt, 0);
                }
                else if (PurgeCommanded)
                {
                    CakeData.SetFormula(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.PurgeFormula]);
                    CakeData.SetCustomer(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.PurgeCustomer]);
                    CakeData.SetWeight(Config.hconfig.NumOfStorage + Config.IntermediateBelt, 0);
                }
                else if (CondPurgeCommanded)
                {
                    CakeData.SetFormula(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.CondPurgeFormula]);
                    CakeData.SetCustomer(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.PurgeCustomer]);
                    CakeData.SetWeight(Config.hconfig.NumOfStorage + Config.IntermediateBelt, 0);
                }
                else if (AltPFPurgeCommanded)
                {
                    CakeData.SetFormula(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.AltPFPurgeFormula]);
                    CakeData.SetCustomer(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.PurgeCustomer]);
                    CakeData.SetWeight(Config.hconfig.NumOfStorage + Config.IntermediateBelt, 0);
                }
                else if (UserEmptyCommanded[0])
                {
                    CakeData.SetFormula(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.AutoEmp1Formula]);
                    CakeData.SetCustomer(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.VacuumChangeCustomer]);
                    CakeData.SetWeight(Config.hconfig.NumOfStorage + Config.IntermediateBelt, 0);
                }
                else if (UserEmptyCommanded[1])
                {
                    CakeData.SetFormula(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.AutoEmp2Formula]);
                    CakeData.SetCustomer(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.VacuumChangeCustomer]);
                    CakeData.SetWeight(Config.hconfig.NumOfStorage + Config.IntermediateBelt, 0);
                }
                else if (UserEmptyCommanded[2])
                {
                    CakeData.SetFormula(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.AutoEmp3Formula]);
                    CakeData.SetCustomer(Config.hconfig.NumOfStorage + Config.IntermediateBelt, (UInt16)Config.Constants[(int)ProcComm.ConstantVars.VacuumChangeCustomer]);
                    CakeData.SetWeight(Config.hconfig.NumOfStorage + Config.IntermediateBelt, 0);
                }
                // Goods are set equal to the formula and the batch number to 0, so the entry is
                // not taken for a real batch.
                CakeData.SetGoods(Config.hconfig.NumOfStorage + Config.IntermediateBelt, CakeData.GetFormula(Config.hconfig.NumOfStorage + Config.IntermediateBelt));
                CakeData.SetBatchNum(Config.hconfig.NumOfStorage + Config.IntermediateBelt, 0);

                // The message order differs from the formula order above: an input hole is named
                // first, and user empties share the auto-empty message.
                if (PutAHole) InsertEmptyText = Language.InsertEmptyMessages[(int)Language.InsertEmptyCauses.EmptyInput];
                else if (EmptyCommanded || UserEmptyCommanded[0] || UserEmptyCommanded[1] || UserEmptyCommanded[2]) InsertEmptyText = Language.InsertEmptyMessages[(int)Language.InsertEmptyCauses.AutoEmpty];
                else if (PurgeCommanded) InsertEmptyText = Language.InsertEmptyMessages[(int)Language.InsertEmptyCauses.AutoPurge];
                else if (CondPurgeCommanded) InsertEmptyText = Language.InsertEmptyMessages[(int)Language.InsertEmptyCauses.ConductivityPurge];
                else if (AltPFPurgeCommanded) InsertEmptyText = Language.InsertEmptyMessages[(int)Language.InsertEmptyCauses.AltPFPurge];
                else InsertEmptyText = "";
            }

            // Transferred is set before the batch, accounting and timer updates, so their failures
            // do not change it.
            Transferred = true;

            //Update the batch data here:
            if (Config.BatchDataEnabled)
            {
                try
                {
                    BatchDatabase batchDB = new BatchDatabase();
                    batchDB.Open();
                    // The batch at FirstModule is added as entering now, and the batch at the
                    // position NumOfModules further on is stamped as leaving now.
                    i = Config.FirstModule;
                    batchDB.AddNewBatch(CakeData.GetBatchNum(i), DateTime.Now, CakeData.GetFormula(i), CakeData.GetCustomer(i), CakeData.GetWeight(i));
                    batchDB.UpdateDateOut(CakeData.GetBatchNum(i + Config.hconfig.NumOfModules), DateTime.Now);
                    batchDB.Close();
                }
                catch
                {
                    Log.Write("Batch Data update failed");
                }
            }

            TransferingTheData = false;

            // Each of these steps is in its own try block, so one failure is logged and the rest
            // of the transfer still runs.
            try
            {
                EChemical.SendEChemData();
            }
            catch
            {
                Log.Write("SendEChemData failed");
            }

            try
            {
                UpdateAccountingData();
            }
            catch
            {
                Log.Write("UpdateAccountingData failed");
            }

            try
            {
                UpdateChemicalTimers();
            }
            catch
            {
                Log.Write("UpdateChemicalTimers failed");
            }

            // Sending and saving the cake data are not guarded, so an exception here skips the
            // productivity updates that follow.
            CakeData.SendCakeData();
            Cbits.SendDynamicCbitData();
            Cbits.SendFormulaData();
            CakeData.SaveCakeData();

            //Update productivity data
            ProdData.Transfers++;
            ProdData.CumulativeTransfers++;

            try
            {
                ProdData.Update();
            }
            catch
            {
                Log.Write("Productivity Data Update failed");
            }

            try
            {
                ProdData.Save();
            }
            catch
            {
                Log.Write("Productivity Data Save failed");
            }
        }

#endregion

#region KeyboardInput
        /// <summary>
        /// Keys.D and Keys.K only act with Control held, so plain typing on the page does not start
        /// or stop the CBW.
        /// </summary>
        private void PageA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //CTL-D to Run CBW, CTL-K to Stop CBW
            if (e.KeyCode == Keys.D && e.Control)
                RunCBW.Start();

            if (e.KeyCode == Keys.K && e.Control)
                RunCBW.Stop();
        }
#endregion

 #region Temporary Messages
        //This routine allows us to surface a small temporary message window with a number of seconds
        private void ShowTemporaryMessage(string message)
        {
            // The value 3000 is passed to frmMessage, and Show does not block, so the caller
            // carries on while the message is open.
            frmMessage tempMessage = new frmMessage(message, 3000);
            tempMessage.Show();
        }
    #endregion

#region Forms
        /// <summary>
        /// The start and stop pictures only show a hint, because the CBW is started and stopped
        /// from the keyboard.
        /// </summary>
        private void picStart_Click(object sender, System.EventArgs e)
        {
            ShowTemporaryMessage("Press Ctrl-D to Start CBW");
        }
        private void picStop_Click(object sender, System.EventArgs e)
        {
            ShowTemporaryMessage("Press Ctrl-K to Stop CBW");
        }
        /// <summary>
        /// This handler opens calibration with no rights check, unlike picCalibrate_Click_1 below.
        /// </summary>
        private void picCalibrate_Click(object sender, System.EventArgs e)
        {
            frmCalibrate cal = new frmCalibrate();
            cal.Show();
        }

        /// <summary>
        /// The Enabled check keeps FillInCakeData, which fills this box while it is disabled, from
        /// writing the shown value back into position 0.
        /// </summary>
        private void txtFormulaIn_TextChanged(object sender, EventArgs e)
        {
            if (txtFormulaIn.Enabled)
            {
                // Without goods the same number is stored as formula and goods; with goods the
                // formula is looked up from the goods number.
                if (Config.EnableGoods == 0)
                {
                    CakeData.SetFormula(0, (UInt16)txtFormulaIn.NumericValue);
                    CakeData.SetGoods(0, (UInt16)txtFormulaIn.NumericValue);
                }
                else
                {
                    CakeData.SetGoods(0, (UInt16)txtFormulaIn.NumericValue);
                    CakeData.SetFormula(0, CakeData.GetFormulaFromGoods(CakeData.GetGoods(0)));
                }
            }
        }

        private void txtFormulaIn_LostFocus(object sender, EventArgs e)
        {
            // The ShuttingDown check stops a focus change during close from sending formula data.
            if (!ShuttingDown)
            {
                UInt16 formulaNum = (UInt16)txtFormulaIn.NumericValue;
                if (Config.EnableGoods != 0)
                    lblFormulaInName.Text = CakeData.GetGoodsName(formulaNum);
                else
                    lblFormulaInName.Text = CakeData.GetFormulaName(formulaNum);
                Cbits.SendFormulaData();
            }
        }

        private void txtFormulaIn_KeyDown(object sender, KeyEventArgs e)
        {
            // Return shows the name and moves focus from formula to customer to operator and back
            // to formula, skipping any box that is disabled.
            if (e.KeyCode == Keys.Return)
            {
                UInt16 formulaNum = (UInt16)txtFormulaIn.NumericValue;
                if (Config.EnableGoods != 0)
                    lblFormulaInName.Text = CakeData.GetGoodsName(formulaNum);
                else
                    lblFormulaInName.Text = CakeData.GetFormulaName(formulaNum);
                if (txtCustomerIn.Enabled)
                    txtCustomerIn.Focus();
            }
        }

        private void txtCustomerIn_LostFocus(object sender, EventArgs e)
        {
            lblCustomerInName.Text = CakeData.GetCustomerName((UInt16)(txtCustomerIn.NumericValue));
        }

        private void txtCustomerIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lblCustomerInName.Text = CakeData.GetCustomerName((UInt16)(txtCustomerIn.NumericValue));
                if (txtOperator.Enabled)
                    txtOperator.Focus();
                else if (txtFormulaIn.Enabled)
                    txtFormulaIn.Focus();
            }
        }

        private void txtCustomerIn_TextChanged(object sender, EventArgs e)
        {
            if (txtCustomerIn.Enabled)
                CakeData.SetCustomer(0, (UInt16)(txtCustomerIn.NumericValue));
        }

        private void txtOperator_LostFocus(object sender, EventArgs e)
        {
            lblOperatorName.Text = CakeData.GetEmployeeName((UInt16)txtOperator.NumericValue);
        }

        private void txtOperator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lblOperatorName.Text = CakeData.GetEmployeeName((UInt16)txtOperator.NumericValue);
                if (txtFormulaIn.Enabled)
                    txtFormulaIn.Focus();
            }
        }

        private void txtOperator_TextChanged(object sender, EventArgs e)
        {
            // This write has no Enabled check, unlike the formula and customer boxes, so any
            // change to the operator box updates position 0.
            CakeData.SetEmployee(0, (UInt16)txtOperator.NumericValue);
        }

        private void txtActualWeight_TextChanged(object sender, EventArgs e)
        {
            // Text that fails to parse counts as weight 0, and the value is multiplied by 10 to
            // match how weights are held.
            if (txtActualWeight.Enabled)
            {
                UInt16 w;
                try
                {
                    w = (UInt16)Int32.Parse(txtActualWeight.Text);
                }
                catch
                {
                    w = 0;
                }
                CakeData.SetWeight(0, (UInt16)(w * 10));
            }
        }

        private void picFormulaList_Click(object sender, EventArgs e)
        {
            frmDataList f;
            if (Config.EnableGoods == 0)
                f = new frmDataList(frmDataList.ListType.FormulaList, 1);
            else
                f = new frmDataList(frmDataList.ListType.GoodsList, 1);
            // ShowDialog blocks until the list closes; Selection is read from the dialog type
            // afterwards, and -1 means nothing was picked.
            f.ShowDialog();

            if (frmDataList.Selection != -1)
            {
                // Setting the text fires txtFormulaIn_TextChanged, which updates position 0 when
                // the box is enabled.
                txtFormulaIn.Text = frmDataList.Selection.ToString();
                if (Config.EnableGoods == 0)
                    lblFormulaInName.Text = CakeData.GetFormulaName((UInt16)frmDataList.Selection);
                else
                {
                    lblFormulaInName.Text = CakeData.GetGoodsName((UInt16)frmDataList.Selection);
                }
                Cbits.SendFormulaData();
            }
        }

        private void picCustomerList_Click(object sender, EventArgs e)
        {
            frmDataList f = new frmDataList(frmDataList.ListType.CustomerList, 1);
            f.ShowDialog();

            if (frmDataList.Selection != -1)
            {
                txtCustomerIn.Text = frmDataList.Selection.ToString();
                lblCustomerInName.Text = CakeData.GetCustomerName((UInt16)frmDataList.Selection);
            }
        }

        private void picEmployeeList_Click(object sender, EventArgs e)
        {
                        // The operator pick fills the box, whose TextChanged handler then stores
                        // the employee at position 0.
                        frmDataList f = new frmDataList(frmDataList.ListType.OperatorList, 1);
            f.ShowDialog();

            if (frmDataList.Selection != -1)
            {
                txtOperator.Text = frmDataList.Selection.ToString();
                lblOperatorName.Text = CakeData.GetEmployeeName((UInt16)frmDataList.Selection);
            }
        }
#endregion

#region Add and Delete to and from Storage
        /// <summary>
        /// Adds a bag to the slide empty position using the same
        /// algorith as StatControl except that c8 is 
        /// LAST_BAG_POSITION like in cake.c
        /// </summary>
        private void AddBag()
        {
            // The bag at position 0 is copied into the slot at LastBagPosition, with goods and
            // formula kept in step the same way as in txtFormulaIn_TextChanged.
            if (Config.EnableGoods == 0)
            {
                CakeData.SetFormula(Config.LastBagPosition, CakeData.GetFormula(0));
                CakeData.SetGoods(Config.LastBagPosition, CakeData.GetFormula(0));
            }
            else
            {
                CakeData.SetGoods(Config.LastBagPosition, CakeData.GetGoods(0));
                CakeData.SetFormula(Config.LastBagPosition, CakeData.GetFormulaFromGoods(CakeData.GetGoods(0)));
            }
            CakeData.SetCustomer(Config.LastBagPosition, CakeData.GetCustomer(0));
            CakeData.SetWeight(Config.LastBagPosition, CakeData.GetWeight(0));
            // LastBagPosition stops at 0, so adding at 0 rewrites that slot each time.
            if (Config.LastBagPosition > 0)
                Config.LastBagPosition--;
            // The new position is saved and the cake data sent right away; unlike Transfer, a
            // failed save is not caught here.
            Config.SaveLastBagPosition();
            CakeData.SendCakeData();
        }

        private void cmdAddBag_Click(object sender, EventArgs e)
        {
            AddBag();
        }

        private void cmdDeleteBag_Click(object sender, EventArgs e)
        {
            //If we're not clearing the last bag in the system, shift one over
            if (Config.LastBagPosition < Config.hconfig.NumOfStorage - 1)
            {
                CakeData.SetFormula(Config.LastBagPosition + 1, 1000);
                CakeData.SetCustomer(Config.LastBagPosition + 1, 1000);
                CakeData.SetWeight(Config.LastBagPosition + 1, 0);
                Config.LastBagPosition++;
                Config.SaveLastBagPosition();
            }
        }
#endregion

#region MenuStrip Items
 
        private void picCalibrate_Click_1(object sender, EventArgs e)
        {
            // Calibration opens from this handler only for users with Manual rights.
            if (Security.Rights.Manual)
            {
                frmCalibrate cal = new frmCalibrate();
                cal.Show();
            }
        }

        private void LogOff()
        {
            //Security Log
            if (Security.CurrentUser != String.Empty) Log.Write(Security.CurrentUser + " Logged off");

            //Clear all security rights
            Security.LoggedOn = false;
            // Rights are cleared before the menus are rebuilt, so FillInMenus sees a user with no
            // rights.
            Security.ClearRights();

            //Change the button back to a log on button
            this.picLogged.Image = Properties.Resources.Lock;
            // The water reset control on the productivity panel is set back to false as part of
            // logging off.
            prodDataPanel1.WaterResetState(false);

            //Make the menu look like it hasn't been logged on
            lblUserName.Text = "(None)";
            lblLoggedTime.Visible = false;
            this.FillInMenus();
        }
 #endregion
}
}

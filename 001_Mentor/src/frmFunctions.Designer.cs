using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
    partial class frmFunctions
    {
        public class FunctionClass : System.Collections.CollectionBase
        {
            private readonly Panel HostPanel;
            private readonly frmFunctions HostForm;

            // ancillary information saved for the function
            public class FuncInfoStruct { public int FuncNumber, index; public bool Change, Delete, Add; }
            public class IndexStruct { public int index, module; }

            // private data
            private int Max816Cbit, Max24OutCbit;
            public bool[] CbitUsed;
            public int[] ModuleBitCount;

            public FunctionClass(Panel host, frmFunctions hostfrm)
            {
                // construction (called once!)
                HostPanel = host;
                HostForm = hostfrm;
                CbitUsed = new bool[481];
                // first init all arrays to unused, 1-64=module 1 inputs, etc
                Max816Cbit = Config.hconfig.NumOfIOBoards * 8;
                Max24OutCbit = Config.hconfig.NumOfOutBoards * 24 + 120;
                ModuleBitCount = new int[16];
            }

            private void Data_TextChanged(object sender, System.EventArgs e)
            {
                // textbox change event - called by event handler
                // find the index
                int index;
                Control ctrl = (Control)sender;
                index = (int)ctrl.Tag;
                FuncInfoStruct FuncInfo = (FuncInfoStruct)this[index].Tag;
                FuncInfo.Change = true;
            }

            private void CbitData_TextChanged(object sender, System.EventArgs e)
            {
                // textbox change event - called by event handler
                // find the index
                IndexStruct info;
                Control ctrl = (Control)sender;
                info = (IndexStruct)ctrl.Tag;
                FuncInfoStruct FuncInfo = (FuncInfoStruct)this[info.index].Tag;
                FuncInfo.Change = true;
            }

            private void chkAll_CheckedChanged(object sender, System.EventArgs e)
            {
                // checkchange event - called by event handler
                // find the index
                int index;
                MyCheckBox chkShow;
                MyCheckBox chkBox = (MyCheckBox)sender;
                index = (int)chkBox.Tag;
                chkShow = (MyCheckBox)this[index].Controls[frmFunctions.chkShow];
                if (chkBox.Checked)
                    chkShow.Checked = false;
                FuncInfoStruct FuncInfo = (FuncInfoStruct)this[index].Tag;
                FuncInfo.Change = true;
            }

            private void Show_CheckedChanged(object sender, System.EventArgs e)
            {
                // checkchange event - called by event handler
                // find the index
                int index;
                MyCheckBox chkAll;
                MyCheckBox chkBox = (MyCheckBox)sender;
                index = (int)chkBox.Tag;
                chkAll = (MyCheckBox)this[index].Controls[frmFunctions.chkAll];
                if (chkBox.Checked)
                    chkAll.Checked = false;
                FuncInfoStruct FuncInfo = (FuncInfoStruct)this[index].Tag;
                FuncInfo.Change = true;
            }

            public Panel AddNewPanel(int number, bool NewAdd)
            {
                int mod, FontHeight;
                float fontsize;
                // used to add a panel to the collection
                if (HostForm.SmallScreen)
                {
                    FontHeight = 16;
                    fontsize = 8.25f;
                }
                else
                {
                    FontHeight = 26;
                    fontsize = 12;
                }
                double Factor = HostForm.ScaleFactor;
                Panel NewPanel = new Panel();

                List.Add(NewPanel);
                NewPanel.BorderStyle = BorderStyle.FixedSingle;
                HostPanel.Controls.Add(NewPanel);
                NewPanel.Width = HostPanel.Width - 32; // 16
                if (HostForm.SmallScreen)
                    NewPanel.Height = 20;
                else
                    NewPanel.Height = 30;
                NewPanel.Top = (Count - 1) * NewPanel.Height;
                NewPanel.Left = 0;
                FuncInfoStruct FuncPanel = new FuncInfoStruct();
                FuncPanel.FuncNumber = number; FuncPanel.Change = false; FuncPanel.Delete = false;
                FuncPanel.Add = NewAdd; FuncPanel.index = Count - 1;
                NewPanel.Tag = FuncPanel; //any data I want to hold
                NewPanel.BackColor = Color.Silver;
                NewPanel.Anchor = (AnchorStyles)((int)AnchorStyles.Top | (int)AnchorStyles.Left);
                NewPanel.AutoSize = false;
                NewPanel.Name = "FuncPanel";
                NewPanel.Enter += new System.EventHandler(this.aPanel_Enter);

                // build function name text box
                AlphaNumericTextBox txtName = new AlphaNumericTextBox();
                NewPanel.Controls.Add(txtName);
                txtName.Width = (int)(240 * Factor); txtName.Height = FontHeight; txtName.Top = 1;
                txtName.Left = 1; txtName.Tag = Count - 1; txtName.BackColor = Color.LightBlue;
                txtName.Font = new Font(txtName.Font.FontFamily, fontsize, txtName.Font.Style); txtName.Text = "";
                txtName.TextChanged += new System.EventHandler(this.Data_TextChanged);
                if (Config.Constants[(int)Config.ConstantValues.Language] == 9)
                {
                    txtName.DisableAlphaNumericPad = true;
                    txtName.ImeMode = ImeMode.On;
                }

                // build optcode list
                ListTextBox txtOpCode = new ListTextBox();
                NewPanel.Controls.Add(txtOpCode);
                txtOpCode.NumberOfItems = 56;
                txtOpCode.List = OpCode.OpCodeDescriptions;
                txtOpCode.DisplayedText = OpCode.Codes;
                txtOpCode.ReturnedValues = OpCode.CodeValueMap;
                txtOpCode.Width = (int)(28 * Factor); txtOpCode.Height = FontHeight; txtOpCode.Top = 1;
                txtOpCode.Left = (int)(244 * Factor); txtOpCode.Tag = Count - 1; txtOpCode.BackColor = Color.LightBlue;
                txtOpCode.Font = new Font(txtName.Font.FontFamily, fontsize, txtName.Font.Style);
                txtOpCode.Text = "";
                txtOpCode.TextAlign = HorizontalAlignment.Center;
                txtOpCode.TextChanged += new System.EventHandler(this.Data_TextChanged);

                ListTextBox txtCompat = new ListTextBox();
                NewPanel.Controls.Add(txtCompat);
                txtCompat.NumberOfItems = 3;
                txtCompat.List = CompatibilityOptions;
                txtCompat.DisplayedText = CompatText;
                txtCompat.ReturnedValues = CompatValues;
                txtCompat.Width = (int)(26 * Factor);
                txtCompat.Height = FontHeight;
                txtCompat.Top = 1;
                txtCompat.Left = (int)(275 * Factor);
                txtCompat.Tag = Count - 1;
                txtCompat.BackColor = Color.LightBlue;
                txtCompat.Font = new Font(txtName.Font.FontFamily, fontsize, txtName.Font.Style); txtCompat.Text = "";
                txtCompat.TextAlign = HorizontalAlignment.Center;
                txtCompat.TextChanged += new System.EventHandler(this.Data_TextChanged);

                // build box for hold code box
                MyCheckBox chkHold = new MyCheckBox();
                NewPanel.Controls.Add(chkHold);
                chkHold.Width = FontHeight - 1; chkHold.Height = FontHeight - 1; chkHold.Top = 2;
                chkHold.Left = (int)(308 * Factor); chkHold.Tag = Count - 1; chkHold.BackColor = Color.LightBlue;
                chkHold.NoText = true; //and don't show the text
                chkHold.CheckedChanged += new MyCheckBox.CheckChangedEventHandler(this.Data_TextChanged);

                // build box for show in formula only
                MyCheckBox chkShow = new MyCheckBox();
                NewPanel.Controls.Add(chkShow);
                chkShow.Width = FontHeight - 1; chkShow.Height = FontHeight - 1; chkShow.Top = 2;
                chkShow.Left = (int)(351 * Factor); chkShow.Tag = Count - 1; chkShow.BackColor = Color.LightBlue;
                chkShow.NoText = true; //and don't show the text
                chkShow.CheckedChanged += new MyCheckBox.CheckChangedEventHandler(this.Data_TextChanged);
                chkShow.CheckedChanged += new MyCheckBox.CheckChangedEventHandler(this.Show_CheckedChanged);

                // build box for use in all formulas
                MyCheckBox chkAll = new MyCheckBox();
                NewPanel.Controls.Add(chkAll);
                chkAll.Width = FontHeight - 1; chkAll.Height = FontHeight - 1; chkAll.Top = 2;
                chkAll.Left = (int)(394 * Factor); chkAll.Tag = Count - 1; chkAll.BackColor = Color.LightBlue;
                chkAll.NoText = true; //and don't show the text
                chkAll.CheckedChanged += new MyCheckBox.CheckChangedEventHandler(this.Data_TextChanged);
                chkAll.CheckedChanged += new MyCheckBox.CheckChangedEventHandler(this.chkAll_CheckedChanged);

                // for each module, build a textbox for the bit entry
                for (mod = 0; mod < Config.hconfig.NumOfModules; mod++)
                {
                    // build cbit entry
                    NumericTextBox txtBit = new NumericTextBox();
                    NewPanel.Controls.Add(txtBit);
                    txtBit.Width = (int)(36 * Factor); txtBit.Height = FontHeight; txtBit.Top = 1;
                    txtBit.Left = (int)((mod * 90 + 445) * Factor);
                    IndexStruct ctrlData = new IndexStruct();
                    ctrlData.index = Count - 1; ctrlData.module = mod;
                    txtBit.Tag = ctrlData; //index and module number
                    if (Config.G1CBW)
                        // adjust range for older g1 cbus
                        txtBit.MaximumValue = 16;
                    else
                        // g2 cbus uses the global cbit range
                        txtBit.MaximumValue = Max24OutCbit;
                    if (NewAdd) // highlight unassigned (new) fields to make them apparent to the user
                        txtBit.BackColor = Color.Gray;
                    else
                        txtBit.BackColor = Color.Beige;
                    txtBit.Font = new Font(txtName.Font.FontFamily, fontsize, txtName.Font.Style);
                    txtBit.Text = "";
                    txtBit.OriginalValue = 0;
                    txtBit.TextAlign = HorizontalAlignment.Center;
                    txtBit.LostFocus += new System.EventHandler(this.BitX_LostFocus);
                    txtBit.TextChanged += new System.EventHandler(this.CbitData_TextChanged);

                    // build init code entry
                    ListTextBox txtInit = new ListTextBox();
                    NewPanel.Controls.Add(txtInit);
                    txtInit.NumberOfItems = 18;
                    txtInit.List = InitCode.InitCodeDescriptions;
                    txtInit.DisplayedText = InitCode.Codes;
                    txtInit.ReturnedValues = InitCode.CodeValueMap;
                    txtInit.Width = (int)(27 * Factor); txtInit.Height = FontHeight; txtInit.Top = 1;
                    txtInit.Left = (int)((mod * 90 + 485) * Factor); txtInit.Tag = Count - 1;
                    if (NewAdd)
                        // highlight unassigned fields to make them apparent to the user
                        txtInit.BackColor = Color.Gray;
                    else
                        txtInit.BackColor = Color.Beige;
                    txtInit.Font = new Font(txtName.Font.FontFamily, fontsize, txtName.Font.Style);
                    txtInit.Text = "";
                    txtInit.TextAlign = HorizontalAlignment.Left;
                    txtInit.LostFocus += new System.EventHandler(this.InitX_LostFocus);
                    txtInit.TextChanged += new System.EventHandler(this.Data_TextChanged);

                } // for all the modules

                return (NewPanel);
            }  // AddNewPanel

            private void aPanel_Enter(object sender, System.EventArgs e)
            {
                Panel aPanel = (Panel)sender;
                FuncInfoStruct FuncInfo = (FuncInfoStruct)aPanel.Tag;
                HostForm.DeleteIndex = FuncInfo.index;
            }
            private void InitX_LostFocus(object sender, System.EventArgs e)
            {
                //I want to mark that the textbox is unassigned (gray) instead of
                // assigned (beige) so user makes sure he wants to leave it blank
                ListTextBox txtInit = (ListTextBox)sender;
                SetInitBackground(txtInit, (txtInit.Text != ""));
            }
            private void BitX_LostFocus(object sender, System.EventArgs e)
            {
                IndexStruct info;
                // check the cbit input/output numbers here
                int OrigCbit, NewCbit;
                bool OutofRange = false;
                NumericTextBox txtBit = (NumericTextBox)sender;
                info = (IndexStruct)txtBit.Tag;

                SetBitBackground(txtBit, (txtBit.NumericValue != 0));

                // compute the module/cbit #'s
                if (Config.G1CBW)
                {
                    // g1 cbus has ranges 1..15 for each module
                    OrigCbit = info.module * 16 + txtBit.OriginalValue;
                    NewCbit = info.module * 16 + txtBit.NumericValue;
                }
                else
                {
                    OrigCbit = txtBit.OriginalValue;
                    NewCbit = txtBit.NumericValue;
                }
                if (txtBit.NumericValue != 0)
                {
                    // if they entered a cbit already in use, then restore old value
                    if (CbitUsed[NewCbit] && txtBit.NumericValue != txtBit.OriginalValue)
                    {
                        MessageBox.Show(Language.MessageText(Language.MessageNum.AlreadyUsed));
                        txtBit.Text = txtBit.OriginalValue.ToString();
                        NewCbit = OrigCbit;
                    }
                    else
                    {
                        // clear the old assignment and record the new assignment
                        CbitUsed[OrigCbit] = false;
                        CbitUsed[NewCbit] = true;
                    }
                    try
                    {
                        txtBit.OriginalValue = int.Parse(txtBit.Text);
                    }
                    catch
                    {
                        txtBit.OriginalValue = 0;
                    }
                }
                else
                {
                    // they want to clear it to 0 -> clear the old cbit use
                    if(txtBit.OriginalValue != 0)
                        CbitUsed[OrigCbit] = false;
                }
                //check if a numeric box, enforce no entries greater than the I/O number entered
                if(CbitUsed[NewCbit] && !Config.G1CBW)
                {
                    if ((NewCbit > Max816Cbit) && (NewCbit < 121))
                    {
                        MessageBox.Show("Cbits must be between 1 and " + Max816Cbit.ToString() + " or 121 and " + Max24OutCbit);
                        CbitUsed[NewCbit] = false;
                        CbitUsed[OrigCbit] = true;
                        txtBit.OriginalValue = OrigCbit;
                        txtBit.Text = txtBit.OriginalValue.ToString();
                        OutofRange = true;
                    }
                }

                if (!OutofRange)
                {
                    if ((NewCbit == 0) && (OrigCbit != 0))//cleared a bit
                    {
                        if (ModuleBitCount[info.module] > 0)
                            ModuleBitCount[info.module]--;
                        txtBit.OriginalValue = NewCbit;
                    }

                    if ((NewCbit != 0) && (OrigCbit == 0))//unassigned to something
                    {
                        if (ModuleBitCount[info.module] >= 16)
                        {
                            CbitUsed[NewCbit] = false;
                            txtBit.Text = ""; txtBit.OriginalValue = 0;
                            MessageBox.Show("Cannot have more than 16 cbits in a module");
                        }
                        else
                            ModuleBitCount[info.module]++;
                    }
                }

            }

            public new Panel this[int Index]
            {
                // the values vary over time, the object does not
                get { return ((Panel)(List[Index])); }
            }

            // interface provided by this object
            public new void Remove()
            {
                if (this.Count > 0)
                {
                    HostPanel.Controls.Remove(this[Count - 1]);
                    List.RemoveAt(Count - 1);
                }
            }

            public void Delete(int index)
            {
                FuncInfoStruct FuncInfo = (FuncInfoStruct)this[index].Tag;
                this[index].BackgroundImage = Mentor.Properties.Resources.hash;
                FuncInfo.Delete = true;
                this[index].Enabled = false;
            }

            public void SetBitBackground(NumericTextBox txtBit, bool Assigned)
            {
                if (Assigned)
                    txtBit.BackColor = Color.Beige; // on
                else
                    txtBit.BackColor = Color.Gray; // off
            }

            public void SetInitBackground(ListTextBox txtInit, bool Assigned)
            {
                if (Assigned)
                    txtInit.BackColor = Color.Beige; // on
                else
                    txtInit.BackColor = Color.Gray;  // off
            }

            public bool DataChanged(int index)
            {
                // called to get the changed flag
                FuncInfoStruct FuncInfo = (FuncInfoStruct)this[index].Tag;
                return (FuncInfo.Change);
            }
            public bool DataAdded(int index)
            {
                // called to get the added flag
                FuncInfoStruct FuncInfo = (FuncInfoStruct)this[index].Tag;
                return (FuncInfo.Add);
            }
            public bool DataDeleted(int index)
            {
                // called to get the deleted flag
                FuncInfoStruct FuncInfo = (FuncInfoStruct)this[index].Tag;
                return (FuncInfo.Delete);
            }
            public int GetFunctionNumber(int index)
            {
                // called to get the function number for the index
                FuncInfoStruct FuncInfo = (FuncInfoStruct)this[index].Tag;
                return (FuncInfo.FuncNumber);
            }
            public void ClearChangedFlag(int index)
            {
                // called to clear the changed flag
                FuncInfoStruct FuncInfo = (FuncInfoStruct)this[index].Tag;
                FuncInfo.Change = false;
            }
        } 
    }
}

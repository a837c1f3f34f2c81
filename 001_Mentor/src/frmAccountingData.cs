/*
 * Charts transfer counts per formula from the Accounting table, either summed over all customers
 * or for one chosen customer. On load the form builds the customer pick list from the distinct
 * customers in Accounting and draws the all-customers view. Leaving the customer box redraws the
 * chart for the chosen number, where -1 means all customers. The three parallel arrays share one
 * index, with slot 0 reserved for the all-customers entry. Clearing deletes the Accounting rows,
 * and printing passes the current customer number to a separate print form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.OleDb;

namespace Mentor
{
    public partial class frmAccountingData : Form
    {
        /// <summary>
        /// Customer names for the pick list. Index 0 is "&lt;All&gt;", and the array stays null
        /// when Accounting has no rows.
        /// </summary>
        string[] CustList;
        /// <summary>
        /// Customer numbers in step with CustList. The -1 at index 0 is the value ShowFormulaData
        /// treats as the summed all-customers view.
        /// </summary>
        int[] CustNumList;
        string[] CustNumTextList;

        public frmAccountingData()
        {
            InitializeComponent();
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmAccountingData_Load(object sender, EventArgs e)
        {
            FillInCustList();

            if (CustList != null)
                txtCustomer.Text = CustList[0];

            ShowFormulaData(-1);
           
            chartAcctData.Titles[0].Text = Language.GetCakeDataText(Language.LoadData.Formula);
            lblCustomerNum.Text = Language.GetCakeDataText(Language.LoadData.Customer);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            Language.TranslateButton(cmdClear, Language.CommandButtons.ClearData);
            Language.TranslateButton(cmdPrint, Language.CommandButtons.Print);

            // Without the ClearProd right the Clear button stays visible but disabled.
            if (!Security.Rights.ClearProd) cmdClear.Enabled = false;
        }


        private void FillInCustList()
        {
            OleDbDataReader reader;
            OleDbCommand dbCommand = new OleDbCommand();
            int i, count;

            var dbMentor = new clsMilanexDB();

            dbMentor.OpenDB();

            // This first pass only counts the distinct customers so the arrays can be sized. The
            // rows are read again, in order, below.
            reader = dbMentor.OpenQuery(dbCommand, "SELECT DISTINCT [Customer Number], [Customer Name] FROM Accounting;");

            count = 0;

            while (reader.Read())
            {
                count++;
            }

            reader.Close();

            if (count > 0)
            {
                // One extra slot holds the "<All>" entry. For example, 3 customers give arrays of
                // length 4, with the customers at indexes 1 to 3.
                CustList = new string[count+1];
                CustNumList = new int[count+1];
                CustNumTextList = new string[count + 1];

                CustList[0] = "<All>";
                CustNumList[0] = -1;
                CustNumTextList[0] = "";

                reader = dbMentor.OpenQuery(dbCommand, "SELECT DISTINCT [Customer Number], [Customer Name] FROM Accounting ORDER BY [Customer Number];");

                i = 1;

                while (reader.Read())
                {
                    try
                    {
                        // A name that cannot be read as a string, such as a null field, is shown
                        // as a single space.
                        CustList[i] = reader.GetString(1);
                    }
                    catch
                    {
                        CustList[i] = " ";
                    }

                    CustNumList[i] = dbMentor.GetInt(reader, 0);
                    CustNumTextList[i] = CustNumList[i].ToString();

                    i++;
                }

                reader.Close();
            }

            // When there are no rows, this passes 1 item and null arrays to the box.
            txtCustomer.NumberOfItems = count + 1;
            txtCustomer.ReturnedValues = CustNumList;
            txtCustomer.DisplayedText = CustNumTextList;
            txtCustomer.List = CustList;

            dbMentor.CloseDB();
        }

        private void ShowFormulaData(int CustNum)
        {
            OleDbDataReader reader;
            OleDbCommand dbCommand = new OleDbCommand();
            int i;

            var dbMentor = new clsMilanexDB();

            dbMentor.OpenDB();

            if (CustNum < 0)
            {
                // On the load path, this title is replaced afterwards by the translated formula
                // caption.
                chartAcctData.Titles[0].Text = "All Customers";
                reader = dbMentor.OpenQuery(dbCommand, "SELECT DISTINCTROW [Formula Number], [Formula Name], Sum([Number of Transfers]) AS [SumOfNumber of Transfers] FROM Accounting GROUP BY [Formula Number], [Formula Name] ORDER BY [Formula Number];");

                i = 0;

                while (reader.Read())
                {
                    // X is the running index, not the formula number. The formula name becomes the
                    // axis label of the point at that same index.
                    chartAcctData.Series[0].Points.AddXY(i, reader.GetDouble(2));
                    chartAcctData.Series[0].Points[i].AxisLabel = reader.GetString(1);
                    i++;
                }

            }
            else
            {
                // This is a placeholder title. It is replaced by the customer number and name from
                // the first row when that row can be read.
                chartAcctData.Titles[0].Text = txtCustomer.Text;

                reader = dbMentor.OpenQuery(dbCommand, "SELECT DISTINCTROW [Formula Number], [Customer Number], [Formula Name], [Customer Name], [Number of Transfers] FROM Accounting WHERE ([Customer Number]=" + CustNum.ToString() + ") ORDER BY [Formula Number];");

                i = 0;

                while (reader.Read())
                {
                    if (i == 0)
                    {
                        try
                        {
                            chartAcctData.Titles[0].Text = reader.GetInt32(1).ToString() + " - " + reader.GetString(3);
                        }
                        catch
                        {
                            // If the first row's number or name cannot be read, the title becomes
                            // the translated customer caption followed by the requested number.
                            chartAcctData.Titles[0].Text = Language.GetCakeDataText(Language.LoadData.Customer) + " " + CustNum.ToString();
                        }
                    }
                    chartAcctData.Series[0].Points.AddXY(i, reader.GetInt32(4));
                    chartAcctData.Series[0].Points[i].AxisLabel = reader.GetString(2);
                    i++;
                }
            }

            reader.Close();
            dbMentor.CloseDB();
        }

        private void txtCustomer_LostFocus(object sender, EventArgs e)
        {
            if (txtCustomer.NumericValue == -1) txtCustomer.Text = CustList[0];
            // The points must be cleared first, because ShowFormulaData addresses points by
            // position starting at 0. Otherwise the new labels would land on the old points.
            chartAcctData.Series[0].Points.Clear();
            ShowFormulaData(txtCustomer.NumericValue);
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Language.MessageText(Language.MessageNum.ClearAllData) + "\n" + Language.MessageText(Language.MessageNum.AreYouSure), "Accounting", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var dbMentor = new clsMilanexDB();

                dbMentor.OpenDB();

                // Every row is removed for all customers, not just the one shown. Then the series
                // itself is removed, not only its points, and the customer box is disabled.
                dbMentor.ExecuteQuery("DELETE * FROM Accounting");

                chartAcctData.Series.Clear();

                txtCustomer.Enabled = false;

                dbMentor.CloseDB();
            }
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            var frmPrint = new PrintAccountingData(txtCustomer.NumericValue);
            // TopMost is turned off while the print form is shown and turned back on once ShowIt
            // returns.
            TopMost = false;
            frmPrint.ShowIt();
            TopMost = true;
        }
    }
}

/*
 * Charts the total units of each chemical per module from the ChemicalTimers table, and lets the
 * user clear that table or print it. On load, ShowChemicalData reads the distinct chemical names,
 * then queries each name's per-module totals and adds one column point for each nonzero module,
 * giving one chart series per chemical. Captions and button texts are translated after the chart
 * is filled, and the Clear button is disabled for users without the ClearProd right.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.OleDb;

using Mentor;

namespace Mentor
{
    public partial class frmChemicalUsage : Form
    {
        public frmChemicalUsage()
        {
            InitializeComponent();
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmChemicalUsage_Load(object sender, EventArgs e)
        {
            ShowChemicalData();
            chartChemData.ChartAreas[0].Axes[0].Title = Language.TranslateString(null, "Module");
            chartChemData.Titles[0].Text = Language.TranslateString(null, "Chemicals");
            Language.TranslateButton(cmdDone,Language.CommandButtons.Done);
            Language.TranslateButton(cmdClear,Language.CommandButtons.ClearData);
            Language.TranslateButton(cmdPrint,Language.CommandButtons.Print);

            // This is checked on every load, so a user without the right can still view and print
            // the data but cannot delete it.
            if (!Security.Rights.ClearProd) cmdClear.Enabled = false;

        }

        private void AddXLabels()
        {
            int strip;

            for (strip = 1; strip < Config.hconfig.NumOfModules; strip++)
            {
            }
        }

        private void ShowChemicalData()
        {
            OleDbDataReader dr,dr2;
            OleDbCommand selcmd = new OleDbCommand();
            OleDbCommand selcmd2 = new OleDbCommand();
            int modnum;
            int pt;
            double qty;
            string chemName;
            bool seriesExists;
            int numdone;
            clsMilanexDB mdb = new clsMilanexDB();

            mdb.OpenDB();

            // The ORDER BY makes series indexes follow the alphabetical order of chemical names.
            dr = mdb.OpenQuery(selcmd, "SELECT DISTINCT [Chemical Name] FROM ChemicalTimers ORDER BY [Chemical Name];");
            numdone = 0;
            while (dr.Read())
            {
                // The first chemical reuses the designer series "Chems" at index 0, so
                // seriesExists starts true for it; every later chemical starts false and gets a
                // new series only once it has a point to plot.
                if (numdone > 0) seriesExists = false; else seriesExists = true;
                chemName = dr.GetString(0);
                // OLE DB binds by position to '?', so the parameter name is not used.
                dr2 = mdb.OpenQuery(selcmd2, "SELECT [Module Number], [Total Units] FROM ChemicalTimers " +
                    "WHERE [Chemical Name]=? ORDER BY [Module Number];", new string[] { "@ChemName" }, new object[] { chemName });
                while (dr2.Read())
                {
                    modnum = dr2.GetInt32(0);
                    // Total Units is read as an integer and widened to double for the chart.
                    qty = dr2.GetInt32(1);
                    // Zero totals and module numbers above the configured count are skipped; with
                    // NumOfModules 8, for example, a row for module 9 draws nothing.
                    if (qty != 0 && modnum <= Config.hconfig.NumOfModules)
                    {
                        if (!seriesExists)
                        {
                            // The series is named after its index ("1", "2", and so on), and
                            // Series[numdone] addresses it by position.
                            chartChemData.Series.Add(numdone.ToString());
                            chartChemData.Series[numdone].ChartType = SeriesChartType.Column;
                            chartChemData.Series[numdone].IsValueShownAsLabel = false;
                            chartChemData.Series[numdone].SmartLabelStyle.Enabled = false;
                            seriesExists = true;
                        }
                        chartChemData.Series[numdone].Points.AddXY(modnum, qty);
                        // The point just added is the last one, so its index is Count-1.
                        pt = chartChemData.Series[numdone].Points.Count-1;
                        chartChemData.Series[numdone].Points[pt].Label = chemName;
                        chartChemData.Series[numdone].Points[pt].LabelAngle = -90;
                        // The axis label shows the module number, while the vertical point label
                        // shows the chemical name.
                        chartChemData.Series[numdone].Points[pt].AxisLabel = modnum.ToString();
                    }
                }
                dr2.Close();
                // numdone advances only when a series was used, so a chemical with no plottable
                // rows leaves its index free; if the second chemical has only zero totals, the
                // third one gets series "1".
                if (seriesExists) numdone++;

            }
            dr.Close();

            mdb.CloseDB();
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            clsMilanexDB mdb;

            if (MessageBox.Show(Language.MessageText(Language.MessageNum.ClearAllData) + "\n" +
                Language.MessageText(Language.MessageNum.AreYouSure),
                "Chemical Usage", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                mdb = new clsMilanexDB();
                mdb.OpenDB();
                // Every row of ChemicalTimers is deleted and the chart is emptied in place;
                // Series.Clear also removes the designer series, so this form instance shows an
                // empty chart afterwards.
                mdb.ExecuteQuery("DELETE * FROM ChemicalTimers");
                chartChemData.Series.Clear();
                mdb.CloseDB();
            }
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            PrintChemData prt = new PrintChemData();
            // This form is TopMost, so that is turned off while the print window is shown, keeping
            // it from being covered, and turned back on afterwards.
            this.TopMost = false;
            prt.ShowIt();
            this.TopMost = true;
        }
    }
}

/*
 * Draws a line chart of one batch's logged temperature, flow and pH readings against time. The
 * batch number comes in through the constructor. On load the title and series names are
 * translated, and then FillInChart reads the process table through BatchDatabase. It adds one
 * point per matching row to each of the three series, which are addressed by their creation order.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Mentor
{
    /// <summary>
    /// Charts the process records (temperature, flow and pH against time) of one batch, chosen
    /// on frmSelectBatch.
    /// </summary>
    public class frmBatchDataGraph : Form
    {
        private Chart chartBatch;
        private Button cmdDone;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Compared against column 0 of each row. It is also shown in the title padded to ten
        /// digits, so 42 appears as 0000000042.
        /// </summary>
        private uint BatchNum;

        public frmBatchDataGraph(uint Batch)
        {
            InitializeComponent();
            BatchNum = Batch;
        }

        private void frmBatchDataGraph_Load(object sender, EventArgs e)
        {
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            chartBatch.Titles[0].Text = Language.GetCakeDataText(Language.LoadData.BatchNum) + " " + BatchNum.ToString("D10");
            // The series are renamed to their translations. FillInChart addresses them by index 0
            // to 2, not by name, so the renaming does not affect plotting.
            for (int i = 0; i < chartBatch.Series.Count; i++)
                chartBatch.Series[i].Name = Language.TranslateString(null, chartBatch.Series[i].Name);
            FillInChart();
        }

        /// <summary>
        /// ProcessData columns: BatchNumber, Date, Module, Temperature, Flow, PH (tenths). The
        /// Query wrapper takes no parameters, so the batch is picked out while reading.
        /// </summary>
        private void FillInChart()
        {
            BatchDatabase db = new BatchDatabase();
            SqlCommand command = new SqlCommand();
            SqlDataReader reader;

            db.Open();
            reader = db.Query(command, "SELECT * FROM ProcessData ORDER BY [Date];");
            while (reader.Read())
            {
                // A read error abandons only the current row, and the loop moves on to the next
                // one. Points already added for that row in earlier series are kept.
                try
                {
                    // Column 0 is read as a 64-bit integer and cast to uint before comparing. Rows
                    // of other batches are skipped without plotting.
                    if ((uint)reader.GetInt64(0) != BatchNum) continue;
                    DateTime dt = reader.GetDateTime(1);
                    chartBatch.Series[0].Points.AddXY(dt, db.GetInt(reader, 3));
                    chartBatch.Series[1].Points.AddXY(dt, db.GetInt(reader, 4));
                    // A stored pH of 72 plots as 7.2.
                    chartBatch.Series[2].Points.AddXY(dt, (double)db.GetInt(reader, 5) / 10);
                }
                catch { }
            }
            reader.Close();
            db.Close();
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Title title1 = new Title();
            chartBatch = new Chart();
            cmdDone = new Button();
            ((System.ComponentModel.ISupportInitialize)(chartBatch)).BeginInit();
            SuspendLayout();

            chartArea1.Name = "ChartArea1";
            chartBatch.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            chartBatch.Legends.Add(legend1);
            chartBatch.Location = new Point(12, 12);
            chartBatch.Name = "chartBatch";
            foreach (string s in new string[] { "Temperature", "Flow", "pH" })
            {
                Series series = new Series(s);
                series.ChartArea = "ChartArea1";
                series.ChartType = SeriesChartType.Line;
                series.Legend = "Legend1";
                chartBatch.Series.Add(series);
            }
            chartBatch.Size = new Size(1317, 611);
            chartBatch.TabIndex = 0;
            title1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            title1.Name = "Title1";
            chartBatch.Titles.Add(title1);

            cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDone.Location = new Point(1215, 640);
            cmdDone.Name = "cmdDone";
            cmdDone.Size = new Size(114, 43);
            cmdDone.TabIndex = 1;
            cmdDone.Text = "Done";
            cmdDone.UseVisualStyleBackColor = true;
            cmdDone.Click += new EventHandler(cmdDone_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1341, 710);
            ControlBox = false;
            Controls.Add(cmdDone);
            Controls.Add(chartBatch);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmBatchDataGraph";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Batch Data";
            TopMost = true;
            Load += new EventHandler(frmBatchDataGraph_Load);
            ((System.ComponentModel.ISupportInitialize)(chartBatch)).EndInit();
            ResumeLayout(false);
        }
    }
}

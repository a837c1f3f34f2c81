/*
 * Draws two line charts of logged readings over a chosen span of whole days. Load makes three
 * conductivity series and up to five pH series, sets the range to yesterday through today, and
 * draws. Select redraws the charts with the picked dates. FillInCharts reads each log table in
 * full, ordered by time, and skips rows outside the range. It maps the series at position i to
 * column i+1, so the order in which series are added must match the table's column order.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Mentor
{
    /// <summary>
    /// Charts the logged conductivity (CBWCond) and pH (CBWPh) readings between two days.
    /// </summary>
    public class frmGraphRange : Form
    {
        private DateTimePicker dtFrom;
        private DateTimePicker dtTo;
        private Button cmdDateSelect;
        private Button cmdDone;
        private Chart chartCond;
        private Chart chartPh;
        private System.ComponentModel.IContainer components = null;

        public frmGraphRange()
        {
            InitializeComponent();
        }

        private void frmGraphRange_Load(object sender, EventArgs e)
        {
            // The number of pH series comes from configuration and is capped at five.
            int NumPhMtrs = Config.Constants[(int)Config.Constant.cPhMeters];
            // At most five pH meters are logged.
            if (NumPhMtrs > 5) NumPhMtrs = 5;

            Text = Language.StatsMenu[(int)Language.StatMenuItems.ConductivityAndPh];
            Language.TranslateButton(cmdDateSelect, Language.CommandButtons.Select);
            Language.TranslateButton(cmdDone, Language.CommandButtons.Done);
            chartCond.Titles[0].Text = Language.TranslateString(null, "Conductivity");
            // These three series, in this order, read columns 1 to 3 of the Conductivity table.
            foreach (string s in new string[] { "PF Tank", "Press", "Incoming" })
                AddSeries(chartCond, Language.TranslateString(null, s));
            chartPh.Titles[0].Text = "pH";
            for (int i = 0; i < NumPhMtrs; i++)
                AddSeries(chartPh, "pH " + (i + 1).ToString());
            // With the whole-day rule in FillInCharts, this default covers the span from
            // yesterday's midnight to the next midnight after today.
            dtFrom.Value = DateTime.Today.AddDays(-1);
            dtTo.Value = DateTime.Today;
            FillInCharts();
        }

        private void AddSeries(Chart chart, string name)
        {
            // Every series is placed in "ChartArea1", the only area that InitializeComponent
            // creates in each chart.
            Series s = chart.Series.Add(name);
            s.ChartArea = "ChartArea1";
            s.ChartType = SeriesChartType.Line;
        }

        private void cmdDateSelect_Click(object sender, EventArgs e)
        {
            FillInCharts();
        }

        /// <summary>
        /// Both days are whole days: from the start of the first up to the end of the second. The
        /// Query wrappers take no parameters, so the range is picked out while reading.
        /// </summary>
        private void FillInCharts()
        {
            DateTime from = dtFrom.Value.Date;
            // The end is moved to the next midnight, so picking the same day in both boxes gives
            // that day's 24 hours. If the from day is later than the to day, every row is skipped
            // and the charts stay empty.
            DateTime to = dtTo.Value.Date.AddDays(1);
            // One command object is shared by both queries.
            SqlCommand command = new SqlCommand();
            SqlDataReader reader;
            DateTime dt;

            // The points are cleared first, so that pressing Select again replaces the lines
            // instead of adding to them.
            foreach (Series s in chartCond.Series) s.Points.Clear();
            foreach (Series s in chartPh.Series) s.Points.Clear();

            ConductivityDatabase cdb = new ConductivityDatabase();
            cdb.Open();
            reader = cdb.Query(command, "SELECT * FROM Conductivity ORDER BY [DT];");
            while (reader.Read())
            {
                dt = reader.GetDateTime(0);
                // The range is half-open: a row stamped exactly at the end midnight belongs to the
                // next day and is skipped.
                if (dt < from || dt >= to) continue;
                for (int i = 0; i < chartCond.Series.Count; i++)
                    chartCond.Series[i].Points.AddXY(dt, cdb.GetInt(reader, i + 1));
            }
            reader.Close();
            cdb.Close();

            PhDatabase pdb = new PhDatabase();
            pdb.Open();
            reader = pdb.Query(command, "SELECT * FROM Ph ORDER BY [DT];");
            while (reader.Read())
            {
                dt = reader.GetDateTime(0);
                if (dt < from || dt >= to) continue;
                // pH is logged in tenths.
                for (int i = 0; i < chartPh.Series.Count; i++)
                    chartPh.Series[i].Points.AddXY(dt, (double)pdb.GetInt(reader, i + 1) / 10);
            }
            reader.Close();
            pdb.Close();
            // The charts are repainted with the new points.
            chartCond.Invalidate();
            chartPh.Invalidate();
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

        /// <summary>
        /// Both charts are built in the loop, each with one area, legend and title, and are stacked
        /// 400 pixels apart. Load sets the text of Titles[0].
        /// </summary>
        private void InitializeComponent()
        {
            dtFrom = new DateTimePicker();
            dtTo = new DateTimePicker();
            cmdDateSelect = new Button();
            cmdDone = new Button();
            chartCond = new Chart();
            chartPh = new Chart();
            ((System.ComponentModel.ISupportInitialize)(chartCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chartPh)).BeginInit();
            SuspendLayout();

            Chart[] charts = { chartCond, chartPh };
            for (int i = 0; i < 2; i++)
            {
                ChartArea area = new ChartArea();
                area.Name = "ChartArea1";
                charts[i].ChartAreas.Add(area);
                Legend legend = new Legend();
                legend.Name = "Legend1";
                charts[i].Legends.Add(legend);
                Title title = new Title();
                title.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                title.Name = "Title1";
                charts[i].Titles.Add(title);
                charts[i].Location = new Point(12, 12 + i * 400);
                charts[i].Size = new Size(1317, 390);
                charts[i].TabIndex = i;
            }
            chartCond.Name = "chartCond";
            chartPh.Name = "chartPh";

            dtFrom.CalendarFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dtFrom.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dtFrom.Format = DateTimePickerFormat.Short;
            dtFrom.Location = new Point(12, 830);
            dtFrom.Name = "dtFrom";
            dtFrom.Size = new Size(160, 29);
            dtFrom.TabIndex = 2;

            dtTo.CalendarFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dtTo.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dtTo.Format = DateTimePickerFormat.Short;
            dtTo.Location = new Point(190, 830);
            dtTo.Name = "dtTo";
            dtTo.Size = new Size(160, 29);
            dtTo.TabIndex = 3;

            cmdDateSelect.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDateSelect.Location = new Point(370, 823);
            cmdDateSelect.Name = "cmdDateSelect";
            cmdDateSelect.Size = new Size(114, 43);
            cmdDateSelect.TabIndex = 4;
            cmdDateSelect.Text = "Select";
            cmdDateSelect.UseVisualStyleBackColor = true;
            cmdDateSelect.Click += new EventHandler(cmdDateSelect_Click);

            cmdDone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmdDone.Location = new Point(1215, 823);
            cmdDone.Name = "cmdDone";
            cmdDone.Size = new Size(114, 43);
            cmdDone.TabIndex = 5;
            cmdDone.Text = "Done";
            cmdDone.UseVisualStyleBackColor = true;
            cmdDone.Click += new EventHandler(cmdDone_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1341, 893);
            ControlBox = false;
            Controls.Add(cmdDone);
            Controls.Add(cmdDateSelect);
            Controls.Add(dtTo);
            Controls.Add(dtFrom);
            Controls.Add(chartPh);
            Controls.Add(chartCond);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmGraphRange";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Conductivity and pH";
            TopMost = true;
            Load += new EventHandler(frmGraphRange_Load);
            ((System.ComponentModel.ISupportInitialize)(chartCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartPh)).EndInit();
            ResumeLayout(false);
        }
    }
}

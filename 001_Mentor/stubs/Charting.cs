// Stand-in for the called members of System.Windows.Forms.DataVisualization.Charting. Mono's
// library has the type names only: ChartArea.AxisX, ChartArea.Axes and Series.SmartLabelStyle are
// null there (the designer code of frmAccountingData and frmChemicalUsage stops on them) and the
// chart draws nothing. Compiled into Mentor, this wins over the framework's (CS0436). It keeps what
// the forms set and draws columns or lines, point and axis labels, the title and a legend, and redraws
// when its points, series or titles change.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line, Column }
    public enum DateTimeIntervalType { Auto, Number }
    public enum ChartValueType { Auto, Double, DateTime }

    public class Grid { public bool Enabled = true; public double Interval, IntervalOffset; public DateTimeIntervalType IntervalType; }
    public class TickMark : Grid { }
    public class LabelStyle { public double Interval, IntervalOffset; public bool IsEndLabelVisible = true; }
    public class CustomLabel { }
    public class SmartLabelStyle { public bool Enabled = true; }

    public class Axis
    {
        public string Title = "";
        public bool IsStartedFromZero = true;
        public LabelStyle LabelStyle = new LabelStyle();
        public Grid MajorGrid = new Grid(), MinorGrid = new Grid();
        public TickMark MajorTickMark = new TickMark(), MinorTickMark = new TickMark();
        public List<CustomLabel> CustomLabels = new List<CustomLabel>();
    }

    public class ChartArea
    {
        public string Name = "";
        public Axis AxisX = new Axis(), AxisY = new Axis();
        /// <summary>
        /// Each read builds a new two-element array, so replacing an element of it changes nothing,
        /// but setting fields on an element changes AxisX or AxisY, because both hold the same
        /// objects.
        /// </summary>
        public Axis[] Axes { get { return new Axis[] { AxisX, AxisY }; } }
    }

    public class Legend { public bool Enabled = true; public string Name = ""; }

    public class Title
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public Font Font;
        public string Name = "";
        internal Chart Chart;
        string text = "";
        /// <summary>
        /// Setting the text redraws only once the title is in a chart's Titles, which is what sets
        /// Chart; before that, adding the title is what redraws.
        /// </summary>
        public string Text { get { return text; } set { text = value; if (Chart != null) Chart.Invalidate(); } }
    }

    public class DataPoint
    {
        public double XValue;
        /// <summary>
        /// Only element 0 is ever written or read here, so each point carries a single Y value.
        /// </summary>
        public double[] YValues = new double[1];
        public string Label = "", AxisLabel = "";
        public int LabelAngle;
    }

    /// <summary>A list of the chart's: a change redraws the chart. A series or title added takes the chart along.</summary>
    public class ChartList<T> : Collection<T>
    {
        internal Chart Chart;
        /// <summary>
        /// Collection&lt;T&gt;.Add ends up here, so every Add links a series' points or a title to
        /// this list's chart and redraws it. Points added before their series is in a chart's
        /// Series list have no chart and do not redraw until the series is added.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item is Series) (item as Series).Points.Chart = Chart;
            if (item is Title) (item as Title).Chart = Chart;
            if (Chart != null) Chart.Invalidate();
        }
        protected override void ClearItems() { base.ClearItems(); if (Chart != null) Chart.Invalidate(); }
    }

    public class DataPointCollection : ChartList<DataPoint>
    {
        internal Series Owner;
        /// <summary>A DateTime X is kept as an OLE date, as the real chart does.</summary>
        public int AddXY(object x, params object[] y)
        {
            DataPoint p = new DataPoint();
            // Owner is set by the Series constructor, the only place these collections are made. A
            // null x converts to 0, and an empty y throws.
            if (x is DateTime) { p.XValue = ((DateTime)x).ToOADate(); Owner.XValueType = ChartValueType.DateTime; }
            else p.XValue = Convert.ToDouble(x);
            p.YValues[0] = Convert.ToDouble(y[0]);
            Add(p);
            // Add appends, so the new point's index is the last one.
            return Count - 1;
        }
    }

    public class Series
    {
        public Series() { Points = new DataPointCollection(); Points.Owner = this; }
        public Series(string name) : this() { Name = name; }
        public string Name = "", ChartArea = "", Legend = "", LabelFormat = "";
        public SeriesChartType ChartType = SeriesChartType.Column;
        public ChartValueType XValueType;
        public bool IsValueShownAsLabel;
        public int LabelAngle;
        public SmartLabelStyle SmartLabelStyle = new SmartLabelStyle();
        public DataPointCollection Points;
    }

    public class SeriesCollection : ChartList<Series>
    {
        public Series Add(string name) { Series s = new Series(name); Add(s); return s; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public List<ChartArea> ChartAreas = new List<ChartArea>();
        public SeriesCollection Series = new SeriesCollection();
        public ChartList<Title> Titles = new ChartList<Title>();
        public List<Legend> Legends = new List<Legend>();
        static readonly Color[] Palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.Gray };

        /// <summary>
        /// Linking both lists here lets series, points and titles redraw the chart when they are
        /// added.
        /// </summary>
        public Chart() { BackColor = Color.White; DoubleBuffered = true; Series.Chart = Titles.Chart = this; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Font f = Font;
            // The plot frame leaves 60 px on the left, 40 on top, 30 on the right and 60 below. A
            // 400×300 control gives x 60..370 and y 40..240; a control smaller than 90×100 gets a
            // negative size.
            Rectangle r = new Rectangle(60, 40, Width - 90, Height - 100);
            if (Titles.Count > 0)
            {
                Font tf = Titles[0].Font ?? f;
                g.DrawString(Titles[0].Text, tf, Brushes.Black, (Width - g.MeasureString(Titles[0].Text, tf).Width) / 2, 8);
            }
            // y0 starts at 0, so the Y range always includes zero and bars rise from it. x0 and x1
            // start inverted, so any point sets them; with no points they stay inverted and
            // drawing stops after the frame and axis titles.
            double x0 = double.MaxValue, x1 = double.MinValue, y0 = 0, y1 = double.MinValue;
            bool dates = false, columns = false;
            foreach (Series s in Series)
            {
                if (s.XValueType == ChartValueType.DateTime) dates = true;
                if (s.ChartType == SeriesChartType.Column) columns = true;
                foreach (DataPoint p in s.Points)
                {
                    x0 = Math.Min(x0, p.XValue); x1 = Math.Max(x1, p.XValue);
                    y0 = Math.Min(y0, p.YValues[0]); y1 = Math.Max(y1, p.YValues[0]);
                }
            }
            g.DrawRectangle(Pens.Black, r);
            if (ChartAreas.Count > 0)
            {
                g.DrawString(ChartAreas[0].AxisX.Title, f, Brushes.Black, r.Left + r.Width / 2, r.Bottom + 30);
                g.DrawString(ChartAreas[0].AxisY.Title, f, Brushes.Black, 4, 20);
            }
            if (x0 > x1) return;
            // Half a unit is added on each side so the outer bars fit: X values 1..3 are mapped
            // over 0.5..3.5.
            if (columns) { x0 -= 0.5; x1 += 0.5; }
            // These two guards keep the scale divisors below from being zero when all points share
            // one X or all Y values are zero.
            if (x1 == x0) x1 = x0 + 1;
            if (y1 <= y0) y1 = y0 + 1;
            // This is a linear map. With x0 = 0.5, x1 = 3.5, Left = 60 and Width = 310, the value
            // 2 lands at 60 + 1.5 × 310 / 3 = 215.
            Func<double, float> X = v => (float)(r.Left + (v - x0) * r.Width / (x1 - x0));
            // The map is inverted because screen Y grows downward: y0 maps to the bottom of the
            // frame and y1 to its top.
            Func<double, float> Y = v => (float)(r.Bottom - (v - y0) * r.Height / (y1 - y0));
            g.DrawString(y1.ToString("N0"), f, Brushes.Black, 4, r.Top);
            g.DrawString(y0.ToString("N0"), f, Brushes.Black, 4, r.Bottom - 12);
            if (dates)
            {
                g.DrawString(DateTime.FromOADate(x0).ToString("g"), f, Brushes.Black, r.Left, r.Bottom + 4);
                string end = DateTime.FromOADate(x1).ToString("g");
                g.DrawString(end, f, Brushes.Black, r.Right - g.MeasureString(end, f).Width, r.Bottom + 4);
            }
            // Each bar's width is 80% of one X unit shared by all series. 310 px over a range of 3
            // is 103.3 px per unit, × 0.8 = 82.7, and with two series each bar is 41.3 px.
            float w = (float)(r.Width / (x1 - x0) * 0.8 / Math.Max(1, Series.Count));
            for (int i = 0; i < Series.Count; i++)
            {
                Series s = Series[i];
                using (Brush b = new SolidBrush(Palette[i % Palette.Length]))
                using (Pen pen = new Pen(Palette[i % Palette.Length], 2))
                {
                    PointF last = PointF.Empty;
                    for (int j = 0; j < s.Points.Count; j++)
                    {
                        DataPoint p = s.Points[j];
                        float px = X(p.XValue), py = Y(p.YValues[0]);
                        if (s.ChartType == SeriesChartType.Column)
                        {
                            // The offset (i − n/2)·w centres the group of bars on the point. With
                            // two series the bars span px−w..px and px..px+w; with three they
                            // start at −1.5w, −0.5w and +0.5w.
                            px += (i - Series.Count / 2f) * w;
                            // Y(0) is the zero baseline, so taking the top as the smaller value
                            // and the height as the distance lets a negative value hang below
                            // zero.
                            g.FillRectangle(b, px, Math.Min(py, Y(0)), w, Math.Abs(Y(0) - py));
                            // px is moved to the bar's centre so that the value and axis labels
                            // sit over the bar.
                            px += w / 2;
                        }
                        else if (j > 0) g.DrawLine(pen, last, new PointF(px, py));
                        last = new PointF(px, py);
                        // A point's own Label wins; otherwise the Y value is formatted with
                        // LabelFormat, but only when IsValueShownAsLabel is set.
                        string label = p.Label != "" ? p.Label : s.IsValueShownAsLabel ? p.YValues[0].ToString(s.LabelFormat) : "";
                        if (label != "") g.DrawString(label, f, Brushes.Black, px - g.MeasureString(label, f).Width / 2, py - 16);
                        if (p.AxisLabel != "") g.DrawString(p.AxisLabel, f, Brushes.Black, px - g.MeasureString(p.AxisLabel, f).Width / 2, r.Bottom + 4);
                    }
                }
            }
            // Only the first legend's Enabled is checked. The swatches run down from the frame's
            // top right, 18 px apart, and colour i matches the series drawn with Palette[i % 8].
            if (Legends.Count > 0 && Legends[0].Enabled)
                for (int i = 0; i < Series.Count; i++)
                {
                    using (Brush b = new SolidBrush(Palette[i % Palette.Length]))
                        g.FillRectangle(b, r.Right - 150, r.Top + 8 + i * 18, 12, 12);
                    g.DrawString(Series[i].Name, f, Brushes.Black, r.Right - 134, r.Top + 6 + i * 18);
                }
        }
    }
}

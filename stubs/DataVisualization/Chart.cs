// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's build of the chart does not
// draw (DataBind and Printing.PrintPaint throw, TitleCollection.Add(string) is missing). This one
// holds only the types and members that the blood-test graph uses, and draws a plain chart: the
// title, the plot box with the Y axis and its grid, the strip lines, the X labels and axis title,
// line or stacked-column series with markers and value labels.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, StackedColumn }
    public enum MarkerStyle { None, Star5 }
    public enum DateTimeIntervalType { NotSet, Days }
    public enum GradientStyle { None, LeftRight }

    public class Title
    {
        public string Text { get; set; }
    }

    public class TitleCollection : Collection<Title>
    {
        public Title Add(string text)
        {
            Title title = new Title { Text = text };
            Add(title);
            return title;
        }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class LabelStyle
    {
        public string Format { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public double Interval { get; set; }
    }

    public class TickMark
    {
        public double Interval { get; set; }
    }

    public class StripLine
    {
        public double StripWidth { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public Color BackColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
    }

    public class Axis
    {
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public double Interval { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public Collection<StripLine> StripLines { get; } = new Collection<StripLine>();
        public string Title { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class DataPoint
    {
        public string XLabel { get; set; }
        public double YValue { get; set; }
    }

    public class Series
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public Color Color { get; set; } = Color.SteelBlue;
        public MarkerStyle MarkerStyle { get; set; }
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; } = 5;
        bool valueShown;
        internal Chart Owner;

        // The number-display box sets this on a drawn chart, so the chart is drawn again.
        public bool IsValueShownAsLabel
        {
            get { return valueShown; }
            set { valueShown = value; Owner?.Invalidate(); }
        }
        public string LabelFormat { get; set; }
        public List<DataPoint> Points { get; } = new List<DataPoint>();
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Owner = chart;
            base.InsertItem(index, item);
        }

        public Series this[string name]
        {
            get { return this.First(s => s.Name == name); }
        }

        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class PrintingManager
    {
        readonly Chart chart;

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
        }

        public void PrintPaint(Graphics graphics, Rectangle position)
        {
            chart.Draw(graphics, position);
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            Printing = new PrintingManager(this);
            Series = new SeriesCollection(this);
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        /// <summary>
        /// Legends are held but never drawn here, unlike the library chart, which draws them.
        /// </summary>
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }
        public TitleCollection Titles { get; } = new TitleCollection();
        public object DataSource { get; set; }
        public PrintingManager Printing { get; }

        public void BeginInit() { }
        public void EndInit() { }

        // Each series takes its points from the first table of DataSource: X from XValueMember, Y
        // from YValueMembers; a DBNull Y gives no point.
        public void DataBind()
        {
            DataTable table = DataSource is DataSet ? ((DataSet)DataSource).Tables[0] : (DataTable)DataSource;
            foreach (Series series in Series)
            {
                series.Points.Clear();
                foreach (DataRow row in table.Rows)
                {
                    if (row[series.YValueMembers] == DBNull.Value) continue;
                    series.Points.Add(new DataPoint { XLabel = Convert.ToString(row[series.XValueMember]), YValue = Convert.ToDouble(row[series.YValueMembers]) });
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        // A whole-number step of about five divisions of the span, 1, 2 or 5 times a power of ten.
        static double AutoInterval(double span)
        {
            double step = Math.Pow(10, Math.Floor(Math.Log10(span / 5)));
            return span / step > 25 ? step * 5 : span / step > 10 ? step * 2 : step;
        }

        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Font font = new Font(Font.FontFamily, 8);
            int top = bounds.Top + 8;
            foreach (Title title in Titles)
            {
                Font titleFont = new Font(Font.FontFamily, 11, FontStyle.Bold);
                SizeF size = g.MeasureString(title.Text, titleFont);
                g.DrawString(title.Text, titleFont, Brushes.Black, bounds.Left + (bounds.Width - size.Width) / 2, top);
                top += (int)size.Height + 4;
            }
            if (ChartAreas.Count == 0) return;
            // Only the first chart area is drawn and Series.ChartArea is ignored, whereas the
            // library draws every area with the series assigned to it.
            ChartArea area = ChartAreas[0];
            List<DataPoint>[] points = Series.Select(s => s.Points).ToArray();
            List<string> labels = Series.Count > 0 ? Series[0].Points.Select(p => p.XLabel).ToList() : new List<string>();
            double min = area.AxisY.Minimum, max = area.AxisY.Maximum;
            IEnumerable<double> ys = points.SelectMany(p => p).Select(p => p.YValue).DefaultIfEmpty(0);
            if (double.IsNaN(min)) min = Math.Min(0, ys.Min());
            if (double.IsNaN(max)) max = ys.Max();
            if (max <= min) max = min + 1;
            Rectangle plot = new Rectangle(bounds.Left + 50, top + 4, bounds.Width - 70, bounds.Bottom - top - 60);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            Func<double, float> yPos = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            Func<int, float> xPos = i => plot.Left + (i + 0.5f) * plot.Width / Math.Max(1, labels.Count);

            // Y grid and labels at the axis intervals (0: automatic).
            double step = area.AxisY.Interval > 0 ? area.AxisY.Interval : AutoInterval(max - min);
            using (Pen gridPen = new Pen(area.AxisY.MajorGrid.LineColor))
            {
                for (double v = Math.Ceiling(min / step) * step; v <= max + step / 1000; v += step)
                {
                    // Only the major grid is drawn. An enabled MinorGrid is ignored here, unlike
                    // in the library.
                    if (area.AxisY.MajorGrid.Enabled) g.DrawLine(gridPen, plot.Left, yPos(v), plot.Right, yPos(v));
                    // Y labels always use this format and X labels their raw text, whereas the
                    // library applies LabelStyle.Format.
                    string text = v.ToString("0.###");
                    g.DrawString(text, font, Brushes.Black, plot.Left - g.MeasureString(text, font).Width - 2, yPos(v) - 6);
                }
            }
            // Each strip is drawn only as a BorderColor line at IntervalOffset. StripWidth,
            // Interval and the back colours are ignored, whereas the library fills a StripWidth
            // band with BackColor, repeated every Interval when that is set.
            foreach (StripLine strip in area.AxisY.StripLines)
            {
                if (strip.IntervalOffset < min || strip.IntervalOffset > max) continue;
                using (Pen stripPen = new Pen(strip.BorderColor, strip.BorderWidth))
                {
                    g.DrawLine(stripPen, plot.Left, yPos(strip.IntervalOffset), plot.Right, yPos(strip.IntervalOffset));
                }
            }
            using (Pen borderPen = new Pen(area.BorderColor))
            {
                g.DrawRectangle(borderPen, plot);
            }

            // X labels, every label or at the X axis interval.
            int every = area.AxisX.Interval >= 1 ? (int)area.AxisX.Interval : 1;
            for (int i = 0; i < labels.Count; i += every)
            {
                SizeF size = g.MeasureString(labels[i], font);
                g.DrawString(labels[i], font, Brushes.Black, xPos(i) - size.Width / 2, plot.Bottom + 4);
            }
            if (!string.IsNullOrEmpty(area.AxisX.Title))
            {
                SizeF size = g.MeasureString(area.AxisX.Title, Font);
                g.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.Left + (plot.Width - size.Width) / 2, plot.Bottom + 24);
            }

            foreach (Series series in Series)
            {
                PointF[] at = series.Points.Select(p => new PointF(xPos(labels.IndexOf(p.XLabel)), yPos(p.YValue))).ToArray();
                using (Pen pen = new Pen(series.Color, 2))
                using (Brush brush = new SolidBrush(series.Color))
                {
                    if (series.ChartType == SeriesChartType.StackedColumn)
                    {
                        float width = plot.Width / Math.Max(1, labels.Count) * 0.6f;
                        foreach (PointF p in at)
                        {
                            g.FillRectangle(brush, p.X - width / 2, Math.Min(p.Y, yPos(Math.Max(min, 0))), width, Math.Abs(yPos(Math.Max(min, 0)) - p.Y));
                        }
                    }
                    else
                    {
                        if (at.Length > 1) g.DrawLines(pen, at);
                        if (series.MarkerStyle != MarkerStyle.None)
                        {
                            using (Brush marker = new SolidBrush(series.MarkerColor.IsEmpty ? series.Color : series.MarkerColor))
                            {
                                float r = Math.Max(3, series.MarkerSize * 2);
                                foreach (PointF p in at) g.FillEllipse(marker, p.X - r / 2, p.Y - r / 2, r, r);
                            }
                        }
                    }
                }
                if (series.IsValueShownAsLabel)
                {
                    for (int i = 0; i < at.Length; i++)
                    {
                        string text = series.Points[i].YValue.ToString(series.LabelFormat ?? "");
                        g.DrawString(text, font, Brushes.Black, at[i].X - g.MeasureString(text, font).Width / 2, at[i].Y - 16);
                    }
                }
            }
        }
    }
}

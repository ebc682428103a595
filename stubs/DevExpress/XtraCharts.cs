// Stand-in for the DevExpress WinForms suite: DevExpress.XtraCharts (a chart keeping its series and points and drawing them as lines or bars).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Imitates DevExpress charting with plain data holders and a ChartControl that paints every
    /// series itself with GDI+, reading only point values, view kind, series colors and names, the
    /// legend's visibility and the x axis's manual date scale and whole range.
    /// </summary>
    public enum ViewType { Bar, Line, Bar3D, StackedBar3D }
    public enum ScaleType { Numerical, Auto }
    public enum ScaleMode { Automatic, Manual }
    public enum DateTimeMeasureUnit { Day, Minute }
    public enum DateTimeGridAlignment { Day }
    public enum AggregateFunction { None }
    public enum LegendAlignmentHorizontal { RightOutside }
    public enum LegendAlignmentVertical { Top }

    public class SeriesViewBase : ISupportInitialize { public Color Color { get; set; } = Color.Empty; public void BeginInit() { } public void EndInit() { } }
    public class LineSeriesView : SeriesViewBase { }
    public class BarSeriesView : SeriesViewBase { }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public SeriesPoint(object argument, params string[] values) { Argument = argument; Values = values.Select(v => double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0).ToArray(); }
        public object Argument { get; set; }
        public double[] Values { get; set; } = new double[1];
    }
    public class SeriesPointCollection : List<SeriesPoint> { }

    public class Series : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Series() { }
        /// <summary>
        /// Bar3D and StackedBar3D get a plain bar view here and are drawn as flat bars side by
        /// side, whereas DevExpress gives them their own 3D views.
        /// </summary>
        public Series(string name, ViewType type) { Name = name; View = type == ViewType.Line ? (SeriesViewBase)new LineSeriesView() : new BarSeriesView(); }
        public string Name { get; set; }
        public SeriesViewBase View { get; set; } = new BarSeriesView();
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
    }
    public class SeriesCollection : List<Series> { }

    /// <summary>
    /// TextPattern is only stored: labels here are short dates or Convert.ToString of the argument,
    /// whereas DevExpress formats axis labels by this pattern.
    /// </summary>
    public class AxisLabel { public string TextPattern { get; set; } }
    public class ScaleBreakOptions { public bool Enabled { get; set; } }
    public class DateTimeScaleOptions { public ScaleMode ScaleMode { get; set; } public DateTimeMeasureUnit MeasureUnit { get; set; } public DateTimeGridAlignment GridAlignment { get; set; } public AggregateFunction AggregateFunction { get; set; } }
    public class AxisRange { public object MinValue { get; private set; } public object MaxValue { get; private set; } public void SetMinMaxValues(object minValue, object maxValue) { MinValue = minValue; MaxValue = maxValue; } }
    public class AxisBase { public AxisLabel Label { get; } = new AxisLabel(); public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions(); public AxisRange WholeRange { get; } = new AxisRange(); }
    public class Axis2D : AxisBase { public bool Interlaced { get; set; } public Color InterlacedColor { get; set; } public string VisibleInPanesSerializable { get; set; } }
    public class Axis : Axis2D { public ScaleBreakOptions AutoScaleBreaks { get; } = new ScaleBreakOptions(); }
    public class AxisX : Axis { }
    public class AxisY : Axis { }
    public class Diagram : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class XYDiagram2D : Diagram { public bool EnableAxisXScrolling { get; set; } public bool EnableAxisYScrolling { get; set; } public bool EnableAxisXZooming { get; set; } public bool EnableAxisYZooming { get; set; } }
    /// <summary>
    /// Rotated is only stored and the chart is never turned here, whereas DevExpress puts the
    /// arguments on the vertical axis when it is set.
    /// </summary>
    public class XYDiagram : XYDiagram2D { public AxisX AxisX { get; } = new AxisX(); public AxisY AxisY { get; } = new AxisY(); public bool Rotated { get; set; } }
    public class Legend { public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default; public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside; public LegendAlignmentVertical AlignmentVertical { get; set; } }

    /// <summary>Keeps its series and draws each point by its index (by its date where the x axis has a manual date-time scale and every argument is a date), lines for line views and bars otherwise.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] pal = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod };
        public ChartControl() { DoubleBuffered = true; BackColor = Color.White; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); Series.AddRange(value); Invalidate(); } }
        public Series SeriesTemplate { get; } = new Series();
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        public void BeginInit() { }
        public void EndInit() { }
        public void ExportToImage(string file, System.Drawing.Imaging.ImageFormat format)
        {
            using (var bmp = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1))) { DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height)); bmp.Save(file, format); }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var all = Series.SelectMany(s => s.Points).SelectMany(p => p.Values).ToList();
            int n = Series.Select(s => s.Points.Count).DefaultIfEmpty(0).Max();
            if (n == 0) return;
            double lo = Math.Min(0, all.Min()), hi = Math.Max(all.Max(), lo + 1);
            var r = new Rectangle(40, 10, Width - 60 - (Legend.Visibility == DefaultBoolean.False ? 0 : 80), Height - 40);
            var gr = e.Graphics; gr.DrawRectangle(Pens.Gray, r);
            float X(int i) => r.Left + r.Width * (i + 0.5f) / n;
            var args = Series.SelectMany(sr => sr.Points).Select(p => p.Argument).ToList();
            var xy = Diagram as XYDiagram;
            bool byDate = xy?.AxisX.DateTimeScaleOptions.ScaleMode == ScaleMode.Manual && args.All(a => a is DateTime);
            DateTime t0 = byDate ? args.Cast<DateTime>().Min() : default, t1 = byDate ? args.Cast<DateTime>().Max() : default;
            if (byDate && xy.AxisX.WholeRange.MinValue is DateTime w0 && xy.AxisX.WholeRange.MaxValue is DateTime w1 && w0 <= t0 && w1 >= t1) { t0 = w0; t1 = w1; }
            float XAt(SeriesPoint p, int i) => !byDate ? X(i) : t1 == t0 ? r.Left + r.Width / 2f : r.Left + r.Width * (0.05f + 0.9f * (float)(((DateTime)p.Argument - t0).Ticks / (double)(t1 - t0).Ticks));
            float Y(double v) => (float)(r.Bottom - r.Height * (v - lo) / (hi - lo));
            for (int s = 0; s < Series.Count; s++)
            {
                var sr = Series[s]; var c = sr.View.Color.IsEmpty ? pal[s % pal.Length] : sr.View.Color;
                var pts = sr.Points.Select((p, i) => new PointF(XAt(p, i), Y(p.Values.FirstOrDefault()))).ToArray();
                using (var pen = new Pen(c, 2)) using (var b = new SolidBrush(c))
                {
                    if (sr.View is LineSeriesView) { if (pts.Length > 1) gr.DrawLines(pen, pts); foreach (var p in pts) gr.FillEllipse(b, p.X - 3, p.Y - 3, 6, 6); }
                    else { float w = r.Width / (float)n / (Series.Count + 1); foreach (var p in pts) gr.FillRectangle(b, p.X - w * Series.Count / 2 + w * s, Math.Min(p.Y, Y(0)), w, Math.Abs(Y(0) - p.Y)); }
                    if (Legend.Visibility != DefaultBoolean.False) { gr.FillRectangle(b, r.Right + 8, r.Top + s * 16, 10, 10); gr.DrawString(sr.Name, Font, Brushes.Black, r.Right + 20, r.Top + s * 16 - 2); }
                }
            }
            for (int i = 0; i < n; i++)
            {
                var pt = Series.First(s => s.Points.Count > i).Points[i]; var a = pt.Argument;
                gr.DrawString(a is DateTime d ? d.ToShortDateString() : Convert.ToString(a), Font, Brushes.Black, XAt(pt, i) - 20, r.Bottom + 4);
            }
        }
    }
}

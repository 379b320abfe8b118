// Stands in for the DevExpress.XtraCharts namespace (DevExpress is not served by any registry).
// Written from the program's calls: a chart control keeps its titles, diagram and series with their
// points, and draws them plainly as bars over the points' arguments.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar }

    public class ChartTitle
    {
        public string Text { get; set; } = "";
    }

    public class Axis
    {
        public string VisibleInPanesSerializable { get; set; } = "";
    }

    public class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    /// <summary>A point: its argument (shown under it) and its values (the first is drawn).</summary>
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values) { Argument = Convert.ToString(argument, CultureInfo.CurrentCulture); Values = values ?? new object[0]; }
        public string Argument { get; set; } = "";
        public object[] Values { get; set; } = new object[0];

        internal double Value => Values.Length > 0 && Values[0] != null ? Convert.ToDouble(Values[0], CultureInfo.InvariantCulture) : 0d;
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        internal Action Changed;
        public void AddRange(SeriesPoint[] points) { foreach (SeriesPoint p in points) Add(p); }
        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class Series : ISupportInitialize
    {
        public Series() { }
        public Series(string name, ViewType viewType) { Name = name; ViewType = viewType; }
        public string Name { get; set; } = "";
        public int SeriesID { get; set; }
        public ViewType ViewType { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Action Changed;
        public void AddRange(Series[] series) { foreach (Series s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); item.Points.Changed = Changed; Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        internal Action Changed;
        protected override void InsertItem(int index, ChartTitle item) { base.InsertItem(index, item); Changed?.Invoke(); }
    }

    /// <summary>A Windows Forms control drawing its series as bars with the titles above.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Series.Changed = Invalidate;
            Titles.Changed = Invalidate;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Diagram Diagram { get; set; }

        /// <summary>The designer's series: replaces the series.</summary>
        public Series[] SeriesSerializable
        {
            get => Series.ToArray();
            set { Series.Clear(); if (value != null) Series.AddRange(value); }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// Every series is drawn as bars whatever its ViewType, the Diagram and its axes are never
        /// read, and no legend is drawn; DevExpress draws the view type, axes and legend that the
        /// series and diagram set.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float top = 4;
            foreach (ChartTitle title in Titles)
            {
                g.DrawString(title.Text, Font, Brushes.Black, 4, top);
                top += Font.Height + 2;
            }
            List<Series> series = Series.Where(s => s.Points.Count > 0).ToList();
            if (series.Count == 0) return;
            List<string> arguments = series.SelectMany(s => s.Points.Select(p => p.Argument)).Distinct().ToList();
            double max = Math.Max(series.SelectMany(s => s.Points).Max(p => p.Value), 0d);
            double min = Math.Min(series.SelectMany(s => s.Points).Min(p => p.Value), 0d);
            if (max - min <= 0) max = min + 1;
            var plot = new RectangleF(40, top + 4, Math.Max(Width - 50, 10), Math.Max(Height - top - 4 - Font.Height - 8, 10));
            float zeroY = plot.Bottom - (float)((0 - min) / (max - min) * plot.Height);
            g.DrawLine(Pens.Gray, plot.Left, zeroY, plot.Right, zeroY);
            g.DrawString(max.ToString("N0", CultureInfo.CurrentCulture), Font, Brushes.Gray, 0, plot.Top);
            float slot = plot.Width / arguments.Count;
            Color[] colors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple };
            for (int s = 0; s < series.Count; s++)
            {
                using (var brush = new SolidBrush(colors[s % colors.Length]))
                {
                    foreach (SeriesPoint point in series[s].Points)
                    {
                        int i = arguments.IndexOf(point.Argument);
                        float y = plot.Bottom - (float)((point.Value - min) / (max - min) * plot.Height);
                        float w = slot * 0.8f / series.Count;
                        float x = plot.Left + i * slot + slot * 0.1f + s * w;
                        g.FillRectangle(brush, x, Math.Min(y, zeroY), w, Math.Abs(zeroY - y));
                    }
                }
            }
            for (int i = 0; i < arguments.Count; i++)
                g.DrawString(arguments[i], Font, Brushes.Black, plot.Left + i * slot, plot.Bottom + 2);
        }
    }
}

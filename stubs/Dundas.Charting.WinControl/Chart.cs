/*
 * Stand-in for the Dundas chart control (Dundas.Charting.WinControl), a commercial renderer that no
 * package registry serves. It keeps only the members the report screens use: the chart keeps its
 * series and their points, repaints when points are added or cleared, and draws them plainly
 * (side-by-side columns, or the first series as a pie when its ChartType is "Pie"); HitTest
 * reports the point drawn under the mouse. Areas, legends, titles, palettes and the toolbar and
 * context-menu commands are kept and do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dundas.Charting.WinControl
{
    /// <summary>
    /// (none)
    /// </summary>
    public enum ChartColorPalette { None, SemiTransparent = 6, SeaGreen = 11 }

    public enum ChartCommandType { Properties = 1000, JoinCommands = 1090 }

    public enum ChartValueTypes { Auto, Double }

    public enum Docking { Top, Right, Bottom, Left }

    public enum LegendDocking { Top, Right, Bottom, Left }

    public enum LightStyle { None, Simplistic, Realistic }

    public enum PointsSortOrder { Ascending, Descending }

    public enum ChartElementType { Nothing, DataPoint, LegendItem, StripLines }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] colors = { Color.SeaGreen, Color.SteelBlue, Color.Goldenrod, Color.IndianRed, Color.MediumPurple, Color.Teal, Color.Peru, Color.SlateGray };

        public Chart()
        {
            this.ChartAreas = new List<ChartArea>();
            this.Legends = new List<Legend>();
            this.Titles = new List<Title>();
            this.Series = new SeriesCollection(this);
            this.UI = new ChartUI();
            this.BorderSkin = new BorderSkin();
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
        }

        public List<ChartArea> ChartAreas { get; private set; }
        public List<Legend> Legends { get; private set; }
        public List<Title> Titles { get; private set; }
        public SeriesCollection Series { get; private set; }
        public ChartUI UI { get; private set; }
        public BorderSkin BorderSkin { get; private set; }
        /// <summary>
        /// Stored only; drawing takes colours from the fixed list at the top, by series order or,
        /// for a pie, by point order, whereas the library colours series from the selected palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        public bool AlwaysRecreateHotregions { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The drawn shape of each point: a column rectangle or a pie slice.</summary>
        private sealed class Shape
        {
            public Series Series;
            public int Index;
            public Rectangle Box;
            public bool Slice;
            public float Start, Sweep;

            public bool Contains(Point p)
            {
                if (!this.Slice) return this.Box.Contains(p);
                float rx = this.Box.Width / 2f, ry = this.Box.Height / 2f;
                float dx = (p.X - this.Box.X - rx) / rx, dy = (p.Y - this.Box.Y - ry) / ry;
                if (dx * dx + dy * dy > 1) return false;
                double angle = (Math.Atan2(dy, dx) * 180 / Math.PI + 360) % 360;
                return (angle - this.Start + 360) % 360 < this.Sweep;
            }
        }

        private Rectangle plot
        {
            get { return new Rectangle(40, 10, Math.Max(this.Width - 50, 1), Math.Max(this.Height - 40, 1)); }
        }

        /// <summary>
        /// Only the first series' ChartType is checked: Pie draws that series alone as a pie, and
        /// any other type is drawn as columns, unlike the library, which draws each series in its
        /// own chart type.
        /// </summary>
        private bool isPie
        {
            get { return this.Series.Count > 0 && this.Series[0].ChartType == "Pie"; }
        }

        /// <summary>Lays out every point as it is drawn.</summary>
        private List<Shape> layout()
        {
            List<Shape> shapes = new List<Shape>();
            Rectangle r = this.plot;
            if (this.isPie)
            {
                Series s = this.Series[0];
                double total = s.Points.Sum(p => Math.Abs(p.YValues[0]));
                int side = Math.Min(r.Width, r.Height);
                Rectangle box = new Rectangle(r.X + (r.Width - side) / 2, r.Y, side, side);
                float start = 0;
                for (int i = 0; i < s.Points.Count && total > 0; i++)
                {
                    float sweep = (float)(Math.Abs(s.Points[i].YValues[0]) / total * 360);
                    shapes.Add(new Shape { Series = s, Index = i, Box = box, Slice = true, Start = start, Sweep = sweep });
                    start += sweep;
                }
                return shapes;
            }
            int count = this.Series.Count == 0 ? 0 : this.Series.Max(s => s.Points.Count);
            double max = this.Series.SelectMany(s => s.Points).Select(p => Math.Abs(p.YValues[0])).DefaultIfEmpty(0).Max();
            if (count == 0 || max == 0) return shapes;
            float slot = r.Width / (float)count, bar = slot * 0.8f / this.Series.Count;
            for (int n = 0; n < this.Series.Count; n++)
            {
                for (int i = 0; i < this.Series[n].Points.Count; i++)
                {
                    int h = (int)(Math.Abs(this.Series[n].Points[i].YValues[0]) / max * r.Height);
                    shapes.Add(new Shape { Series = this.Series[n], Index = i,
                        Box = new Rectangle((int)(r.X + i * slot + slot * 0.1f + n * bar), r.Bottom - h, Math.Max((int)bar, 1), h) });
                }
            }
            return shapes;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            List<Shape> shapes = this.layout();
            foreach (Shape s in shapes)
            {
                int n = this.isPie ? s.Index : this.Series.IndexOf(s.Series);
                using (Brush b = new SolidBrush(colors[n % colors.Length]))
                {
                    if (s.Slice)
                    {
                        if (s.Sweep > 0) g.FillPie(b, s.Box, s.Start, s.Sweep);
                    }
                    else
                    {
                        g.FillRectangle(b, s.Box);
                    }
                }
            }
            if (!this.isPie)
            {
                Rectangle r = this.plot;
                g.DrawLine(Pens.Gray, r.Left, r.Bottom, r.Right, r.Bottom);
                int count = shapes.Count == 0 ? 0 : this.Series.Max(s => s.Points.Count);
                for (int i = 0; i < count; i++)
                {
                    DataPoint p = this.Series.First(s => s.Points.Count > i).Points[i];
                    g.DrawString(p.AxisLabel, this.Font, Brushes.Black, r.X + i * r.Width / (float)count, r.Bottom + 2);
                }
            }
        }

        /// <summary>The point drawn at (x, y), if any.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            Shape hit = this.layout().LastOrDefault(s => s.Contains(new Point(x, y)));
            // Only data points are ever reported, and a miss gives Nothing with no series, whereas
            // the library's HitTest also reports legend items, axes and other chart elements.
            return hit == null ? new HitTestResult()
                : new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = hit.Series, PointIndex = hit.Index };
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public Series Series { get; set; }
        public int PointIndex { get; set; }
    }

    public class ChartUI
    {
        public ChartUI()
        {
            this.Commands = new List<Command>();
            this.Toolbar = new CommandUIItems();
            this.ContextMenu = new CommandUIItems();
        }

        public List<Command> Commands { get; private set; }
        public CommandUIItems Toolbar { get; private set; }
        public CommandUIItems ContextMenu { get; private set; }
    }

    public class CommandUIItems
    {
        public CommandUIItems()
        {
            this.Items = new List<CommandUIItem>();
        }

        public List<CommandUIItem> Items { get; private set; }
    }

    public class Command
    {
        public Command()
        {
            this.SubCommands = new List<Command>();
        }

        public ChartCommandType CommandType { get; set; }
        public List<Command> SubCommands { get; private set; }
    }

    public class CommandUIItem
    {
        public CommandUIItem(string commandName, string text)
        {
            this.CommandName = commandName;
        }

        public string CommandName { get; set; }
    }

    public class BorderSkin
    {
        public Color PageColor { get; set; }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            this.AxisX = new Axis();
            this.Area3DStyle = new ChartArea3DStyle();
        }

        public string Name { get; set; }
        public Color BorderColor { get; set; }
        public Axis AxisX { get; private set; }
        public ChartArea3DStyle Area3DStyle { get; private set; }
    }

    public class ChartArea3DStyle
    {
        public LightStyle Light { get; set; }
    }

    public class Axis
    {
        public Axis()
        {
            this.MajorGrid = new Grid();
            this.LabelStyle = new LabelStyle();
        }

        public Grid MajorGrid { get; private set; }
        public LabelStyle LabelStyle { get; private set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; }
    }

    public class LabelStyle
    {
        public double Interval { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public LegendDocking Docking { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Docking Docking { get; set; }
        public string DockToChartArea { get; set; }
        public ContentAlignment Alignment { get; set; }
    }

    public class SmartLabelsStyle
    {
        public bool Enabled { get; set; }
    }

    public class SeriesCollection : List<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>Adds a series whose point changes repaint the chart.</summary>
        public new void Add(Series series)
        {
            series.Points.Chart = this.chart;
            base.Add(series);
            this.chart.Invalidate();
        }
    }

    public class Series
    {
        public Series()
        {
            this.Points = new DataPointCollection();
            this.SmartLabels = new SmartLabelsStyle();
        }

        public string Name { get; set; }
        public string ChartType { get; set; }
        public Color BorderColor { get; set; }
        public Color[] PaletteCustomColors { get; set; }
        public int ShadowOffset { get; set; }
        public bool ShowLabelAsValue { get; set; }
        public ChartValueTypes XValueType { get; set; }
        public ChartValueTypes YValueType { get; set; }
        public SmartLabelsStyle SmartLabels { get; private set; }
        public string LegendText { get; set; }
        public DataPointCollection Points { get; private set; }

        /// <summary>Orders the points by their first Y value.</summary>
        public void Sort(PointsSortOrder order, string by)
        {
            // The by argument is ignored and points always sort on their first Y value, whereas
            // the library sorts on the value it names, such as X, Y or AxisLabel.
            this.Points.Sort(order == PointsSortOrder.Ascending
                ? (Comparison<DataPoint>)((a, b) => a.YValues[0].CompareTo(b.YValues[0]))
                : (a, b) => b.YValues[0].CompareTo(a.YValues[0]));
        }
    }

    public class DataPointCollection : List<DataPoint>
    {
        /// <summary>The chart repainted when points are added or cleared.</summary>
        internal Chart Chart;

        /// <summary>Adds a point; a text X becomes its axis label. Returns the point's index.</summary>
        public int AddXY(object x, params object[] y)
        {
            this.Add(new DataPoint
            {
                AxisLabel = x is string ? (string)x : "",
                YValues = y.Select(v => Convert.ToDouble(v)).ToArray()
            });
            this.repaint();
            return this.Count - 1;
        }

        public new void Clear()
        {
            base.Clear();
            this.repaint();
        }

        private void repaint()
        {
            if (this.Chart != null) this.Chart.Invalidate();
        }
    }

    public class DataPoint
    {
        private readonly Dictionary<string, string> attributes = new Dictionary<string, string>();

        public double[] YValues { get; set; }
        public string AxisLabel { get; set; }
        public string ToolTip { get; set; }

        public void SetAttribute(string name, string value)
        {
            this.attributes[name] = value;
        }

        public string this[string name]
        {
            get { string v; return this.attributes.TryGetValue(name, out v) ? v : null; }
            set { this.attributes[name] = value; }
        }
    }
}

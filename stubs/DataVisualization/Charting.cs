// Stand-in, not the .NET chart control: the types and members of
// System.Windows.Forms.DataVisualization.Charting that the dashboard uses, for Mono, whose own assembly
// throws NotImplementedException from Chart.BeginInit. A chart keeps its areas, series and points and
// paints bar, column, line, point and pie charts of them with GDI+, with titles, axis titles, value
// labels and a legend; the style properties the designers set are kept but change nothing.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut, Stock, Candlestick, Range, SplineRange, RangeBar, RangeColumn, Radar, Polar, ErrorBar, BoxPlot, Renko, ThreeLineBreak, Kagi, PointAndFigure, Funnel, Pyramid }
    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset }
    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    [Flags] public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, DecreaseFont = 2, StaggeredLabels = 4, LabelsAngleStep30 = 8, LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64 }
    public enum BreakLineStyle { None, Straight, Wave, Ragged }
    public enum StartFromZero { Auto, Yes, No }
    public enum TextOrientation { Auto, Horizontal, Rotated90, Rotated270, Stacked }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendItemOrder { Auto, ReversedSeriesOrder, SameAsSeriesOrder }
    public enum LabelOutsidePlotAreaStyle { Partial, Yes, No }
    public enum LineAnchorCapStyle { None, Arrow, Diamond, Square, Round }
    public enum LabelCalloutStyle { None, Underlined, Box }
    public enum AxisEnabled { Auto, True, False }
    public enum AxisType { Primary, Secondary }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }

    public class ViewEventArgs : EventArgs
    {
        public ViewEventArgs(Axis axis, double newPosition) { Axis = axis; NewPosition = newPosition; }
        public Axis Axis { get; }
        public ChartArea ChartArea { get { return Axis.ChartArea; } }
        public double NewPosition { get; set; }
    }

    public class CursorEventArgs : EventArgs
    {
        public CursorEventArgs(ChartArea chartArea, Axis axis, double newSelectionStart, double newSelectionEnd)
        {
            ChartArea = chartArea; Axis = axis; NewSelectionStart = newSelectionStart; NewSelectionEnd = newSelectionEnd;
        }
        public ChartArea ChartArea { get; }
        public Axis Axis { get; }
        public double NewSelectionStart { get; set; }
        public double NewSelectionEnd { get; set; }
    }

    /// <summary>A collection of named chart elements, found by index or name.</summary>
    public class NamedCollection<T> : Collection<T> where T : ChartNamedElement
    {
        /// <summary>
        /// A name that no element has makes First throw InvalidOperationException here, and when
        /// several elements share a name the first one is returned; the .NET collections throw
        /// ArgumentException for a missing name and refuse to add a duplicate one.
        /// </summary>
        public T this[string name] { get { return this.First(e => e.Name == name); } }
        public int IndexOf(string name) { return this.ToList().FindIndex(e => e.Name == name); }
    }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = "";
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; } = "";
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public int Angle { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public Color LineColor { get; set; } = Color.Gray;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public int LineWidth { get; set; } = 1;
    }

    public class TickMark : Grid
    {
    }

    public class AxisScaleBreakStyle
    {
        public bool Enabled { get; set; }
        public BreakLineStyle BreakLineStyle { get; set; }
        public int MaxNumberOfBreaks { get; set; }
        public StartFromZero StartFromZero { get; set; }
        public double Spacing { get; set; }
        public int CollapsibleSpaceThreshold { get; set; }
    }

    public class AxisScrollBar
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; }
        public Color BackColor { get; set; }
        public Color ButtonColor { get; set; }
        public bool IsPositionedInside { get; set; } = true;
    }

    /// <summary>The visible part of an axis: all of it until zoomed.</summary>
    public class AxisScaleView
    {
        private readonly Axis axis;

        internal AxisScaleView(Axis axis) { this.axis = axis; }

        public double Position { get; set; } = double.NaN;
        public double Size { get; set; } = double.NaN;
        public DateTimeIntervalType SizeType { get; set; }
        public double MinSize { get; set; } = double.NaN;
        public DateTimeIntervalType MinSizeType { get; set; }
        public bool Zoomable { get; set; } = true;
        /// <summary>
        /// Only Zoom sets this flag. Assigning Position or Size on their own, or calling Scroll
        /// before any Zoom, leaves the drawn range unchanged. In the .NET control, setting Size
        /// alone already zooms the view.
        /// </summary>
        public bool IsZoomed { get; private set; }
        public double ViewMinimum { get { return IsZoomed ? Position : axis.Minimum; } }
        public double ViewMaximum { get { return IsZoomed ? Position + Size : axis.Maximum; } }

        public void Zoom(double viewStart, double viewEnd)
        {
            Position = viewStart;
            Size = viewEnd - viewStart;
            IsZoomed = true;
            axis.Invalidate();
        }

        public void ZoomReset()
        {
            IsZoomed = false;
            Position = double.NaN;
            axis.Invalidate();
        }

        /// <summary>
        /// The count is ignored, and every zoom is undone at once. The .NET control keeps a history
        /// of zooms and undoes only that many of them.
        /// </summary>
        public void ZoomReset(int numberOfViews) { ZoomReset(); }

        public void Scroll(double newPosition)
        {
            Position = newPosition;
            axis.Invalidate();
        }
    }

    public class Axis
    {
        internal Axis(ChartArea area)
        {
            ChartArea = area;
            ScaleView = new AxisScaleView(this);
        }

        public ChartArea ChartArea { get; }
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Arial", 8);
        public Color TitleForeColor { get; set; } = Color.Black;
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public double Crossing { get; set; } = double.NaN;
        public bool IsReversed { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsMarginVisible { get; set; } = true;
        public bool IsStartedFromZero { get; set; } = true;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public int LabelAutoFitMaxFontSize { get; set; }
        public int LabelAutoFitMinFontSize { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public float MaximumAutoSize { get; set; } = 75;
        public AxisEnabled Enabled { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid();
        public Grid MinorGrid { get; set; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; set; } = new TickMark();
        public TickMark MinorTickMark { get; set; } = new TickMark { Enabled = false };
        public AxisScaleBreakStyle ScaleBreakStyle { get; set; } = new AxisScaleBreakStyle();
        public AxisScaleView ScaleView { get; }
        public AxisScrollBar ScrollBar { get; set; } = new AxisScrollBar();

        internal void Invalidate()
        {
            if (ChartArea.Chart != null)
                ChartArea.Chart.Invalidate();
        }
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public double Interval { get; set; } = 1;
        public DateTimeIntervalType IntervalType { get; set; }
        public double Position { get; set; } = double.NaN;
        public double SelectionStart { get; private set; } = double.NaN;
        public double SelectionEnd { get; private set; } = double.NaN;
        public Color LineColor { get; set; } = Color.Red;
        public Color SelectionColor { get; set; } = Color.LightGray;

        public void SetSelectionPosition(double newStart, double newEnd)
        {
            SelectionStart = newStart;
            SelectionEnd = newEnd;
        }

        public void SetCursorPosition(double newPosition) { Position = newPosition; }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; } = 30;
        public int Rotation { get; set; } = 30;
        public int WallWidth { get; set; } = 7;
        public int PointDepth { get; set; } = 100;
        public int PointGapDepth { get; set; } = 100;
        public bool IsClustered { get; set; }
        public bool IsRightAngleAxes { get; set; } = true;
        public int Perspective { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
            AxisX2 = new Axis(this);
            AxisY2 = new Axis(this);
        }

        public ChartArea(string name) : this() { Name = name; }

        internal Chart Chart { get; set; }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisX2 { get; }
        public Axis AxisY2 { get; }
        public Axis[] Axes { get { return new[] { AxisX, AxisY, AxisX2, AxisY2 }; } }
        public Color BackColor { get; set; } = Color.White;
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public ChartDashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color ShadowColor { get; set; }
        public bool Visible { get; set; } = true;
        public string AlignWithChartArea { get; set; } = "";
        public ElementPosition Position { get; set; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition();
        public Cursor CursorX { get; set; } = new Cursor();
        public Cursor CursorY { get; set; } = new Cursor();
        public ChartArea3DStyle Area3DStyle { get; set; } = new ChartArea3DStyle();
        /// <summary>This area itself, as the designers name it.</summary>
        public ChartArea Area { get { return this; } }
    }

    public class LegendCellColumnCollection : Collection<object> { }
    public class LegendItemsCollection : Collection<object> { }

    public class Legend : ChartNamedElement
    {
        public Legend() { }
        public Legend(string name) { Name = name; }

        public bool Enabled { get; set; } = true;
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = new Font("Arial", 8);
        public string DockedToChartArea { get; set; } = "";
        public Docking Docking { get; set; } = Docking.Right;
        public bool IsDockedInsideChartArea { get; set; } = true;
        public bool IsTextAutoFit { get; set; } = true;
        public LegendItemOrder LegendItemOrder { get; set; }
        public string Title { get; set; } = "";
        public ElementPosition Position { get; set; } = new ElementPosition();
        public LegendCellColumnCollection CellColumns { get; } = new LegendCellColumnCollection();
        public LegendItemsCollection CustomItems { get; } = new LegendItemsCollection();
    }

    public class Title : ChartNamedElement
    {
        public Title() { }
        public Title(string text) { Text = text; }

        public string Text { get; set; } = "";
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public string DockedToChartArea { get; set; } = "";
        public Docking Docking { get; set; } = Docking.Top;
        public Font Font { get; set; } = new Font("Arial", 8);
        public Color ForeColor { get; set; } = Color.Black;
        public bool IsDockedInsideChartArea { get; set; } = true;
        public bool Visible { get; set; } = true;
        public ElementPosition Position { get; set; } = new ElementPosition();
    }

    public class SmartLabelStyle
    {
        public bool Enabled { get; set; } = true;
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
        public LineAnchorCapStyle CalloutLineAnchorCapStyle { get; set; }
        public ChartDashStyle CalloutLineDashStyle { get; set; }
        public int CalloutLineWidth { get; set; } = 1;
        public LabelCalloutStyle CalloutStyle { get; set; }
        public double MaxMovingDistance { get; set; } = 30;
        public double MinMovingDistance { get; set; }
        public bool IsMarkerOverlappingAllowed { get; set; }
        public bool IsOverlappedHidden { get; set; } = true;
    }

    /// <summary>What a series and each of its points can set: a point's own value wins over its series'.</summary>
    public class DataPointCustomProperties : ChartNamedElement
    {
        public Color Color { get; set; } = Color.Empty;
        public string AxisLabel { get; set; } = "";
        public string Label { get; set; } = "";
        public string LegendText { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public Color LabelForeColor { get; set; } = Color.Black;
        public string LabelFormat { get; set; } = "";
        public int LabelAngle { get; set; }
        public Font Font { get; set; } = new Font("Arial", 8);
        public int BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; } = Color.Empty;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public Color MarkerColor { get; set; } = Color.Empty;
        public string CustomProperties { get; set; } = "";
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
    }

    public class DataPoint : DataPointCustomProperties
    {
        public DataPoint() { YValues = new double[] { 0 }; }
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new[] { yValue }; }
        public DataPoint(double xValue, double[] yValues) { XValue = xValue; YValues = yValues; }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsEmpty { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series) { this.series = series; }

        /// <summary>Adds a point; a text or date X value becomes its axis label and its position the X value.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            var point = new DataPoint { YValues = yValue.Select(ToDouble).ToArray() };
            if (xValue is string)
            {
                point.AxisLabel = (string)xValue;
                point.XValue = Count + 1;
            }
            else if (xValue is DateTime)
                point.XValue = ((DateTime)xValue).ToOADate();
            else
                point.XValue = ToDouble(xValue);
            Add(point);
            return Count - 1;
        }

        public int AddY(params object[] yValue)
        {
            Add(new DataPoint(Count + 1, yValue.Select(ToDouble).ToArray()));
            return Count - 1;
        }

        public DataPoint FindMaxByValue()
        {
            return this.OrderByDescending(p => p.YValues.Length > 0 ? p.YValues[0] : double.MinValue).FirstOrDefault();
        }

        public DataPoint FindMinByValue()
        {
            return this.OrderBy(p => p.YValues.Length > 0 ? p.YValues[0] : double.MaxValue).FirstOrDefault();
        }

        internal static double ToDouble(object value)
        {
            if (value == null || value is DBNull)
                return double.NaN;
            if (value is DateTime)
                return ((DateTime)value).ToOADate();
            double result;
            return double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out result)
                ? result : double.NaN;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Invalidate();
        }
    }

    public class Series : DataPointCustomProperties
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public Series(string name) : this() { Name = name; }

        internal Chart Chart { get; set; }
        public DataPointCollection Points { get; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public AxisType XAxisType { get; set; }
        public AxisType YAxisType { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
        public DataPointCustomProperties EmptyPointStyle { get; set; } = new DataPointCustomProperties();
        public SmartLabelStyle SmartLabelStyle { get; set; } = new SmartLabelStyle();

        internal void Invalidate()
        {
            if (Chart != null)
                Chart.Invalidate();
        }
    }

    public class ChartElementCollection<T> : NamedCollection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;

        internal ChartElementCollection(Chart chart) { this.chart = chart; }

        public T Add(string name)
        {
            T element = (T)Activator.CreateInstance(typeof(T));
            element.Name = name;
            Add(element);
            return element;
        }

        protected override void InsertItem(int index, T item)
        {
            var series = item as Series;
            if (series != null)
                series.Chart = chart;
            var area = item as ChartArea;
            if (area != null)
                area.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    /// <summary>The chart control: it paints its first visible chart area with the series drawn in it.</summary>
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// Series and points that have no color of their own take these ten colors in turn by
        /// position. The .NET default palette is BrightPastel, so uncolored charts look different
        /// here.
        /// </summary>
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.DarkOrange, Color.ForestGreen, Color.Firebrick, Color.MediumPurple,
            Color.SaddleBrown, Color.HotPink, Color.Gray, Color.Olive, Color.DarkCyan
        };

        public Chart()
        {
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Series = new ChartElementCollection<Series>(this);
            Legends = new ChartElementCollection<Legend>(this);
            Titles = new ChartElementCollection<Title>(this);
            Printing = new PrintingManager(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; }
        public ChartElementCollection<Series> Series { get; }
        public ChartElementCollection<Legend> Legends { get; }
        public ChartElementCollection<Title> Titles { get; }
        public PrintingManager Printing { get; }
        public Color BorderlineColor { get; set; } = Color.Black;
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public bool SuppressExceptions { get; set; }

        /// <summary>
        /// Neither event is raised anywhere in this stub, which handles no mouse input. User
        /// zooming, scrolling and cursor selection therefore do nothing, although the .NET control
        /// raises these events after the user changes the view or the selection.
        /// </summary>
        public event EventHandler<ViewEventArgs> AxisViewChanged;
        public event EventHandler<CursorEventArgs> SelectionRangeChanged;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected virtual void OnAxisViewChanged(ViewEventArgs e) { AxisViewChanged?.Invoke(this, e); }
        protected virtual void OnSelectionRangeChanged(CursorEventArgs e) { SelectionRangeChanged?.Invoke(this, e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the chart into a rectangle of the graphics.</summary>
        internal void Draw(Graphics graphics, Rectangle bounds)
        {
            using (var back = new SolidBrush(BackColor))
                graphics.FillRectangle(back, bounds);
            RectangleF area = bounds;
            foreach (Title title in Titles.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
            {
                SizeF size = graphics.MeasureString(title.Text, title.Font, (int)area.Width);
                using (var brush = new SolidBrush(title.ForeColor))
                using (var format = new StringFormat { Alignment = StringAlignment.Center })
                    graphics.DrawString(title.Text, title.Font, brush, new RectangleF(area.X, area.Y + 2, area.Width, size.Height), format);
                area = new RectangleF(area.X, area.Y + size.Height + 4, area.Width, Math.Max(1, area.Height - size.Height - 4));
            }
            List<Series> shown = Series.Where(s => s.Enabled).ToList();
            Legend legend = Legends.FirstOrDefault(l => l.Enabled);
            if (legend != null && shown.Any(s => s.IsVisibleInLegend))
                area = DrawLegend(graphics, legend, shown, area);
            ChartArea chartArea = ChartAreas.FirstOrDefault(a => a.Visible);
            if (chartArea == null)
                return;
            using (var back = new SolidBrush(chartArea.BackColor))
                graphics.FillRectangle(back, area);
            // A doughnut series is painted as a full pie with no hole. Once any pie or doughnut
            // series is shown, only the first such series is drawn, with no axes and no other
            // series; the .NET control draws a ring for a doughnut.
            if (shown.Any(s => s.ChartType == SeriesChartType.Pie || s.ChartType == SeriesChartType.Doughnut))
                DrawPie(graphics, shown.First(s => s.ChartType == SeriesChartType.Pie || s.ChartType == SeriesChartType.Doughnut), area);
            else
                DrawAxes(graphics, chartArea, shown, area);
        }

        private Color ColorOf(Series series, DataPoint point, int index)
        {
            if (point != null && !point.Color.IsEmpty)
                return point.Color;
            if (!series.Color.IsEmpty)
                return series.Color;
            return Palette[index % Palette.Length];
        }

        private RectangleF DrawLegend(Graphics graphics, Legend legend, List<Series> shown, RectangleF area)
        {
            // Any legend text that begins with # is replaced by the series name, whereas the .NET
            // control expands keywords such as #SERIESNAME within the text.
            string[] entries = shown.Where(s => s.IsVisibleInLegend).Select(s => string.IsNullOrEmpty(s.LegendText) || s.LegendText.StartsWith("#") ? s.Name : s.LegendText).ToArray();
            float height = legend.Font.GetHeight(graphics) + 4;
            // The legend is always a single row along the bottom of the space the titles leave,
            // whatever Docking, Alignment or IsDockedInsideChartArea say. The .NET default docks
            // it on the right.
            float y = area.Bottom - height;
            float x = area.X + 4;
            for (int i = 0; i < entries.Length; i++)
            {
                using (var brush = new SolidBrush(ColorOf(shown[i], null, i)))
                    graphics.FillRectangle(brush, x, y + 2, height - 4, height - 4);
                x += height;
                using (var text = new SolidBrush(legend.ForeColor))
                    graphics.DrawString(entries[i], legend.Font, text, x, y);
                x += graphics.MeasureString(entries[i], legend.Font).Width + 8;
            }
            return new RectangleF(area.X, area.Y, area.Width, Math.Max(1, area.Height - height));
        }

        private static string LabelOf(DataPointCustomProperties series, DataPoint point, double value, double total)
        {
            string label = !string.IsNullOrEmpty(point.Label) ? point.Label : series.Label;
            if (string.IsNullOrEmpty(label))
                return series.IsValueShownAsLabel || point.IsValueShownAsLabel ? value.ToString("0.##", CultureInfo.CurrentCulture) : null;
            // Only these four keywords are replaced, each with a fixed format, and LabelFormat is
            // not used. Other keywords and format specifiers that the .NET control expands stay in
            // the text. For example, "#VAL{N2}" with value 12.5 becomes "12.5{N2}", because only
            // the #VAL part matches.
            return label.Replace("#VAL{P}", total > 0 ? (value / total).ToString("P0", CultureInfo.CurrentCulture) : "")
                        .Replace("#PERCENT", total > 0 ? (value / total).ToString("P0", CultureInfo.CurrentCulture) : "")
                        .Replace("#VALX", point.AxisLabel).Replace("#VAL", value.ToString("0.##", CultureInfo.CurrentCulture));
        }

        private void DrawPie(Graphics graphics, Series series, RectangleF area)
        {
            List<DataPoint> points = series.Points.Where(p => !p.IsEmpty && p.YValues.Length > 0 && p.YValues[0] > 0).ToList();
            double total = points.Sum(p => p.YValues[0]);
            float size = Math.Min(area.Width, area.Height) - 16;
            if (total <= 0 || size <= 0)
                return;
            var pie = new RectangleF(area.X + (area.Width - size) / 2, area.Y + (area.Height - size) / 2, size, size);
            float start = -90;
            for (int i = 0; i < points.Count; i++)
            {
                float sweep = (float)(points[i].YValues[0] / total * 360);
                using (var brush = new SolidBrush(ColorOf(series, points[i], i)))
                    graphics.FillPie(brush, pie.X, pie.Y, pie.Width, pie.Height, start, sweep);
                string label = LabelOf(series, points[i], points[i].YValues[0], total);
                if (!string.IsNullOrEmpty(label))
                {
                    double middle = (start + sweep / 2) * Math.PI / 180;
                    using (var text = new SolidBrush(series.LabelForeColor))
                        graphics.DrawString(label, series.Font, text,
                                            (float)(pie.X + pie.Width / 2 + Math.Cos(middle) * size / 3),
                                            (float)(pie.Y + pie.Height / 2 + Math.Sin(middle) * size / 3));
                }
                start += sweep;
            }
        }

        private void DrawAxes(Graphics graphics, ChartArea chartArea, List<Series> shown, RectangleF area)
        {
            bool horizontal = shown.Any(s => s.ChartType == SeriesChartType.Bar || s.ChartType == SeriesChartType.StackedBar || s.ChartType == SeriesChartType.StackedBar100);
            // The StackedBar100 and StackedColumn100 types are stacked just like the plain stacked
            // types, with no scaling of each X value's sum to 100% as the .NET control does.
            bool stacked = shown.Any(s => s.ChartType.ToString().StartsWith("Stacked"));
            List<DataPoint> all = shown.SelectMany(s => s.Points).Where(p => !p.IsEmpty).ToList();
            double xMin = all.Any() ? all.Min(p => p.XValue) : 0, xMax = all.Any() ? all.Max(p => p.XValue) : 1;
            double yMax = !all.Any() ? 1 : stacked
                ? all.GroupBy(p => p.XValue).Max(g => g.Sum(p => Math.Max(0, p.YValues[0])))
                : all.Max(p => p.YValues.Where(v => !double.IsNaN(v)).DefaultIfEmpty(0).Max());
            double yMin = all.Any() ? Math.Min(0, all.Min(p => p.YValues.Where(v => !double.IsNaN(v)).DefaultIfEmpty(0).Min())) : 0;
            // Every series is scaled on the primary axes. AxisX2, AxisY2 and a series' Secondary
            // axis type are never used, unlike in the .NET control, which plots such series
            // against the secondary axes.
            if (!double.IsNaN(chartArea.AxisY.Maximum)) yMax = chartArea.AxisY.Maximum;
            if (!double.IsNaN(chartArea.AxisY.Minimum)) yMin = chartArea.AxisY.Minimum;
            if (!double.IsNaN(chartArea.AxisX.Minimum)) xMin = chartArea.AxisX.Minimum;
            if (!double.IsNaN(chartArea.AxisX.Maximum)) xMax = chartArea.AxisX.Maximum;
            if (chartArea.AxisX.ScaleView.IsZoomed) { xMin = chartArea.AxisX.ScaleView.ViewMinimum; xMax = chartArea.AxisX.ScaleView.ViewMaximum; }
            if (yMax <= yMin) yMax = yMin + 1;

            Font font = new Font("Arial", 7);
            float margin = 40;
            // The title of the horizontal axis stands under it, that of the vertical axis above the plot,
            // clear of its top label; a bar chart's X axis is the vertical one.
            Axis lower = horizontal ? chartArea.AxisY : chartArea.AxisX, upper = horizontal ? chartArea.AxisX : chartArea.AxisY;
            float plotTop = string.IsNullOrEmpty(upper.Title) ? 8 : 20;
            var plot = new RectangleF(area.X + margin, area.Y + plotTop, Math.Max(1, area.Width - margin - 12), Math.Max(1, area.Height - margin - plotTop));
            using (var pen = new Pen(chartArea.AxisX.LineColor))
            {
                graphics.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                graphics.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }
            using (var text = new SolidBrush(lower.TitleForeColor))
                if (!string.IsNullOrEmpty(lower.Title))
                    graphics.DrawString(lower.Title, lower.TitleFont, text, plot.Left + plot.Width / 2 - 20, plot.Bottom + 14);
            using (var text = new SolidBrush(upper.TitleForeColor))
                if (!string.IsNullOrEmpty(upper.Title))
                    graphics.DrawString(upper.Title, upper.TitleFont, text, area.X + 2, area.Y + 2);

            int slots = Math.Max(1, (int)Math.Round(xMax - xMin) + 1);
            Func<double, float> valueAt = v => horizontal
                ? plot.Left + (float)((v - yMin) / (yMax - yMin) * plot.Width)
                : plot.Bottom - (float)((v - yMin) / (yMax - yMin) * plot.Height);
            float slotSize = (horizontal ? plot.Height : plot.Width) / slots;
            // The value axis' labels, at its Interval where one is set, else at five even steps.
            double step = chartArea.AxisY.Interval > 0 ? chartArea.AxisY.Interval : (yMax - yMin) / 5;
            using (var text = new SolidBrush(chartArea.AxisY.LabelStyle.ForeColor))
                for (double value = yMin; value <= yMax + step / 1000; value += step)
                    graphics.DrawString(value.ToString("G4"), font, text, horizontal ? valueAt(value) - 8 : area.X + 2, horizontal ? plot.Bottom + 2 : valueAt(value) - 6);
            var stackedBase = new Dictionary<double, double>();
            for (int s = 0; s < shown.Count; s++)
            {
                Series series = shown[s];
                double total = series.Points.Where(p => !p.IsEmpty).Sum(p => Math.Max(0, p.YValues[0]));
                PointF? previous = null;
                foreach (DataPoint point in series.Points)
                {
                    if (point.IsEmpty || point.XValue < xMin || point.XValue > xMax || double.IsNaN(point.YValues[0]))
                        continue;
                    int slot = (int)Math.Round(point.XValue - xMin);
                    float center = horizontal ? plot.Top + slotSize * (slot + 0.5f) : plot.Left + slotSize * (slot + 0.5f);
                    double baseValue = 0;
                    if (stacked)
                        stackedBase.TryGetValue(point.XValue, out baseValue);
                    double top = baseValue + point.YValues[0];
                    if (stacked)
                        stackedBase[point.XValue] = top;
                    using (var brush = new SolidBrush(ColorOf(series, point, s)))
                    using (var pen = new Pen(ColorOf(series, point, s), Math.Max(1, series.BorderWidth)))
                    {
                        int barCount = stacked ? 1 : shown.Count(x => x.ChartType == series.ChartType);
                        float barSize = slotSize * 0.7f / Math.Max(1, barCount);
                        float offset = stacked ? -barSize / 2 : -slotSize * 0.35f + barSize * shown.Where(x => x.ChartType == series.ChartType).ToList().IndexOf(series);
                        switch (series.ChartType)
                        {
                            case SeriesChartType.Bar:
                            case SeriesChartType.StackedBar:
                            case SeriesChartType.StackedBar100:
                                graphics.FillRectangle(brush, Math.Min(valueAt(baseValue), valueAt(top)), center + offset, Math.Abs(valueAt(top) - valueAt(baseValue)), barSize);
                                break;
                            case SeriesChartType.Column:
                            case SeriesChartType.StackedColumn:
                            case SeriesChartType.StackedColumn100:
                                graphics.FillRectangle(brush, center + offset, Math.Min(valueAt(baseValue), valueAt(top)), barSize, Math.Abs(valueAt(top) - valueAt(baseValue)));
                                break;
                            case SeriesChartType.Line:
                            // Spline and StepLine are drawn as straight segments between point
                            // centers, not as the curves and steps the .NET control draws.
                            case SeriesChartType.Spline:
                            case SeriesChartType.FastLine:
                            case SeriesChartType.StepLine:
                                var here = new PointF(center, valueAt(top));
                                if (previous != null)
                                    graphics.DrawLine(pen, previous.Value, here);
                                previous = here;
                                break;
                            // Area, range, stock and every other type not listed above is drawn
                            // here only as dots at each Y value, not in its own .NET form, such as
                            // the filled region of an area chart.
                            default:
                                float size = Math.Max(3, series.MarkerSize);
                                foreach (double value in point.YValues.Where(v => !double.IsNaN(v)))
                                    graphics.FillEllipse(brush, center - size / 2, valueAt(value) - size / 2, size, size);
                                break;
                        }
                    }
                    string label = LabelOf(series, point, point.YValues[0], total);
                    if (!string.IsNullOrEmpty(label))
                        using (var text = new SolidBrush(series.LabelForeColor))
                            graphics.DrawString(label, series.Font, text, horizontal ? valueAt(top) + 2 : center - 8, horizontal ? center - 6 : valueAt(top) - 12);
                    string axisLabel = point.AxisLabel;
                    if (!string.IsNullOrEmpty(axisLabel) && s == 0)
                        using (var text = new SolidBrush(chartArea.AxisX.LabelStyle.ForeColor))
                            graphics.DrawString(axisLabel, font, text, horizontal ? area.X + 2 : center - 8, horizontal ? center - 6 : plot.Bottom + 2);
                }
            }
        }
    }

    /// <summary>Draws the chart for printing.</summary>
    public class PrintingManager
    {
        private readonly Chart chart;

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>Draws the chart laid out at the size of position.</summary>
        public void PrintPaint(Graphics graphics, Rectangle position)
        {
            chart.Draw(graphics, position);
        }
    }
}

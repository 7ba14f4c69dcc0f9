// Stand-in for the Infragistics chart control (Infragistics.Win.UltraWinChart), which can't be
// had: a plain control that keeps the settings and the series it is given (axes, labels, colors,
// effects, tooltips, 3D view) and draws each series' points as labelled bars. Only the types and
// members the screens set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    // The designer code sets these by value ((ChartType)(9)); only the names it uses are given.
    public enum ChartType { }
    public enum AxisLabelLayoutBehaviors { }
    public enum TextOrientation { }
    public enum ColorModels { }
    public enum GradientStyle { }
    public enum LineDrawStyle { Dot }
    public enum AxisTickStyle { Smart }
    public enum PaintElementType { None }
}

namespace Infragistics.UltraChart.Data.Series
{
    public interface ISeries
    {
        string Key { get; set; }
        string Label { get; set; }
    }
}

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control, ISupportInitialize
    {
        private readonly AxisCollection axis = new AxisCollection();
        private readonly ColorAppearance colorModel = new ColorAppearance();
        private readonly CompositeChartAppearance compositeChart = new CompositeChartAppearance();
        private readonly EffectsAppearance effects = new EffectsAppearance();
        private readonly TooltipsAppearance tooltips = new TooltipsAppearance();

        public UltraChart()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.White;
        }

        public ChartType ChartType { get; set; }
        public AxisCollection Axis { get { return axis; } }
        public ColorAppearance ColorModel { get { return colorModel; } }
        public CompositeChartAppearance CompositeChart { get { return compositeChart; } }
        public EffectsAppearance Effects { get { return effects; } }
        public TooltipsAppearance Tooltips { get { return tooltips; } }
        public View3DAppearance Transform3D { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>One bar per point of each series, side by side, with the point's label above and the series' below.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<KeyValuePair<ISeries, NumericDataPoint>> bars = new List<KeyValuePair<ISeries, NumericDataPoint>>();
            foreach (ISeries series in compositeChart.Series)
            {
                NumericSeries numeric = series as NumericSeries;
                if (numeric != null)
                    foreach (NumericDataPoint point in numeric.Points)
                        bars.Add(new KeyValuePair<ISeries, NumericDataPoint>(series, point));
            }
            if (bars.Count == 0)
                return;
            double max = 0;
            foreach (KeyValuePair<ISeries, NumericDataPoint> bar in bars)
                max = Math.Max(max, Math.Abs(bar.Value.Value));
            int top = Font.Height + 4, bottom = ClientSize.Height - Font.Height - 4;
            float width = (float)ClientSize.Width / bars.Count;
            for (int i = 0; i < bars.Count; i++)
            {
                NumericDataPoint point = bars[i].Value;
                NumericSeries series = (NumericSeries)bars[i].Key;
                float height = max == 0 ? 0 : (float)(Math.Abs(point.Value) / max * (bottom - top));
                Color fill = series.PEs.Count > 0 && !series.PEs[0].Fill.IsEmpty ? series.PEs[0].Fill : Color.SteelBlue;
                RectangleF rect = new RectangleF(i * width + width / 8, bottom - height, width * 3 / 4, height);
                using (Brush brush = new SolidBrush(fill))
                    e.Graphics.FillRectangle(brush, rect);
                e.Graphics.DrawString(point.Label ?? point.Value.ToString(), Font, Brushes.Black, i * width, rect.Top - Font.Height);
                e.Graphics.DrawString(series.Label ?? series.Key, Font, Brushes.DimGray, i * width, bottom + 2);
            }
        }
    }

    public class AxisCollection
    {
        private readonly AxisAppearance x = new AxisAppearance(), x2 = new AxisAppearance(), y = new AxisAppearance(),
            y2 = new AxisAppearance(), z = new AxisAppearance(), z2 = new AxisAppearance();

        public AxisAppearance X { get { return x; } }
        public AxisAppearance X2 { get { return x2; } }
        public AxisAppearance Y { get { return y; } }
        public AxisAppearance Y2 { get { return y2; } }
        public AxisAppearance Z { get { return z; } }
        public AxisAppearance Z2 { get { return z2; } }
    }

    public class AxisAppearance
    {
        private readonly AxisLabelAppearance labels = new AxisLabelAppearance();
        private readonly GridlinesAppearance majorGridLines = new GridlinesAppearance();
        private readonly GridlinesAppearance minorGridLines = new GridlinesAppearance();

        public AxisLabelAppearance Labels { get { return labels; } }
        public GridlinesAppearance MajorGridLines { get { return majorGridLines; } }
        public GridlinesAppearance MinorGridLines { get { return minorGridLines; } }
        public int LineThickness { get; set; }
        public double TickmarkInterval { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class LabelAppearance
    {
        private readonly LabelLayoutAppearance layout = new LabelLayoutAppearance();

        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public LabelLayoutAppearance Layout { get { return layout; } }
    }

    public class AxisLabelAppearance : LabelAppearance
    {
        private readonly AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();

        public string ItemFormatString { get; set; }
        public AxisSeriesLabelAppearance SeriesLabels { get { return seriesLabels; } }
    }

    public class AxisSeriesLabelAppearance : LabelAppearance
    {
        public string FormatString { get; set; }
    }

    public class LabelLayoutAppearance
    {
        public AxisLabelLayoutBehaviors Behavior { get; set; }
    }

    public class GridlinesAppearance
    {
        public int AlphaLevel { get; set; }
        public Color Color { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class ColorAppearance
    {
        public int AlphaLevel { get; set; }
        public ColorModels ModelStyle { get; set; }
    }

    public class CompositeChartAppearance
    {
        private readonly List<ISeries> series = new List<ISeries>();

        public List<ISeries> Series { get { return series; } }
    }

    public class EffectsAppearance
    {
        private readonly List<GradientEffect> effects = new List<GradientEffect>();

        public List<GradientEffect> Effects { get { return effects; } }
    }

    public class GradientEffect
    {
        public GradientStyle Style { get; set; }
    }

    public class TooltipsAppearance
    {
        public string FormatString { get; set; }
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
    }

    public class View3DAppearance
    {
        public float Perspective { get; set; }
        public float Scale { get; set; }
        public float YRotation { get; set; }
        public float ZRotation { get; set; }
    }

    public class PaintElement
    {
        public Color Fill { get; set; }
        public PaintElementType ElementType { get; set; }
    }

    public class NumericDataPoint
    {
        public double Value { get; set; }
        public string Label { get; set; }
        public PaintElement PE { get; set; }
    }

    public class NumericSeries : ISeries
    {
        private readonly List<PaintElement> pes = new List<PaintElement>();
        private readonly List<NumericDataPoint> points = new List<NumericDataPoint>();

        public string Key { get; set; }
        public string Label { get; set; }
        public List<PaintElement> PEs { get { return pes; } }
        public List<NumericDataPoint> Points { get { return points; } }
    }
}

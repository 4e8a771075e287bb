/*
 * Stand-in for the DevExpress chart library that PROCAPE uses (no registry serves DevExpress): a
 * plain stand-in, not a renderer. The chart's designer settings are plain properties; a series
 * keeps its points, which an XRChart prints as text.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// The enums in this stub hold fewer members than their DevExpress counterparts, so their
    /// numeric values need not match the library's.
    /// </summary>
    public enum DashStyle { Solid }

    public enum FillMode { Empty, Gradient }

    public enum RectangleGradientMode { FromCenterHorizontal }

    public enum RangeBarLabelKind { MinValueLabel }

    public enum RangeBarLabelPosition { Center }

    public class ChartElement : ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Values = values;
        }

        public object Argument { get; private set; }
        public object[] Values { get; private set; }
    }

    public class Series : ChartElement
    {
        public Series()
        {
            Points = new List<SeriesPoint>();
        }

        /// <summary>
        /// Points is a plain List here, whereas in DevExpress it is a SeriesPointCollection.
        /// </summary>
        public List<SeriesPoint> Points { get; private set; }
        /// <summary>
        /// View is typed object in this stub and accepts any value, whereas DevExpress types it as
        /// SeriesViewBase.
        /// </summary>
        public object View { get; set; }
        public object Label { get; set; }
    }

    public class SeriesTemplate
    {
        public object View { get; set; }
    }

    public class ChartTitle
    {
        public Font Font { get; set; }
        public string Text { get; set; }
    }

    public class VisibleOptions
    {
        public bool Visible { get; set; }
        public bool MinorVisible { get; set; }
    }

    public class LineStyle
    {
        public int Thickness { get; set; }
        public DashStyle DashStyle { get; set; }
    }

    public class ConstantLine : ChartElement
    {
        public ConstantLine()
        {
            LineStyle = new LineStyle();
            Title = new VisibleOptions();
        }

        /// <summary>
        /// The value is only stored as text here, whereas DevExpress parses it into an axis value.
        /// </summary>
        public string AxisValueSerializable { get; set; }
        public LineStyle LineStyle { get; private set; }
        public bool ShowInLegend { get; set; }
        public VisibleOptions Title { get; private set; }
    }

    public class AxisValue : ChartElement
    {
        public string AxisValueSerializable { get; set; }
    }

    public class Strip : ChartElement
    {
        public Strip()
        {
            MinLimit = new AxisValue();
            MaxLimit = new AxisValue();
        }

        public AxisValue MinLimit { get; private set; }
        public AxisValue MaxLimit { get; private set; }
        public Color Color { get; set; }
        public bool ShowInLegend { get; set; }
    }

    public class CustomAxisLabel : AxisValue { }

    public class AxisLabel
    {
        public Font Font { get; set; }
        public bool Antialiasing { get; set; }
    }

    public class AxisRange
    {
        public bool SideMarginsEnabled { get; set; }
        public string MinValueSerializable { get; set; }
        public string MaxValueSerializable { get; set; }
        public bool Auto { get; set; }
    }

    public class Axis
    {
        public Axis()
        {
            ConstantLines = new List<ConstantLine>();
            Strips = new List<Strip>();
            CustomLabels = new List<CustomAxisLabel>();
            Tickmarks = new VisibleOptions();
            GridLines = new VisibleOptions();
            Label = new AxisLabel();
            Range = new AxisRange();
        }

        public bool Reverse { get; set; }
        public string VisibleInPanesSerializable { get; set; }
        public List<ConstantLine> ConstantLines { get; private set; }
        public List<Strip> Strips { get; private set; }
        public List<CustomAxisLabel> CustomLabels { get; private set; }
        public VisibleOptions Tickmarks { get; private set; }
        public VisibleOptions GridLines { get; private set; }
        public AxisLabel Label { get; private set; }
        public AxisRange Range { get; private set; }
    }

    public class XYDiagram : ChartElement
    {
        public XYDiagram()
        {
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public bool Rotated { get; set; }
    }

    public class RectangleGradientFillOptions
    {
        public RectangleGradientMode GradientMode { get; set; }
        public Color Color2 { get; set; }
    }

    public class FillStyle
    {
        public FillMode FillMode { get; set; }
        public object Options { get; set; }
    }

    public class BorderOptions
    {
        public Color Color { get; set; }
    }

    public class SideBySideRangeBarSeriesView : ChartElement
    {
        public SideBySideRangeBarSeriesView()
        {
            Border = new BorderOptions();
            FillStyle = new FillStyle();
        }

        public BorderOptions Border { get; private set; }
        public FillStyle FillStyle { get; private set; }
        public Color Color { get; set; }
    }

    public class OverlappingOptions
    {
        public bool ResolveOverlapping { get; set; }
    }

    public class RangeBarSeriesLabel : ChartElement
    {
        public RangeBarLabelKind Kind { get; set; }
        public RangeBarLabelPosition Position { get; set; }
        public bool Visible { get; set; }
        public Color TextColor { get; set; }
        public bool Antialiasing { get; set; }
        public OverlappingOptions OverlappingOptions { get; set; }
        public string OverlappingOptionsTypeName { get; set; }
    }
}

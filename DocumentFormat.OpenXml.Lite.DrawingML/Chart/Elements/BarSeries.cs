/*
 * Models the XML of a chart bar series and the category data it draws from, as classes derived
 * from XmlSerializable whose properties carry XmlElement attributes in the DrawingML chart
 * namespace. BarSeries collects one series' identity, appearance, labels, analysis elements and
 * data. Its category data goes through a Category wrapper that holds one ICategoryElement: a
 * multi-level string reference, a string reference or a string literal. References pair a formula
 * with an optional cache, and caches keep points either directly or grouped into levels. DataLabel
 * holds the settings for one label, selected by its index.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Properties;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
    /// <summary>
    /// One series of a bar chart. Index is the only child here without the Optional attribute, so
    /// every other property may stay null on a new instance.
    /// </summary>
    [XmlRoot("ser", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class BarSeries : XmlSerializable
    {
        /// <summary>
        /// Uses RequiredValue&lt;uint&gt;, like Order and the point counts below, while on/off
        /// flags such as InvertIfNegative use NullableValue&lt;bool&gt;.
        /// </summary>
        [XmlElement("idx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> Index { get; set; }
        [Optional]
        [XmlElement("order", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> Order { get; set; }
        [XmlElement("tx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public Text Text { get; set; }
        [Optional]
        [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public ShapeProperties ShapeProperties { get; set; }
        [Optional]
        [XmlElement("invertIfNegative", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> InvertIfNegative { get; set; }
        [Optional]
        [XmlElement("pictureOptions", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public PictureOptions PictureOptions { get; set; }
        /// <summary>
        /// This holds a single DataPoint, not a list, unlike the point collections further down.
        /// </summary>
        [Optional]
        [XmlElement("dPt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public DataPoint DataPoint { get; set; }
        [XmlElement("dLbls", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public DataLabels DataLabels { get; set; }
        [XmlElement("trendline", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public Trendline Trendline { get; set; }
        [XmlElement("errBars", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public ErrorBars ErrorBars { get; set; }
        /// <summary>
        /// The cat element does not hold the reference or literal itself; it wraps a Category, so
        /// the real source sits one level deeper, in Category.Element.
        /// </summary>
        [XmlElement("cat", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public Category CategoryAxisData { get; set; }
        /// <summary>
        /// The val element maps to a Value object, which is separate from the category data above.
        /// </summary>
        [XmlElement("val", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public Value Value { get; set; }
        [XmlElement("shape", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<ST_Shape> Shape { get; set; }
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Wrapper around exactly one category source, which is any type that implements
    /// ICategoryElement. The XmlElement attribute on Element gives an empty name, so no fixed tag
    /// name is set for that member here.
    /// </summary>
    [XmlRoot("cat", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class Category : XmlSerializable
    {
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public ICategoryElement Element { get; set; }
    }

    /// <summary>
    /// A category source given by a formula, with an optional cache of type MLStringCache that
    /// holds labels on several levels. Formula lacks the Optional attribute that the cache and
    /// extension list carry.
    /// </summary>
    [XmlRoot("multiLvlStrRef", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class MultiLevelStringReference : XmlSerializable, ICategoryElement
    {
        [XmlElement("f", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public SimpleText Formula { get; set; }
        [XmlElement("multiLvlStrCache", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public MLStringCache MultiLevelStringCache { get; set; }
        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Implements both ICategoryElement and IChartTextElement, so one instance can be assigned
    /// wherever either interface type is expected. Formula is the only child without the Optional
    /// attribute.
    /// </summary>
    [XmlRoot("strRef", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class StringReference : XmlSerializable, ICategoryElement, IChartTextElement
    {
        [XmlElement("f", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public SimpleText Formula { get; set; }
        /// <summary>
        /// The cache is typed as StringLiteral, so cached values have the same shape as an inline
        /// literal: an optional point count, a point list and an extension list.
        /// </summary>
        [Optional]
        [XmlElement("strCache", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public StringLiteral StringCache { get; set; }
        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// An inline list of string points, used as a category source or as the cache of a
    /// StringReference.
    /// </summary>
    [XmlRoot("strLit", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class StringLiteral : XmlSerializable, ICategoryElement
    {
        /// <summary>
        /// Starts Points as an empty XmlList, so a new instance can have points added without a
        /// null check. The public setter can still replace the list or set it to null.
        /// </summary>
        public StringLiteral()
        {
            this.Points = new XmlList<Point>();
        }
        /// <summary>
        /// An auto-property that is not derived from Points. For example, adding three points
        /// leaves PointCount null until a caller sets it to 3.
        /// </summary>
        [Optional]
        [XmlElement("ptCount", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> PointCount { get; set; }
        [Optional]
        [XmlElement("pt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public XmlList<Point> Points { get; set; }
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Cache for a multi-level reference. Its labels are split into Level entries, and each Level
    /// holds its own point list.
    /// </summary>
    [XmlRoot("multiLvlStrCache", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class MLStringCache : XmlSerializable
    {
        /// <summary>
        /// Starts Levels as an empty list for the same reason the StringLiteral constructor creates
        /// Points. As there, PointCount is set separately and does not follow the number of points
        /// inside the levels.
        /// </summary>
        public MLStringCache()
        {
            this.Levels = new XmlList<Level>();
        }
        [Optional]
        [XmlElement("ptCount", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> PointCount { get; set; }
        [XmlElement("lvl", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public XmlList<Level> Levels { get; set; }
        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public ExtensionList ExtensionList { get; set; }
    }

    [XmlRoot("lvl", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class Level : XmlSerializable
    {
        /// <summary>
        /// Starts each level with an empty point list, so points can be added to a new Level right
        /// away.
        /// </summary>
        public Level()
        {
            this.Points = new XmlList<Point>();
        }
        [Optional]
        [XmlElement("pt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public XmlList<Point> Points { get; set; }
    }

    /// <summary>
    /// Settings for a single data label, chosen by Index. Index and ExtensionList are the two
    /// children without the Optional attribute. Most of the remaining children are show flags.
    /// </summary>
    [XmlRoot("dLbl", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class DataLabel : XmlSerializable
    {
        [XmlElement("idx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> Index { get; set; }
        [Optional]
        [XmlElement("delete", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> Delete { get; set; }
        [Optional]
        [XmlElement("layout", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public Layout Layout { get; set; }
        [Optional]
        [XmlElement("tx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public Text Text { get; set; }
        [XmlElement("numFmt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NumberFormat NumberFormat { get; set; }
        [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public ShapeProperties ShapeProperties { get; set; }
        [Optional]
        [XmlElement("txPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public TextProperties TextProperties { get; set; }
        /// <summary>
        /// The position uses RequiredValue&lt;ST_DLblPos&gt;, while the show flags that follow use
        /// NullableValue&lt;bool&gt;.
        /// </summary>
        [Optional]
        [XmlElement("dLblPos", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<ST_DLblPos> DataLabelPosition { get; set; }
        [Optional]
        [XmlElement("showLegendKey", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> ShowLegendKey { get; set; }
        [Optional]
        [XmlElement("showVal", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> ShowValue { get; set; }
        [Optional]
        [XmlElement("showCatName", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> ShowCategoryName { get; set; }
        [XmlElement("showSerName", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<bool> ShowSeriesName { get; set; }
        [Optional]
        [XmlElement("showPercent", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> ShowPercent { get; set; }
        [Optional]
        [XmlElement("showBubbleSize", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> ShowBubbleSize { get; set; }
        /// <summary>
        /// Separator is SimpleText, the same type used for the formulas of the references above.
        /// </summary>
        [Optional]
        [XmlElement("separator", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public SimpleText Separator { get; set; }
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public ExtensionList ExtensionList { get; set; }
    }
}

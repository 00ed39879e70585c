using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
    /// <summary>
    /// Line chart series
    /// </summary>
    [XmlRoot("ser", Namespace = Constants.Chart)]
    public class LineSeries : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the index
        /// </summary>
        [XmlElement("idx", Namespace = Constants.Chart)]
        public RequiredValue<uint> Index { get; set; }

        /// <summary>
        /// Gets or sets the order
        /// </summary>
        [XmlElement("order", Namespace = Constants.Chart)]
        public RequiredValue<uint> Order { get; set; }

        /// <summary>
        /// Gets or sets the series text
        /// </summary>
        [Optional]
        [XmlElement("tx", Namespace = Constants.Chart)]
        public Text Text { get; set; }

        /// <summary>
        /// Gets or sets the shape properties
        /// </summary>
        [Optional]
        [XmlElement("spPr", Namespace = Constants.Chart)]
        public ShapeProperties ShapeProperties { get; set; }

        /// <summary>
        /// Gets or sets the marker
        /// </summary>
        [Optional]
        [XmlElement("marker", Namespace = Constants.Chart)]
        public Marker Marker { get; set; }

        /// <summary>
        /// Gets or sets the data points
        /// </summary>
        [Optional]
        [XmlElement("dPt", Namespace = Constants.Chart)]
        public XmlList<DataPoint> DataPoints { get; set; }

        /// <summary>
        /// Gets or sets the data labels
        /// </summary>
        [Optional]
        [XmlElement("dLbls", Namespace = Constants.Chart)]
        public DataLabels DataLabels { get; set; }

        /// <summary>
        /// Gets or sets the trendlines
        /// </summary>
        [Optional]
        [XmlElement("trendline", Namespace = Constants.Chart)]
        public XmlList<Trendline> Trendlines { get; set; }

        /// <summary>
        /// Gets or sets the error bars
        /// </summary>
        [Optional]
        [XmlElement("errBars", Namespace = Constants.Chart)]
        public ErrorBars ErrorBars { get; set; }

        /// <summary>
        /// Gets or sets the category axis data
        /// </summary>
        [Optional]
        [XmlElement("cat", Namespace = Constants.Chart)]
        public Category CategoryAxisData { get; set; }

        /// <summary>
        /// Gets or sets the values
        /// </summary>
        [Optional]
        [XmlElement("val", Namespace = Constants.Chart)]
        public Value Value { get; set; }

        /// <summary>
        /// Gets or sets whether the line is smoothed
        /// </summary>
        [Optional]
        [XmlElement("smooth", Namespace = Constants.Chart)]
        public NullableValue<bool> Smooth { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Chart)]
        public ExtensionList ExtensionList { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LineSeries" /> class
        /// </summary>
        public LineSeries()
        {
            // Both lists start empty, so data points and trendlines can be added without a null
            // check, and a fresh series holds no dPt or trendline entries. Index and Order get no
            // value here and carry no Optional attribute, so the caller has to set both. Unlike
            // BarSeries, which holds one DataPoint and one Trendline, this class keeps any number
            // of each.
            DataPoints = new XmlList<DataPoint>();
            Trendlines = new XmlList<Trendline>();
        }
    }

    /// <summary>
    /// Series lines
    /// </summary>
    [XmlRoot("serLines", Namespace = Constants.Chart)]
    public class SeriesLine : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the shape properties
        /// </summary>
        [Optional]
        [XmlElement("spPr", Namespace = Constants.Chart)]
        public ShapeProperties ShapeProperties { get; set; }
    }

    /// <summary>
    /// Trendline
    /// </summary>
    [XmlRoot("trendline", Namespace = Constants.Chart)]
    public class Trendline : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        [Optional]
        [XmlElement("name", Namespace = Constants.Chart)]
        public SimpleText Name { get; set; }

        /// <summary>
        /// Gets or sets the shape properties
        /// </summary>
        [Optional]
        [XmlElement("spPr", Namespace = Constants.Chart)]
        public ShapeProperties ShapeProperties { get; set; }

        /// <summary>
        /// Gets or sets the trendline type
        /// </summary>
        [XmlElement("trendlineType", Namespace = Constants.Chart)]
        public NullableValue<ST_TrendlineType> Type { get; set; }

        /// <summary>
        /// Gets or sets the polynomial order
        /// </summary>
        [Optional]
        [XmlElement("order", Namespace = Constants.Chart)]
        public RequiredValue<byte> Order { get; set; }

        /// <summary>
        /// Gets or sets the moving average period
        /// </summary>
        [Optional]
        [XmlElement("period", Namespace = Constants.Chart)]
        public RequiredValue<uint> Period { get; set; }

        /// <summary>
        /// Gets or sets the forward forecast
        /// </summary>
        [Optional]
        [XmlElement("forward", Namespace = Constants.Chart)]
        public RequiredValue<double> Forward { get; set; }

        /// <summary>
        /// Gets or sets the backward forecast
        /// </summary>
        [Optional]
        [XmlElement("backward", Namespace = Constants.Chart)]
        public RequiredValue<double> Backward { get; set; }

        /// <summary>
        /// Gets or sets the intercept
        /// </summary>
        [Optional]
        [XmlElement("intercept", Namespace = Constants.Chart)]
        public RequiredValue<double> Intercept { get; set; }

        /// <summary>
        /// Gets or sets whether the R-squared value is displayed
        /// </summary>
        [Optional]
        [XmlElement("dispRSqr", Namespace = Constants.Chart)]
        public NullableValue<bool> DisplayRSquared { get; set; }

        /// <summary>
        /// Gets or sets whether the equation is displayed
        /// </summary>
        [Optional]
        [XmlElement("dispEq", Namespace = Constants.Chart)]
        public NullableValue<bool> DisplayEquation { get; set; }

        /// <summary>
        /// Gets or sets the trendline label
        /// </summary>
        [Optional]
        [XmlElement("trendlineLbl", Namespace = Constants.Chart)]
        public TrendlineLabel Label { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Chart)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Marker of a data point
    /// </summary>
    [XmlRoot("marker", Namespace = Constants.Chart)]
    public class Marker : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the marker symbol
        /// </summary>
        [Optional]
        [XmlElement("symbol", Namespace = Constants.Chart)]
        public RequiredValue<ST_MarkerStyle> Symbol { get; set; }

        /// <summary>
        /// Gets or sets the marker size (2 to 72)
        /// </summary>
        [Optional]
        [XmlElement("size", Namespace = Constants.Chart)]
        public RequiredValue<byte> Size { get; set; }

        /// <summary>
        /// Gets or sets the shape properties
        /// </summary>
        [Optional]
        [XmlElement("spPr", Namespace = Constants.Chart)]
        public ShapeProperties ShapeProperties { get; set; }
    }

    /// <summary>
    /// Data point of a string or number cache (c:pt)
    /// </summary>
    [XmlRoot("pt", Namespace = Constants.Chart)]
    public class Point : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the index
        /// </summary>
        [XmlAttribute("idx", Form = XmlSchemaForm.Qualified)]
        public uint Index { get; set; }

        /// <summary>
        /// Gets or sets the format code
        /// </summary>
        [Optional]
        [XmlAttribute("formatCode", Form = XmlSchemaForm.Qualified)]
        public string FormatCode { get; set; }

        /// <summary>
        /// Gets or sets the value
        /// </summary>
        [XmlElement("v", Namespace = Constants.Chart)]
        public SimpleText Value { get; set; }
    }
}

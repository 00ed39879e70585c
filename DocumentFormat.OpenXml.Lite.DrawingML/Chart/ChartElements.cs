using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using TextProperties = DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties.TextProperties;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    /// <summary>
    /// Chart text (tx): a string reference, rich text, or (for series) a value
    /// </summary>
    [XmlRoot("tx", Namespace = Constants.Chart)]
    public class Text : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the string reference or the rich text
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = Constants.Chart)]
        public IChartTextElement Element { get; set; }

        /// <summary>
        /// Gets or sets the text value (series text only)
        /// </summary>
        [Optional]
        [XmlElement("v", Namespace = Constants.Chart)]
        public SimpleText Value { get; set; }
    }

    /// <summary>
    /// Layout
    /// </summary>
    [XmlRoot("layout", Namespace = Constants.Chart)]
    public class Layout : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the manual layout
        /// </summary>
        [Optional]
        [XmlElement("manualLayout", Namespace = Constants.Chart)]
        public ManualLayout ManualLayout { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Chart)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Manual layout
    /// </summary>
    [XmlRoot("manualLayout", Namespace = Constants.Chart)]
    public class ManualLayout : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the layout target
        /// </summary>
        [Optional]
        [XmlElement("layoutTarget", Namespace = Constants.Chart)]
        public NullableValue<ST_LayoutTarget> LayoutTarget { get; set; }

        /// <summary>
        /// Gets or sets the left layout mode
        /// </summary>
        [Optional]
        [XmlElement("xMode", Namespace = Constants.Chart)]
        public NullableValue<ST_LayoutMode> LeftMode { get; set; }

        /// <summary>
        /// Gets or sets the top layout mode
        /// </summary>
        [Optional]
        [XmlElement("yMode", Namespace = Constants.Chart)]
        public NullableValue<ST_LayoutMode> TopMode { get; set; }

        /// <summary>
        /// Gets or sets the left position
        /// </summary>
        [Optional]
        [XmlElement("x", Namespace = Constants.Chart)]
        public RequiredValue<double> Left { get; set; }

        /// <summary>
        /// Gets or sets the top position
        /// </summary>
        [Optional]
        [XmlElement("y", Namespace = Constants.Chart)]
        public RequiredValue<double> Top { get; set; }

        /// <summary>
        /// Gets or sets the width
        /// </summary>
        [Optional]
        [XmlElement("w", Namespace = Constants.Chart)]
        public RequiredValue<double> Width { get; set; }

        /// <summary>
        /// Gets or sets the height
        /// </summary>
        [Optional]
        [XmlElement("h", Namespace = Constants.Chart)]
        public RequiredValue<double> Height { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Chart)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Plot area: the charts and their axes
    /// </summary>
    [XmlRoot("plotArea", Namespace = Constants.Chart)]
    public class PlotArea : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the layout
        /// </summary>
        [Optional]
        [XmlElement("layout", Namespace = Constants.Chart)]
        public Layout Layout { get; set; }

        /// <summary>
        /// Gets or sets the charts
        /// </summary>
        [XmlElement("", Namespace = Constants.Chart)]
        public XmlList<IChartElement> Charts { get; set; }

        /// <summary>
        /// Gets or sets the axes
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = Constants.Chart)]
        public XmlList<IAxis> Axes { get; set; }

        /// <summary>
        /// Gets or sets the shape properties
        /// </summary>
        [Optional]
        [XmlElement("spPr", Namespace = Constants.Chart)]
        public ShapeProperties ShapeProperties { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Chart)]
        public ExtensionList ExtensionList { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PlotArea" /> class
        /// </summary>
        public PlotArea()
        {
            // Entries carry their own root names, such as barChart for BarChart, so the element
            // name is left empty. The list starts empty rather than null.
            Charts = new XmlList<IChartElement>();
            // Axes are matched to charts by id, not by position. For example, a bar chart with
            // Axis1Id 10 and Axis2Id 20 pairs with a CategoryAxis having AxisId 10 and CrossAxesId
            // 20, and a ValueAxis having AxisId 20 and CrossAxesId 10. Implementations carry their
            // own root names: catAx, valAx and dateAx.
            Axes = new XmlList<IAxis>();
        }
    }

    /// <summary>
    /// Legend
    /// </summary>
    [XmlRoot("legend", Namespace = Constants.Chart)]
    public class Legend : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the legend position
        /// </summary>
        [Optional]
        [XmlElement("legendPos", Namespace = Constants.Chart)]
        public NullableValue<ST_LegendPos> Position { get; set; }

        /// <summary>
        /// Gets or sets the legend entries
        /// </summary>
        [Optional]
        [XmlElement("legendEntry", Namespace = Constants.Chart)]
        public XmlList<LegendEntry> Entries { get; set; }

        /// <summary>
        /// Gets or sets the layout
        /// </summary>
        [Optional]
        [XmlElement("layout", Namespace = Constants.Chart)]
        public Layout Layout { get; set; }

        /// <summary>
        /// Gets or sets whether the legend overlaps the plot area
        /// </summary>
        [Optional]
        [XmlElement("overlay", Namespace = Constants.Chart)]
        public NullableValue<bool> Overlay { get; set; }

        /// <summary>
        /// Gets or sets the shape properties
        /// </summary>
        [Optional]
        [XmlElement("spPr", Namespace = Constants.Chart)]
        public ShapeProperties ShapeProperties { get; set; }

        /// <summary>
        /// Gets or sets the text properties
        /// </summary>
        [Optional]
        [XmlElement("txPr", Namespace = Constants.Chart)]
        public TextProperties TextProperties { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Chart)]
        public ExtensionList ExtensionList { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Legend" /> class
        /// </summary>
        public Legend()
        {
            // Entries start empty rather than null. Each LegendEntry's Element holds either a
            // LegendEntryDelete or text properties, and each of these carries its own root name.
            Entries = new XmlList<LegendEntry>();
        }
    }

    /// <summary>
    /// Legend entry
    /// </summary>
    [XmlRoot("legendEntry", Namespace = Constants.Chart)]
    public class LegendEntry : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the index
        /// </summary>
        [XmlElement("idx", Namespace = Constants.Chart)]
        public RequiredValue<uint> Index { get; set; }

        /// <summary>
        /// Gets or sets the deletion flag or the text properties
        /// </summary>
        [XmlElement("", Namespace = Constants.Chart)]
        public ILegendEntry Element { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Chart)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Deletion flag of a legend entry
    /// </summary>
    [XmlRoot("delete", Namespace = Constants.Chart)]
    public class LegendEntryDelete : NullableValue<bool>, ILegendEntry
    {
    }

    /// <summary>
    /// Color map override
    /// </summary>
    [XmlRoot("clrMapOvr", Namespace = Constants.Chart)]
    public class ColorMapOverride : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the use of the master color mapping
        /// </summary>
        [Optional]
        [XmlElement("masterClrMapping", Namespace = Constants.Main)]
        public EmptyElement MasterColorMapping { get; set; }

        /// <summary>
        /// Gets or sets the overriding color mapping
        /// </summary>
        [Optional]
        [XmlElement("overrideClrMapping", Namespace = Constants.Main)]
        public ColorSchemeMap OverrideColorMapping { get; set; }
    }

    /// <summary>
    /// Pivot table source
    /// </summary>
    [XmlRoot("pivotSource", Namespace = Constants.Chart)]
    public class PivotSource : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the pivot table name
        /// </summary>
        [XmlElement("name", Namespace = Constants.Chart)]
        public SimpleText Name { get; set; }

        /// <summary>
        /// Gets or sets the format id
        /// </summary>
        [XmlElement("fmtId", Namespace = Constants.Chart)]
        public RequiredValue<uint> FormatId { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Chart)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// External data: relationship to the embedded workbook
    /// </summary>
    [XmlRoot("externalData", Namespace = Constants.Chart)]
    public class ExternalData : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the relationship id
        /// </summary>
        [XmlAttribute("id", Namespace = Constants.Relationship, Form = XmlSchemaForm.Qualified)]
        public string RelationshipId { get; set; }

        /// <summary>
        /// Gets or sets whether the data is updated automatically
        /// </summary>
        [Optional]
        [XmlElement("autoUpdate", Namespace = Constants.Chart)]
        public NullableValue<bool> AutoUpdate { get; set; }
    }

    /// <summary>
    /// User shapes: relationship to the chart drawing part
    /// </summary>
    [XmlRoot("userShapes", Namespace = Constants.Chart)]
    public class UserShapes : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the relationship id
        /// </summary>
        [XmlAttribute("id", Namespace = Constants.Relationship, Form = XmlSchemaForm.Qualified)]
        public string RelationshipId { get; set; }
    }

    /// <summary>
    /// Print settings
    /// </summary>
    [XmlRoot("printSettings", Namespace = Constants.Chart)]
    public class PrintSettings : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the page margins
        /// </summary>
        [Optional]
        [XmlElement("pageMargins", Namespace = Constants.Chart)]
        public PageMargins PageMargins { get; set; }
    }

    /// <summary>
    /// Page margins, in inches
    /// </summary>
    [XmlRoot("pageMargins", Namespace = Constants.Chart)]
    public class PageMargins : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the left margin
        /// </summary>
        [XmlAttribute("l", Form = XmlSchemaForm.Qualified)]
        public double Left { get; set; }

        /// <summary>
        /// Gets or sets the right margin
        /// </summary>
        [XmlAttribute("r", Form = XmlSchemaForm.Qualified)]
        public double Right { get; set; }

        /// <summary>
        /// Gets or sets the top margin
        /// </summary>
        [XmlAttribute("t", Form = XmlSchemaForm.Qualified)]
        public double Top { get; set; }

        /// <summary>
        /// Gets or sets the bottom margin
        /// </summary>
        [XmlAttribute("b", Form = XmlSchemaForm.Qualified)]
        public double Bottom { get; set; }

        /// <summary>
        /// Gets or sets the header margin
        /// </summary>
        [XmlAttribute("header", Form = XmlSchemaForm.Qualified)]
        public double Header { get; set; }

        /// <summary>
        /// Gets or sets the footer margin
        /// </summary>
        [XmlAttribute("footer", Form = XmlSchemaForm.Qualified)]
        public double Footer { get; set; }
    }

    /// <summary>
    /// Chart extension list (c:extLst)
    /// </summary>
    [XmlRoot("extLst", Namespace = Constants.Chart)]
    public class ExtensionList : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the extensions
        /// </summary>
        [Optional]
        [XmlElement("ext", Namespace = Constants.Chart)]
        public XmlList<Extension> Extensions { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtensionList" /> class
        /// </summary>
        public ExtensionList()
        {
            // Inside the Chart namespace, including Chart.Axes, an unqualified ExtensionList
            // resolves to this class rather than the one in Base. C# searches enclosing namespaces
            // before the file-level using directives. Charts and axes therefore write extLst and
            // ext in the chart namespace. The list starts empty rather than null.
            Extensions = new XmlList<Extension>();
        }
    }

    /// <summary>
    /// Chart extension (c:ext); only its uri is kept
    /// </summary>
    [XmlRoot("ext", Namespace = Constants.Chart)]
    public class Extension : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the URI that identifies the extension
        /// </summary>
        [XmlAttribute("uri", Form = XmlSchemaForm.Qualified)]
        public string Uri { get; set; }
    }
}

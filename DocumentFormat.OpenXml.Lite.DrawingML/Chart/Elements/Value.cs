using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
    /// <summary>
    /// Wrapper for a single chart value element. The concrete element is held in Val.
    /// </summary>
    [XmlRoot("", Namespace = Constants.DrawingMLChartNamespace)]
    public class Value : XmlSerializable
    {
        /// <summary>
        /// Typed as the interface so that a NumberReference or a NumberLiteral, which both
        /// implement IChartValueElement, can be assigned.
        /// </summary>
        [XmlElement("", Namespace = Constants.DrawingMLChartNamespace)]
        public IChartValueElement Val { get; set; }
    }

    /// <summary>
    /// DrawingML Number Reference
    /// </summary>
    [XmlRoot("numRef", Namespace = Constants.DrawingMLChartNamespace)]
    public class NumberReference : XmlSerializable, IChartValueElement, ICategoryElement
    {
        /// <summary>
        /// Gets or sets the formula with a range reference
        /// </summary>
        [XmlElement("f", Namespace = Constants.DrawingMLChartNamespace)]
        public SimpleText Formula { get; set; }

        /// <summary>
        /// Gets or sets the cached number literal
        /// </summary>
        [XmlElement("numCache", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public NumberLiteral NumberCache { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [XmlElement("extLst", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// DrawingML Number Literal
    /// </summary>
    [XmlRoot("numLit", Namespace = Constants.DrawingMLChartNamespace)]
    public class NumberLiteral : XmlSerializable, IChartValueElement, ICategoryElement
    {
        /// <summary>
        /// Gets or sets the format code
        /// </summary>
        [XmlElement("formatCode", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public SimpleText FormatCode { get; set; }

        /// <summary>
        /// Gets or sets the point count
        /// </summary>
        [XmlElement("ptCount", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public RequiredValue<uint> PointCount { get; set; }

        /// <summary>
        /// Gets or sets the points
        /// </summary>
        [XmlElement("pt", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public XmlList<Point> Points { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [XmlElement("extLst", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public ExtensionList ExtensionList { get; set; }

        /// <summary>
        /// A new literal holds no points and leaves PointCount unset.
        /// </summary>
        public NumberLiteral()
        {
            // An empty list rather than null lets callers add points straight away. PointCount
            // must be set on its own, since nothing here derives it from the list.
            Points = new XmlList<Point>();
        }
    }
}

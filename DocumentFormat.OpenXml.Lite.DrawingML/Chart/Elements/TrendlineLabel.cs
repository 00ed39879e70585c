using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
    /// <summary>
    /// Trendline label
    /// </summary>
    [XmlRoot("trendlineLbl", Namespace = Constants.DrawingMLChartNamespace)]
    public class TrendlineLabel : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the layout
        /// </summary>
        [XmlElement("layout", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public Layout Layout { get; set; }

        /// <summary>
        /// Gets or sets the text elements
        /// </summary>
        [OptionalAttribute]
        [XmlElement("tx", Namespace = Constants.DrawingMLChartNamespace)]
        public Text Text { get; set; }

        /// <summary>
        /// Gets or sets the number format
        /// </summary>
        [XmlElement("numFmt", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public Properties.NumberFormat NumberFormat { get; set; }

        /// <summary>
        /// Gets or sets the shape properties
        /// </summary>
        [OptionalAttribute]
        [XmlElement("spPr", Namespace = Constants.DrawingMLChartNamespace)]
        public ShapeProperties ShapeProperties { get; set; }

        /// <summary>
        /// Gets or sets the text properties
        /// </summary>
        [XmlElement("txPr", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public TextProperties TextProperties { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [XmlElement("extLst", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public ExtensionList ExtensionList { get; set; }

    }
}

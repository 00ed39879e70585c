using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
    /// <summary>
    /// Up and down bars
    /// </summary>
    [XmlRoot("upDownBars", Namespace = Constants.DrawingMLChartNamespace)]
    public class UpDownBars : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the gap width
        /// </summary>
        [OptionalAttribute]
        [XmlElement("gapWidth", Namespace = Constants.DrawingMLChartNamespace)]
        public NullableValue<uint> GapWidth { get; set; }

        /// <summary>
        /// Gets or sets the up bars
        /// </summary>
        [XmlElement("upBars", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public LineBar UpBars { get; set; }

        /// <summary>
        /// Gets or sets the down bars
        /// </summary>
        [OptionalAttribute]
        [XmlElement("downBars", Namespace = Constants.DrawingMLChartNamespace)]
        public LineBar DownBars { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [OptionalAttribute]
        [XmlElement("extLst", Namespace = Constants.DrawingMLChartNamespace)]
        public ExtensionList ExtensionList { get; set; }

    }
}

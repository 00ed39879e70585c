using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Transformation
{
    /// <summary>
    /// Scaling of a chart axis
    /// </summary>
    [XmlRoot("scaling", Namespace = Constants.Chart)]
    public class Scaling : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the logarithmic base
        /// </summary>
        [Optional]
        [XmlElement("logBase", Namespace = Constants.Chart)]
        public RequiredValue<double> LogBase { get; set; }

        /// <summary>
        /// Gets or sets the orientation
        /// </summary>
        [Optional]
        [XmlElement("orientation", Namespace = Constants.Chart)]
        public NullableValue<ST_Orientation> Orientation { get; set; }

        /// <summary>
        /// Gets or sets the maximum
        /// </summary>
        [Optional]
        [XmlElement("max", Namespace = Constants.Chart)]
        public RequiredValue<double> Maximum { get; set; }

        /// <summary>
        /// Gets or sets the minimum
        /// </summary>
        [Optional]
        [XmlElement("min", Namespace = Constants.Chart)]
        public RequiredValue<double> Minimum { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Chart)]
        public Chart.ExtensionList ExtensionList { get; set; }
    }
}

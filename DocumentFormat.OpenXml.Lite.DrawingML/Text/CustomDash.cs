/*
 * CustomDash is a line dash built from a list of dash stops. It is the ILineDashProperty
 * alternative to PresetDash.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// Custom Dashes
    /// </summary>
    [XmlRoot("custDash", Namespace = Constants.DrawingMlNamespace)]
    public class CustomDash : XmlSerializable, ILineDashProperty
    {
        /// <summary>
        /// Dash Stops
        /// </summary>
        [XmlElement("ds", Namespace = Constants.DrawingMlNamespace)]
        [Optional]
        public XmlList<DashStop> DashStops
        {
            // Each stop is written as a direct ds child, with no wrapper element.
            get;
            set;
        }

        public CustomDash()
        {
            // An empty list, not null, so stops can be appended at once.
            DashStops = new XmlList<DashStop>();
        }
    }
}

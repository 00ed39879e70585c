/*
 * DashStop is one step of a custom dash pattern: a dash length followed by a space length. Both
 * are optional, and no range or unit is checked here.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// Dash Stop
    /// </summary>
    [XmlRoot("ds", Namespace = Constants.DrawingMlNamespace)]
    public class DashStop : XmlSerializable
    {
        /// <summary>
        /// Dash Length
        /// </summary>
        [XmlAttribute("d", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? DashLength
        {
            // Nullable, so a missing d attribute stays null instead of becoming 0.
            get;
            set;
        }

        /// <summary>
        /// Space Length
        /// </summary>
        [XmlAttribute("sp", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? SpaceLength
        {
            // Nullable, like DashLength, so a stop may give only one of the two lengths.
            get;
            set;
        }
    }
}

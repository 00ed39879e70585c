/*
 * PresetDash picks a line dash from a fixed set of named patterns. It is one ILineDashProperty
 * choice, the other being CustomDash with explicit dash stops.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Style
{
    [XmlRoot("prstDash", Namespace = Constants.DrawingMlNamespace)]
    public class PresetDash : XmlSerializable, ILineDashProperty
    {
        /// <summary>
        /// Preset Line Dash Value
        /// </summary>
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_PresetLineDashVal? Value
        {
            // The value is a nullable enum, so an unset value stays null instead of falling back
            // to the enum's first member.
            get;
            set;
        }
    }
}

/*
 * Maps bevel settings as three optional qualified attributes: width, height and a preset type.
 * Unlike most classes here it has no XmlRoot attribute, and every value is nullable so that unset
 * attributes stay null.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    public class Bevel : XmlSerializable
    {
        public Bevel()
        {
        }

        [XmlAttribute("w", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public long? Width { get; set; }

        [Optional]
        [XmlAttribute("h", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public long? Height { get; set; }

        [XmlAttribute("prst", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_BevelPresetType? PresetBevel { get; set; }
    }
}

/*
 * Maps the up element, with the same three required long attributes as Normal: dx, dy and dz. A
 * new instance holds 0, 0, 0.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot("up",Namespace = DrawingSchema.Namespace)]
    public class Up : XmlSerializable
    {
        public Up()
        {
        }

        [XmlAttribute("dx", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public long XDistance { get; set; }

        [XmlAttribute("dy", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public long YDistance { get; set; }

        [XmlAttribute("dz", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public long ZDistance { get; set; }
    }
}

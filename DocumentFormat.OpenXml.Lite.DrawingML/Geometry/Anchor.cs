/*
 * Maps the DrawingML anchor element as three qualified long attributes, x, y and z. None is
 * nullable or [Optional], so a new instance holds 0, 0, 0.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot("anchor",Namespace = DrawingSchema.Namespace)]
    public class Anchor : XmlSerializable
    {
        public Anchor()
        {
        }

        [XmlAttribute("x", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public long X { get; set; }

        [XmlAttribute("y", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public long Y { get; set; }

        [XmlAttribute("z", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public long Z { get; set; }
    }
}

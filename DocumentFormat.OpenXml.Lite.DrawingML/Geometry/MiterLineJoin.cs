/*
 * Maps the miter line-join element, which can take the join slot of Line, with an optional
 * nullable lim attribute.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot("miter",Namespace = DrawingSchema.Namespace)]
    public class MiterLineJoin : XmlSerializable,ILineJoinProperty
    {
        public MiterLineJoin()
        {
        }

        [XmlAttribute("lim",Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? Limit { get; set; }
    }
}

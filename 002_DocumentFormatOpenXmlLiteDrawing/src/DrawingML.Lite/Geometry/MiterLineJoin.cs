using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot("bevel",Namespace = DrawingSchema.Namespace)]
    public class MiterLineJoin : XmlSerializable,ILineJoinProperty
    {
        public MiterLineJoin()
        {
        }

        [XmlElement("lim",Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? Limit { get; set; }
    }
}

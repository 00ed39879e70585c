/*
 * Maps the bevel line-join element; it has no attributes, so it takes up the join slot of Line
 * without carrying any data.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot("bevel",Namespace = DrawingSchema.Namespace)]
    public class LineJoinBevel : XmlSerializable ,ILineJoinProperty
    {
        public LineJoinBevel()
        {
        }
    }
}

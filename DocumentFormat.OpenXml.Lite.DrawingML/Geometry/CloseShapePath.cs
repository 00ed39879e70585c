/*
 * Maps the close element of a shape path; it carries no data.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot("close",Namespace = DrawingSchema.Namespace)]
    public class CloseShapePath : XmlSerializable,IPathElement
    {
        public CloseShapePath()
        {
        }
    }
}

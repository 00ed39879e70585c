/*
 * Maps a lnTo path element, holding the single target point as a pt child.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot("lnTo",Namespace = DrawingSchema.Namespace)]
    public class DrawLineTo : XmlSerializable,IPathElement
    {
        public DrawLineTo()
        {
        }

        [XmlElement("pt",Namespace = DrawingSchema.Namespace)]
        public Point Point { get; set; }
    }
}

/*
 * Maps a moveTo path element, holding the single target point as a pt child.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot("moveTo",Namespace = DrawingSchema.Namespace)]
    public class MovePathTo : XmlSerializable,IPathElement
    {
        public MovePathTo()
        {
        }

        [XmlElement("pt",Namespace = DrawingSchema.Namespace)]
        public Point Point { get; set; }
    }
}

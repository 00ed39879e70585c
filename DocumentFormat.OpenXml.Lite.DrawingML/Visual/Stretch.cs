/*
 * Models the stretch fill mode, an IFillModeProperty alternative to Tile, with an optional
 * fillRect child given as a Rectangle from the geometry types.
 */
using System.Xml;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    [XmlRoot("stretch", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Stretch : XmlSerializable, IFillModeProperty
    {
        [XmlElement("fillRect", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [OptionalAttribute]
        public Rectangle FillRectangle { get; set; }
    }
}

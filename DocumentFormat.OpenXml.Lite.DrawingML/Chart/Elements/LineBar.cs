/*
 * Wraps only a shape properties child and serves as the element type for line parts such as
 * leader, drop and high-low lines.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
    public class LineBar : XmlSerializable
    {
        [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public ShapeProperties ShapeProperties { get; set; }
    }
}

/*
 * Models the DrawingML arcTo path step as an XML-serializable object. Its four attributes hold the
 * arc's width radius, height radius, start angle and swing angle, and as an IPathElement it can
 * stand where path elements are expected.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot(ElementName = "arcTo", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class DrawArcTo : XmlSerializable, IPathElement
    {
        /// <summary>
        /// All four values are kept as raw strings, so this class does no numeric parsing or range
        /// checking.
        /// </summary>
        [XmlAttribute(AttributeName = "wR", Form = XmlSchemaForm.Qualified)]
        public string WidthRadius { get; set; }

        [XmlAttribute(AttributeName = "hR", Form = XmlSchemaForm.Qualified)]
        public string HeightRadius { get; set; }

        [XmlAttribute(AttributeName = "stAng", Form = XmlSchemaForm.Qualified)]
        public string StartAngle { get; set; }

        [XmlAttribute(AttributeName = "swAng", Form = XmlSchemaForm.Qualified)]
        public string SwingAngle { get; set; }
    }
}

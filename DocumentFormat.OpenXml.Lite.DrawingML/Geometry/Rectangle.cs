/*
 * Represents a rectangle given by four optional integer edges, left, top, right and bottom,
 * written as the l, t, r and b attributes. The class declares no XmlRoot, so it has no fixed
 * element name of its own.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    public class Rectangle : XmlSerializable
    {
        /// <summary>
        /// Each edge is an int?, so null stands for an edge that was not given rather than for
        /// zero.
        /// </summary>
        [XmlAttribute(AttributeName = "l", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? Left { get; set; }

        [XmlAttribute(AttributeName = "t", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? Top { get; set; }

        [XmlAttribute(AttributeName = "r", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? Right { get; set; }

        [Optional]
        [XmlAttribute(AttributeName = "b", Form = XmlSchemaForm.Qualified)]
        public int? Bottom { get; set; }
    }
}

/*
 * Holds two DrawingML path steps, quadBezTo and cubicBezTo, each a list of pt control points
 * serialized as child elements. Both implement IPathElement and have the same members, differing
 * only in their root element name.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot(ElementName = "quadBezTo", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class DrawQuadraticBezierCurveTo : XmlSerializable, IPathElement
    {
        /// <summary>
        /// Starting with an empty list lets callers add points at once without a null check.
        /// Nothing here enforces how many points a quadratic curve holds.
        /// </summary>
        public DrawQuadraticBezierCurveTo()
        {
            Point = new XmlList<Point>();
        }

        [XmlElement(ElementName = "pt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public XmlList<Point> Point { get; set; }
    }

    [XmlRoot(ElementName = "cubicBezTo", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class DrawCubicBezierCurveTo : XmlSerializable, IPathElement
    {
        /// <summary>
        /// As with the quadratic curve, the constructor creates the list, and the point count for a
        /// cubic curve is not checked.
        /// </summary>
        public DrawCubicBezierCurveTo()
        {
            Point = new XmlList<Point>();
        }

        [XmlElement(ElementName = "pt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public XmlList<Point> Point { get; set; }
    }
}

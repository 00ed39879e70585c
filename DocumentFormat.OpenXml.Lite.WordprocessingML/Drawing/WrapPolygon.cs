using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
    /// <summary>
    /// Marker of the text wrapping elements (wrapTight, wrapThrough, wrapTopAndBottom)
    /// </summary>
    public interface IWrapType
    {
    }

    /// <summary>
    /// ECMA-376 Wrapping Polygon
    /// </summary>
    [XmlRoot("wrapPolygon", Namespace = Constants.WordprocessingDrawing)]
    public class WrapPolygon : XmlSerializable
    {
        /// <summary>
        /// Wrapping Points Modified. Optional.
        /// </summary>
        [XmlAttribute("edited", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Edited { get; set; }

        /// <summary>
        /// Wrapping Polygon Start
        /// </summary>
        [XmlElement("start", Namespace = Constants.WordprocessingDrawing)]
        public Point2D Start { get; set; }

        /// <summary>
        /// Wrapping Polygon Line End Positions
        /// </summary>
        [XmlElement("lineTo", Namespace = Constants.WordprocessingDrawing)]
        public XmlList<Point2D> LineTo { get; set; }

        /// <summary>
        /// Start stays null until it is assigned. LineTo starts as an empty list, so points can be
        /// added without a null check.
        /// </summary>
        public WrapPolygon()
        {
            LineTo = new XmlList<Point2D>();
        }
    }

    /// <summary>
    /// A point of a wrapping polygon
    /// </summary>
    [XmlRoot("lineTo", Namespace = Constants.WordprocessingDrawing)]
    public class Point2D : XmlSerializable
    {
        /// <summary>
        /// Coordinates are signed 64-bit values, so negative numbers are accepted. This type does
        /// no range check.
        /// </summary>
        [XmlAttribute("x", Form = XmlSchemaForm.Qualified)]
        public long X { get; set; }

        [XmlAttribute("y", Form = XmlSchemaForm.Qualified)]
        public long Y { get; set; }
    }

    /// <summary>
    /// ECMA-376 Object Extents Including Effects
    /// </summary>
    [XmlRoot("effectExtent", Namespace = Constants.WordprocessingDrawing)]
    public class EffectExtent : XmlSerializable
    {
        /// <summary>
        /// Extra extent on each side of the object, one attribute per side. As in Point2D, the
        /// values are long and are not range-checked.
        /// </summary>
        [XmlAttribute("l", Form = XmlSchemaForm.Qualified)]
        public long Left { get; set; }

        [XmlAttribute("t", Form = XmlSchemaForm.Qualified)]
        public long Top { get; set; }

        [XmlAttribute("r", Form = XmlSchemaForm.Qualified)]
        public long Right { get; set; }

        [XmlAttribute("b", Form = XmlSchemaForm.Qualified)]
        public long Bottom { get; set; }
    }
}

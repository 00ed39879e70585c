using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    /// <summary>
    /// Offset of a shape, in EMU
    /// </summary>
    [XmlRoot("off", Namespace = DrawingSchema.Namespace)]
    public class Offset : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the x coordinate
        /// </summary>
        [XmlAttribute("x", Form = XmlSchemaForm.Qualified)]
        public long X { get; set; }

        /// <summary>
        /// Gets or sets the y coordinate
        /// </summary>
        [XmlAttribute("y", Form = XmlSchemaForm.Qualified)]
        public long Y { get; set; }
    }

    /// <summary>
    /// Extent of a shape, in EMU
    /// </summary>
    [XmlRoot("ext", Namespace = DrawingSchema.Namespace)]
    public class Extent : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the width
        /// </summary>
        [XmlAttribute("cx", Form = XmlSchemaForm.Qualified)]
        public long Width { get; set; }

        /// <summary>
        /// Gets or sets the height
        /// </summary>
        [XmlAttribute("cy", Form = XmlSchemaForm.Qualified)]
        public long Height { get; set; }
    }

    /// <summary>
    /// Point of a path (coordinate or guide name)
    /// </summary>
    [XmlRoot("pt", Namespace = DrawingSchema.Namespace)]
    public class Point : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the x coordinate
        /// </summary>
        [XmlAttribute("x", Form = XmlSchemaForm.Qualified)]
        public string X { get; set; }

        /// <summary>
        /// Gets or sets the y coordinate
        /// </summary>
        [XmlAttribute("y", Form = XmlSchemaForm.Qualified)]
        public string Y { get; set; }
    }

    /// <summary>
    /// Line end style (headEnd, tailEnd)
    /// </summary>
    public class EndStyle : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the end type
        /// </summary>
        [Optional]
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified)]
        public ST_LineEndType? Type { get; set; }

        /// <summary>
        /// Gets or sets the end width
        /// </summary>
        [Optional]
        [XmlAttribute("w", Form = XmlSchemaForm.Qualified)]
        public ST_LineEndWidth? Width { get; set; }

        /// <summary>
        /// Gets or sets the end length
        /// </summary>
        [Optional]
        [XmlAttribute("len", Form = XmlSchemaForm.Qualified)]
        public ST_LineEndLength? Length { get; set; }
    }

    /// <summary>
    /// Path list of a custom geometry
    /// </summary>
    [XmlRoot("pathLst", Namespace = DrawingSchema.Namespace)]
    public class ShapePaths : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the paths
        /// </summary>
        [Optional]
        [XmlElement("path", Namespace = DrawingSchema.Namespace)]
        public XmlList<ShapePath> Paths { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShapePaths" /> class
        /// </summary>
        public ShapePaths()
        {
            // Paths starts as an empty list rather than null, so callers can append paths straight
            // away. It stays non-null unless set to null.
            Paths = new XmlList<ShapePath>();
        }
    }

    /// <summary>
    /// Path of a custom geometry
    /// </summary>
    [XmlRoot("path", Namespace = DrawingSchema.Namespace)]
    public class ShapePath : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the width
        /// </summary>
        [Optional]
        [XmlAttribute("w", Form = XmlSchemaForm.Qualified)]
        public long? Width { get; set; }

        /// <summary>
        /// Gets or sets the height
        /// </summary>
        [Optional]
        [XmlAttribute("h", Form = XmlSchemaForm.Qualified)]
        public long? Height { get; set; }

        /// <summary>
        /// Gets or sets the fill mode
        /// </summary>
        [Optional]
        [XmlAttribute("fill", Form = XmlSchemaForm.Qualified)]
        public ST_PathFillMode? Fill { get; set; }

        /// <summary>
        /// Gets or sets whether the path is stroked
        /// </summary>
        [Optional]
        [XmlAttribute("stroke", Form = XmlSchemaForm.Qualified)]
        public bool? Stroke { get; set; }

        /// <summary>
        /// Gets or sets whether 3D extrusion is allowed
        /// </summary>
        [Optional]
        [XmlAttribute("extrusionOk", Form = XmlSchemaForm.Qualified)]
        public bool? ExtrusionOk { get; set; }

        /// <summary>
        /// Gets or sets the path commands
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = DrawingSchema.Namespace)]
        public XmlList<IPathElement> Elements { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShapePath" /> class
        /// </summary>
        public ShapePath()
        {
            // Elements starts empty. Each entry is a path command such as arcTo, quadBezTo or
            // cubicBezTo. Commands draw in list order, each continuing from where the previous one
            // ended, so reordering entries changes the outline. When Width and Height are set,
            // point coordinates are read in that w by h space. For example, w = 100 puts x = 50 at
            // the horizontal middle.
            Elements = new XmlList<IPathElement>();
        }
    }
}

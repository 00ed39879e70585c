using System;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// Gradient Fill
    /// Specifies a gradient fill to use as a fill effect of a shape. Valid fill effects are gradient fill, pattern, texture, etc.<br/>
    /// A gradient is a richer way of filling in a shape other than just using a solid, pattern, or image fill and allows for multiple colors to be mapped onto a shape based upon the parameters mentioned above.<br/>
    /// 
    /// The gradFill elements are DrawingML equivalents of the Vector Markup Language(VML) fillangle and focus attributes.<br/>
    /// 
    /// ---------------------------<br/>
    /// Complex Type Description:<br/>
    /// 
    /// This element specifies the use of the gradient fill type.A gradient is a gradual blend of colors across and/or beyond a shape or element along a predefined path of movement. Multiple colors are specified with positions within the gradient path as to specify the direction and placement of color along the gradient path. Each color may also have transparency variations as part of its specification.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("gradFill", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class GradientFill : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, ILineFillProperty, IFillProperty
    {
        /// <summary>
        /// Tile Flip Mode - ST_TileFlipMode
        /// Specifies a tile flipping operation which shall occur after translation but before scaling to create the tile for each instance.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("flip", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<DocumentFormat.OpenXml.Lite.DrawingML.Types.ST_TileFlipMode> TileFlipMode { get; set; }

        /// <summary>
        /// Rotate Gradient Fill With Shape - ST_Boolean
        /// </summary>
        /// <remarks>
        /// melDefined. Default to false.
        /// 
        /// Valid values are: 1, true, 0, false
        /// </remarks>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("rotWithShape", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<bool> RotateWithShape { get; set; } = default;

        /// <summary>
        /// Gradient Stop List
        /// Specifies each of the colors and their relative position in the gradient.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlElement("gsLst", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        public GradientStopList GradientStopList { get; set; } = default;

        /// <summary>
        /// Shade Property
        /// Specifies the direction in which shading is to take place.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlElement("", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IShadeProperty ShadeProperty { get; set; } = default;

        /// <summary>
        /// Tile Rectangle
        /// Specifies a rectangle to tile the source rectangle to.<br/>
        /// This rectangle effectively crops the until it is repeated(flipped or not). The base tile can be flipped using the flip attribute, sized using this element, and positioned using the srcRect element.<br/>
        /// 
        /// This tile rectangle is repeated across the shape until its bounds are filled.For example, if a 1x1 inch tile is specified, and the fill is on a 2x2 inch rectangle, the image is repeated four times.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlElement("tileRect", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        public DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Rectangle TileRectangle { get; set; } = default;

    }
}

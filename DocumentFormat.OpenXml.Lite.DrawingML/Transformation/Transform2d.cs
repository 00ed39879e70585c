using System;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Transformation
{
    /// <summary>
    /// 2D Transform for Individual Objects
    /// Specifies the transform which should be applied to the parent graphic frame.
    /// </summary>
    /// <remarks>
    /// melDefined. No transform on parent.
    /// </remarks>
    [System.Xml.Serialization.XmlRoot("xfrm", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Transform2d : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable
    {
        /// <summary>
        /// Rotation - ST_Angle
        /// Represents rotation angle which should be applied to appropriate properties. The rotation angles are measured in 1/60000th of a degree.
        /// Positive angles are clockwise (i.e., towards positive y axis), negative angles are counter clock wise (i.e., towards negative y axis).
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("rot", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<int> Rotation { get; set; }

        /// <summary>
        /// Horizontal Flip
        /// Specifies whether the shape is horizontally flipped.<br/>
        /// When set to 1 or true, this attribute reflects the shape's geometry along the vertical
        /// (Y) axis. The shape described by its parent element is reflected vertically.
        /// If the shape is rotated, reflection is affected by the current rotation.
        /// </summary>
        /// <remarks>
        /// Valid values are: 1, true, 0, false
        /// </remarks>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("flipH", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<bool> HorizontalFlip { get; set; } = default;

        /// <summary>
        /// Vertical Flip
        /// Specifies whether the shape is vertically flipped.<br/>
        /// When set to 1 or true, this attribute reflects the shape's geometry along the horizontal
        /// (X) axis. The shape described by its parent element is reflected vertically.
        /// If the shape is rotated, reflection is affected by the current rotation.
        /// </summary>
        /// <remarks>
        /// Valid values are: 1, true, 0, false
        /// </remarks>
        [System.Xml.Serialization.XmlAttribute("flipV", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        public System.Nullable<bool> VerticalFlip { get; set; } = default;

        /// <summary>
        /// Offset
        /// Specifies the location of the bounding box of the graphic frame within its parent element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("off", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        public DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Offset Offset { get; set; } = default;

        /// <summary>
        /// Extents
        /// Specifies the size of the bounding box encapsulating the graphic frame.<br/>
        /// The size, in conjunction with the offset, allows the generating application the
        /// ability to scale the containing graphic frame.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ext", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        public DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Extent Extents { get; set; } = default;

    }
}

using System;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// Picture Background
    /// Specifies a blip as a background image or texture.
    /// </summary>
    /// <remarks>
    /// When it is specified, the fill mode attribute is also required.
    /// </remarks>
    [System.Xml.Serialization.XmlRoot("blipFill", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class BlipFill : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, IFillProperty
    {
        /// <summary>
        /// DPI Setting
        /// Specifies the resolution in dots per inch used for the blip.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("dpi", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<uint> Dpi { get; set; }

        /// <summary>
        /// Rotate With Shape - ST_Boolean
        /// </summary>
        /// <remarks>
        /// Valid values are: 1, true, 0, false
        /// </remarks>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("rotWithShape", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public System.Nullable<bool> RotateWithShape { get; set; } = default;

        /// <summary>
        /// Blip
        /// Specifies a reference to an image in this document.
        /// </summary>
        [System.Xml.Serialization.XmlElement("blip", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        public DocumentFormat.OpenXml.Lite.DrawingML.Text.Blip Blip { get; set; } = default;

        /// <summary>
        /// Source Rectangle
        /// Specifies a source rectangle to use with an image fill.<br/>
        /// The source rectangle specifies how to crop the blip before applying it to the shape.
        /// The original image is first cropped using the source rectangle, and then resulting
        /// image undergoes fill mode transformations (stretch, tile, etc...) before being
        /// rotated with the shape.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlElement("srcRect", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        public DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Rectangle SourceRectangle { get; set; } = default;

        /// <summary>
        /// Fill mode applied after the blip has been cropped by SourceRectangle, such as stretch or
        /// tile. It is typed as the IFillModeProperty interface, so any fill mode class can be
        /// assigned. It starts as null and is marked optional, even though the class remarks say a
        /// fill mode is required whenever this element is specified. Code that builds a BlipFill
        /// therefore has to set it explicitly if a fill mode is wanted.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlElement("", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IFillModeProperty Element { get; set; } = default;

    }
}

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// Pattern Fill
    /// Specifies a repeating pattern used to fill the shape, selected from a gallery of patterns including white dots on a black background, etc.<br/>
    /// </summary>
    /// <remarks>
    /// The two colors, foreground color and background color, specify the colors to be used as the pattern elements(the "on" pixels in the pattern) and the background(the remaining pixels) behind the pattern elements to be put in the shape. There are a lot more details in the Authoring Excel Open XML Whitepaper.
    /// </remarks>
    [System.Xml.Serialization.XmlRoot("pattFill", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class PatternFill : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, ILineFillProperty, IFillProperty
    {
        /// <summary>
        /// Foreground Color. Specifies the color of the pattern elements, the "on" pixels described
        /// in the class remarks, which are drawn over BackgroundColor. It is typed as the base
        /// Color class, so any Color subtype can be assigned. Like BackgroundColor, it starts as
        /// null.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlElement("fgClr", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        public DocumentFormat.OpenXml.Lite.DrawingML.Color.Color ForegroundColor { get; set; } = default;

        /// <summary>
        /// Background Color
        /// Specifies the background color of the pattern fill to use when rendering the pattern. This field can also hold scheme colors which allow for changing the fill color based on the theme which is applied to the document, either at the document or UI level.
        /// </summary>
        [DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute]
        [System.Xml.Serialization.XmlElement("bgClr", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        public DocumentFormat.OpenXml.Lite.DrawingML.Color.Color BackgroundColor { get; set; } = default;

    }
}

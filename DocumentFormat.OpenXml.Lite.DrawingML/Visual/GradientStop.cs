namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// Gradient Stop
    /// Specifies one of the colors in the gradient and where in the gradient is the color to be applied.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("gs", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class GradientStop : DocumentFormat.OpenXml.Lite.DrawingML.Color.Color
    {
        /// <summary>
        /// Gradient Stop Position- ST_PositiveFixedPercentage
        /// This simple type specifies a relative position where a particular gradient stop occurs.The position is specified as a percentage in 1/1000ths of a percent.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("pos", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Position { get; set; } = default;

    }
}

using System.Collections.Generic;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    /// <summary>
    /// Gradient Stop List
    /// Specifies the list of gradient stops that specifies the gradient colors and their relative positions in the color band.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("gsLst", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class GradientStopList : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, IFillProperty
    {
        /// <summary>
        /// Gradient Stop
        /// Specifies one of the colors in the gradient and where in the gradient is the color to be applied.
        /// </summary>
        [System.Xml.Serialization.XmlElement("gs", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
        public DocumentFormat.OpenXml.Lite.Xml.XmlList<GradientStop> GradientStops { get; set; }

        public GradientStopList()
        {
            // Starts empty so callers can add GradientStop items without a null check. Each stop
            // carries its own Position, expressed in 1/1000ths of a percent.
            GradientStops = new DocumentFormat.OpenXml.Lite.Xml.XmlList<GradientStop>();
        }
    }
}

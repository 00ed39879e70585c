/*
 * Models the solidFill element, which holds one optional color element and serves as both a line
 * fill and a general fill through its two interfaces.
 */
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Visual
{
    [System.Xml.Serialization.XmlRoot("solidFill", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class SolidFill : XmlSerializable, ILineFillProperty, IFillProperty
    {
        [System.Xml.Serialization.XmlElement(Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [OptionalAttribute]
        public IColorElement ColorElement { get; set; }
    }
}

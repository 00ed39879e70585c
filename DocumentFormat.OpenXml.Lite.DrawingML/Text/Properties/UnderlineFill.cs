/*
 * Wraps one fill under the uFill element and is one ITextUnderlineFill choice, next to
 * UnderlineFillProperties.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [XmlRoot("uFill", Namespace = Namespaces.DrawingML.Main)]
    public class UnderlineFill : XmlSerializable, ITextUnderlineFill
    {
        [XmlElement("", Namespace = Namespaces.DrawingML.Main)]
        public IFillProperty FillProperty { get; set; }
    }
}

/*
 * Maps a DrawingML text run r: optional run properties rPr and a text element t without the
 * Optional marker. As an IParagraphElement, it shares that role with TextField.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    [XmlRoot("r", Namespace = Namespaces.DrawingML.Main)]
    public class Run : XmlSerializable, IParagraphElement
    {
        [XmlElement("rPr", Namespace = Namespaces.DrawingML.Main)]
        [Optional] public RunProperties Properties { get; set; }
        [XmlElement("t", Namespace = Namespaces.DrawingML.Main)]
        public SimpleText Text { get; set; }
    }
}

/*
 * Wraps a single ISpacing value, such as SpacingPercent or SpacingPoints; no XmlRoot is declared
 * on it.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    public class Space : XmlSerializable
    {
        [XmlElement("", Namespace = Namespaces.DrawingML.Main)]
        public ISpacing Spacing { get; set; }
    }
}

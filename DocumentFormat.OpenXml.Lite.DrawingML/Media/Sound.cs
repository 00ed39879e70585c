/*
 * Maps the snd element, a sound reference whose relationship id sits in r:embed rather than
 * r:link, together with a name and a built-in flag. Unlike the media types beside it, it does not
 * implement IMediaElement, and all three attributes are marked Optional.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Media
{
    [XmlRoot(ElementName = "snd", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Sound : XmlSerializable
    {
        [XmlAttribute(AttributeName = "embed", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string AudioFileRelationshipId { get; set; }

        [XmlAttribute(AttributeName = "name", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Name { get; set; }

        [XmlAttribute(AttributeName = "builtIn", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? BuiltIn { get; set; }
    }
}

/*
 * Maps wavAudioFile, a media element whose audio is referenced through r:embed, with an optional
 * name and built-in marker. The relationship id itself is not marked Optional.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Media
{
    [XmlRoot(ElementName = "wavAudioFile", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class WavAudio : XmlSerializable, IMediaElement
    {

        [XmlAttribute(AttributeName = "embed", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = XmlSchemaForm.Qualified)]
        public string RelationshipId { get; set; }

        [Optional]
        [XmlAttribute(AttributeName = "name", Form = XmlSchemaForm.Qualified)]
        public string Name { get; set; }


        /// <summary>
        /// Kept as a string, while Sound stores its builtIn attribute as bool?, so no boolean
        /// parsing happens here.
        /// </summary>
        [XmlAttribute(AttributeName = "builtIn", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string BuiltIn { get; set; }
    }
}

/*
 * Maps quickTimeFile, a media element that refers to its movie by a relationship id in the r:link
 * attribute, with an optional extension list. It has the same members as AudioFile and VideoFile
 * and differs only in its element name.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.Xml;


#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Media
{
    [XmlRoot(ElementName = "quickTimeFile", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class QuickTime : XmlSerializable, IMediaElement
    {
        [XmlAttribute(AttributeName = "link", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = XmlSchemaForm.Qualified)]
        public string RelationshipId { get; set; }

        [XmlElement(ElementName = "extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }

    }
}

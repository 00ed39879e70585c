/*
 * Describes an audioCd media range as a start and an end Time, each naming a track and an optional
 * time within it, plus an optional extension list. It implements IMediaElement, as do the
 * file-based media types in this namespace.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Media
{
    [XmlRoot(ElementName = "audioCd", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class AudioCd : XmlSerializable, IMediaElement
    {
        [XmlElement(ElementName = "st", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Time StartTime { get; set; }

        [XmlElement(ElementName = "end", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Time EndTime { get; set; }

        [Optional]
        [XmlElement(ElementName = "extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList { get; set; }
    }
}

using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Types;
using System.Xml.Serialization;
using System.Xml.Schema;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements
{
    /// <summary>
    /// Photo album settings, all optional. The flags and enums are nullable so that an unset value
    /// differs from false or from the first enum member.
    /// </summary>
    public class PhotoAlbum : XmlSerializable
    {
        [XmlAttribute("bw", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? BlackWhite { get; set; }
        [XmlAttribute("showCaptions", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ShowCaptions { get; set; }
        [XmlAttribute("layout", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_PhotoAlbumLayout? Layout { get; set; }
        [XmlAttribute("frame", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_PhotoAlbumFrameShape? Frame { get; set; }
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
        public PhotoAlbum()
        {
        }
    }
}

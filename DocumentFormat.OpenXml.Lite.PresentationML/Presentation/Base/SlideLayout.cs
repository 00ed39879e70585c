using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base
{
    [XmlRoot("sldLayout", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class SlideLayout : SlidePart
    {
        [XmlAttribute("matchingName", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string MatchingName { get; set; }
        [XmlAttribute("preserve", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Preserve { get; set; }
        [XmlAttribute("userDrawn", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? UserDrawn { get; set; }
        [XmlAttribute("showMasterSp", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ShowMasterShapes { get; set; }
        [XmlElement("cSld", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public CommonSlideData CommonSlideData { get; set; }
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
        public SlideLayout()
        {
            CommonSlideData = new CommonSlideData();
        }
    }
}

using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base
{
    [XmlRoot("sld", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class Slide : SlidePart
    {
        [XmlAttribute("show", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Show { get; set; }
        [XmlAttribute("showMasterSp", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ShowMasterShapes { get; set; }
        [XmlElement("cSld", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public CommonSlideData CommonSlideData { get; set; }
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
        public Slide()
        {
            CommonSlideData = new CommonSlideData();
        }
    }
}

using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base
{
    [XmlRoot("cSld", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class CommonSlideData : XmlSerializable
    {
        [XmlAttribute("name", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Name { get; set; }
        [XmlElement("spTree", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public ShapeTree ShapeTree { get; set; }
        [XmlElement("custDataLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public CustomerDataList CustomerDataList { get; set; }
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
        public CommonSlideData()
        {
            ShapeTree = new ShapeTree();
        }
    }
}

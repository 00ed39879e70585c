/*
 * Carries extension data as an extLst holding ext children, each with a uri attribute and one
 * untyped payload. The list is created empty so extensions can be added directly.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class ExtensionList : Xml.XmlSerializable
    {
        [XmlElement("ext")]
        public Xml.XmlList<Extension> Extensions { get; set; }

        public ExtensionList()
        {
            Extensions = new Xml.XmlList<Extension>();
        }
    }

    [XmlRoot("ext", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Extension : Xml.XmlSerializable
    {
        [XmlAttribute("uri")]
        public string URI { get; set; }

        [OptionalAttribute, XmlElement]
        public object Element { get; set; }
    }
}

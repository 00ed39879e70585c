using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Types;
using System.Xml.Serialization;
using System.Xml.Schema;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements
{
    /// <summary>
    /// Line-breaking character settings. Language may be left out, while both character-list
    /// attributes lack [Optional].
    /// </summary>
    public class Kinsoku : XmlSerializable
    {
        [XmlAttribute("lang", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Language { get; set; }
        [XmlAttribute("invalStChars", Form = XmlSchemaForm.Qualified)]
        public string InvalidStartChars { get; set; }
        [XmlAttribute("invalEndChars", Form = XmlSchemaForm.Qualified)]
        public string InvalidEndChars { get; set; }
        public Kinsoku()
        {
        }
    }
}

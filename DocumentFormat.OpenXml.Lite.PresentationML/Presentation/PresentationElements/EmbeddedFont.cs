using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Types;
using System.Xml.Serialization;
using System.Xml.Schema;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements
{
    /// <summary>
    /// One embedded font: its font description plus optional relationship references for each style
    /// variant. Font carries no [Optional] marker, unlike the four variants.
    /// </summary>
    public class EmbeddedFont : XmlSerializable
    {
        [XmlElement("font", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public EmbeddedFontData Font { get; set; }
        [XmlElement("regular", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public RelationshipElement Regular { get; set; }
        [XmlElement("bold", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public RelationshipElement Bold { get; set; }
        [XmlElement("italic", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public RelationshipElement Italic { get; set; }
        [XmlElement("boldItalic", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public RelationshipElement BoldItalic { get; set; }
        public EmbeddedFont()
        {
        }
    }

    /// <summary>
    /// Attributes of the font element, all optional. PitchFamily and Charset are nullable so an
    /// unset value can be told apart from zero.
    /// </summary>
    public class EmbeddedFontData : XmlSerializable
    {
        [XmlAttribute("typeface", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Typeface { get; set; }
        [XmlAttribute("panose", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Panose { get; set; }
        [XmlAttribute("pitchFamily", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? PitchFamily { get; set; }
        [XmlAttribute("charset", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? Charset { get; set; }
        public EmbeddedFontData()
        {
        }
    }
}

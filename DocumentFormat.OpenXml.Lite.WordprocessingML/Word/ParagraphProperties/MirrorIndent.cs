/*
 * Declares the mirrorIndent element name; all content and behavior come from SimpleProperty.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using System.Xml.Serialization;

    [XmlRoot("mirrorIndent", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class MirrorIndent : SimpleProperty
    {
    }
}

/*
 * Represents the noBreakHyphen run element, which has no attributes. Like CarriageReturn, it
 * implements neither IRunSingleElement nor ICopyable.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunElements
{
    [XmlRoot("noBreakHyphen", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class NonBreakingHyphenCharacter : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, IRunElement
    {
    }
}

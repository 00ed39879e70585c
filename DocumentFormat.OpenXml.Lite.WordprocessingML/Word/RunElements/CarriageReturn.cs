/*
 * Represents the cr run element. It declares no members and implements IRunElement without
 * ICopyable or IRunSingleElement.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunElements
{
    [XmlRoot("cr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class CarriageReturn : XmlSerializable, IRunElement
    {
    }
}

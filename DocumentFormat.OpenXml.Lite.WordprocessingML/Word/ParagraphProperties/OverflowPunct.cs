namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.OverflowPunct class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: overflowPunct)
    /// </summary>
    [XmlRoot("overflowPunct", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class OverflowPunct : SimpleProperty
    {
    }
}

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.SupressOverlap class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: supressOverlap)
    /// </summary>
    [XmlRoot("suppressOverlap", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SupressOverlap : SimpleProperty
    {
    }
}

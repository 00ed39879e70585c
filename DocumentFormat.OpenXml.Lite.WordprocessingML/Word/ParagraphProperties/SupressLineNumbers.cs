namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.SupressLineNumbers class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: supressLineNumbers)
    /// </summary>
    [XmlRoot("suppressLineNumbers", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SupressLineNumbers : SimpleProperty
    {
    }
}

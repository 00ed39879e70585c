namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.SupressAutoHyphens class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: supressAutoHyphens)
    /// </summary>
    [XmlRoot("suppressAutoHyphens", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SupressAutoHyphens : SimpleProperty
    {
    }
}

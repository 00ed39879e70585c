namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.PageBreakBefore class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: pageBreakBefore)
    /// </summary>
    [XmlRoot("pageBreakBefore", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class PageBreakBefore : SimpleProperty
    {
    }
}

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.SnapToGrid class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: snapToGrid)
    /// </summary>
    [XmlRoot("snapToGrid", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SnapToGrid : SimpleProperty
    {
    }
}

using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the contents of this run shall be displayed as outlined, with the interior of each character not displayed when displayed in the document.
    /// </summary>
    [XmlRoot(ElementName = "outline", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Outline :SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Outline()
        {

        }
    }
}

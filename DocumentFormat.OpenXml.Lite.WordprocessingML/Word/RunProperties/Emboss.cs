using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the contents of this run shall be displayed as embossed or engraved into the page which the text is displayed on.
    /// </summary>
    [XmlRoot(ElementName = "emboss", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Emboss : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Emboss()
        {

        }
    }
}

using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the contents of this run shall be displayed as imprinted (pressed into) the text page when displayed.
    /// </summary>
    [XmlRoot(ElementName = "imprint", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Imprint : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Imprint()
        {

        }
    }
}

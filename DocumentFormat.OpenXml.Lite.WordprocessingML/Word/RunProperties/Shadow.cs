using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the contents of this run shall be displayed with two shadows: one on the top and left side, and one on the bottom and right side of each letterform.
    /// </summary>
    [XmlRoot(ElementName = "shadow", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Shadow :SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Shadow()
        {

        }
    }
}

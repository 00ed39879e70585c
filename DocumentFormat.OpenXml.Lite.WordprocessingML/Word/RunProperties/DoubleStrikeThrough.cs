using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the contents of this run will have a double strikethrough applied when displayed in the document.
    /// </summary>
    [XmlRoot(ElementName = "dstrike", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class DoubleStrikeThrough : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DoubleStrikeThrough()
        {

        }
    }
}

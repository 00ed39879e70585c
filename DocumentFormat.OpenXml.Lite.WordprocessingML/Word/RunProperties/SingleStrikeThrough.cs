using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the contents of this run shall be displayed with a single horizontal line through the center of the line.
    /// </summary>
    [XmlRoot(ElementName = "strike", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SingleStrikeThrough : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SingleStrikeThrough()
        {

        }
    }
}

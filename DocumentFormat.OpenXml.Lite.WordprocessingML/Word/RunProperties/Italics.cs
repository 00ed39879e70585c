using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that non-complex script characters within this run shall be displayed in italics.
    /// </summary>
    [XmlRoot(ElementName = "i", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Italics : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Italics()
        {

        }
    }
}

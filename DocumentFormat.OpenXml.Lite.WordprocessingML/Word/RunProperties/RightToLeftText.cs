using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the text contents of this run are complex script text in a bi-directional component of the document that flows from right to left, such as Arabic or Hebrew languages.
    /// </summary>
    [XmlRoot(ElementName = "rtl", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class RightToLeftText : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public RightToLeftText()
        {

        }
    }
}

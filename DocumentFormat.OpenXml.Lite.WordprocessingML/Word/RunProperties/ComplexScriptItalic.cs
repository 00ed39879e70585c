using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that complex script version of italic formatting has explicitly been applied to this run of text.
    /// </summary>
    [XmlRoot(ElementName = "iCs", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ComplexScriptItalic : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ComplexScriptItalic()
        {

        }
    }
}

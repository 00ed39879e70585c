using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the contents of this run shall be treated as complex script text.
    /// </summary>
    [XmlRoot(ElementName = "cs", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ComplexScriptFormatting : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ComplexScriptFormatting()
        {

        }
    }
}

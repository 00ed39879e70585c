using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that complex script characters within this run shall be displayed bold.
    /// </summary>
    [XmlRoot(ElementName = "bCs", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ComplexScriptBold : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ComplexScriptBold()
        {

        }
    }
}

using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the contents of this run shall not be checked during proofing (spelling and grammar) operations within the generating application.
    /// </summary>
    [XmlRoot(ElementName = "noProof", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class NoProof : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public NoProof()
        {

        }
    }
}

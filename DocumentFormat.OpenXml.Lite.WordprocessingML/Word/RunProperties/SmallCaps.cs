using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that when this text is displayed, all lowercase characters shall be
    /// displayed instead as uppercase characters, where the uppercase characters are two font sizes
    /// smaller than the actual characters displayed.
    /// </summary>
    [XmlRoot(ElementName = "smallCaps", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SmallCaps : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SmallCaps()
        {

        }
    }
}

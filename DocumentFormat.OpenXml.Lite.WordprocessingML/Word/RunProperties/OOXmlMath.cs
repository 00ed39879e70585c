using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the contents of this run shall be treated as Office Open XML Math content.
    /// </summary>
    [XmlRoot(ElementName = "oMath", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class OOXmlMath : SimpleProperty
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// reading.
        /// </summary>
        public OOXmlMath()
        {

        }
    }
}

using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Texts
{
    /// <summary>
    /// This element specifies the field instructions for generating the field result
    /// </summary>
    [XmlRoot("instrText", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class FieldCode : XmlSerializable, IRunElement
    {
        /// <summary>
        /// Gets or sets the value of the xml:space attribute
        /// </summary>
        [XmlAttribute("space", Namespace = "http://www.w3.org/XML/1998/namespace")]
        [Optional]
        public string Space { get; set; }

        /// <summary>
        /// Gets or sets the field instructions to be executed when regenerating the field result
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// Required by XmlSerializer. Value and Space stay null.
        /// </summary>
        public FieldCode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FieldCode class.
        /// </summary>
        /// <param name="value">String value</param>
        public FieldCode(string value)
        {
            // Field instructions often start or end with a space. Readers keep those blanks only
            // when Space is "preserve", which this constructor does not set.
            Value = value;
        }
    }
}

using System;
using System.Linq;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Texts
{
    /// <summary>
    /// This element represents a field code which has been deleted from the contents of the run
    /// </summary>
    [XmlRoot("delInstrText", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class DeletedFieldCode : XmlSerializable, IRunElement
    {
        /// <summary>
        /// Gets or sets the value of the xml:space attribute
        /// </summary>
        [XmlAttribute("space", Namespace = "http://www.w3.org/XML/1998/namespace")]
        [Optional]
        public string Space { get; set; }

        /// <summary>
        /// Gets or sets the string value contained within the <w:delInstrText> element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. Value and Space stay null.
        /// </summary>
        public DeletedFieldCode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the DeletedFieldCode class.
        /// </summary>
        /// <param name="value">String value</param>
        public DeletedFieldCode(string value)
        {
            // Space is not set. Readers keep leading or trailing blanks in the value only when
            // Space is "preserve".
            Value = value;
        }
    }
}

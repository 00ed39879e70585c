using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Texts
{
    /// <summary>
    /// This element represents a run of text within the contents of the run
    /// </summary>
    [XmlRoot("t", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Text : XmlSerializable, IRunElement
    {
        /// <summary>
        /// Gets or sets the value of the xml:space attribute
        /// </summary>
        [XmlAttribute("space", Namespace = "http://www.w3.org/XML/1998/namespace")]
        [Optional]
        public string Space { get; set; }

        /// <summary>
        /// Gets or sets the value contained within the <w:t> element. 
        /// </summary>
        [XmlText]
        public string Value { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. Value and Space stay null.
        /// </summary>
        public Text()
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the Text class.
        /// </summary>
        /// <param name="value">String value</param>
        public Text(string value)
        {
            // Space stays unset. Leading or trailing blanks in value survive only when Space is
            // "preserve".
            Value = value;
        }
    }
}

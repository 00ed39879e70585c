using System.Linq;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Texts;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// A run of content with the same properties (w:r)
    /// </summary>
    [XmlRoot("r", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Run : XmlSerializable
    {
        /// <summary>
        /// Run properties
        /// </summary>
        [Optional]
        [XmlElement("rPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public RunProperty Properties { get; set; }

        /// <summary>
        /// Run content (text, breaks, tabs...)
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<IRunElement> Elements { get; set; }

        public Run()
        {
            Elements = new XmlList<IRunElement>();
        }

        /// <summary>
        /// Add a text to the run and return it
        /// </summary>
        public Text AddText(string value)
        {
            var text = new Text(value);
            // Leading or trailing whitespace sets Space to preserve so readers keep it: " a" and
            // "a " get it, "a b" does not. A null value skips the check.
            if (value != null && value.Trim().Length != value.Length)
            {
                text.Space = "preserve";
            }
            Elements.Add(text);

            return text;
        }

        /// <summary>
        /// Add property to run
        /// </summary>
        /// <returns>
        /// False if Property with the same type already exists and will be overwriten with new one
        /// </returns>
        public bool AddProperty(IRunPropElement element)
        {
            // Properties stays null until the first property is added.
            if (Properties == null) Properties = new RunProperty();

            return Properties.AddProperty(element);
        }
    }

    /// <summary>
    /// Run properties (w:rPr)
    /// </summary>
    [XmlRoot("rPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class RunProperty : XmlSerializable
    {
        /// <summary>
        /// List of run property elements
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<IRunPropElement> Elements { get; set; }

        public RunProperty()
        {
            Elements = new XmlList<IRunPropElement>();
        }

        /// <summary>
        /// Add property element: copied into the element of the same type if there is one (returns false), else added
        /// </summary>
        public bool AddProperty(IRunPropElement element)
        {
            // At most one element is kept per runtime type. A match takes the new values through
            // Copy and stays where it is.
            var old = Elements.FirstOrDefault(e => e.GetType() == element.GetType());
            if (old != null)
            {
                old.Copy(element);
                return false;
            }

            // Adding b (rank 2) to [rFonts, sz] (ranks 1 and 23) inserts it at index 1.
            SchemaOrder.Insert(Elements, element, SchemaOrder.Run);
            return true;
        }
    }
}

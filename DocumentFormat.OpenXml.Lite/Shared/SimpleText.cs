using System;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Shared
{
    /// <summary>
    /// This class is to be used whenever element with simple text, and optional attribute space, is to be serialized.
    /// </summary>
    /// <remarks>
    /// This class is to be used whenever element with simple text, and optional attribute space, is to be serialized.
    /// For example:
    /// <example>
    ///     <text space="default">Text</text>
    /// </example>
    /// In the example above, the property for <i>Value</i> triggers the serializer of the default XmlSerializer.
    /// To avoid problems, this class can be employed. Actually, this class will be employed for several elements.
    /// </remarks>
    public class SimpleText : XmlSerializable
    {
        /// <summary>
        /// Optional attribute in the xml namespace. It is skipped on write when null and left unset
        /// on read when absent. When present it is written with the "xml" prefix, as in xml:space.
        /// </summary>
        string space;
        /// <summary>
        /// Written as the element's text. A null value writes nothing.
        /// </summary>
        string text;

        /// <summary>
        /// Attribute serialized in string.
        /// </summary>
        [Optional]
        [XmlAttribute("space", Namespace = "http://www.w3.org/XML/1998/namespace", Form = XmlSchemaForm.Qualified)]
        public string Space
        {
            get
            {
                return space;
            }
            set
            {
                space = value;
            }
        }

        /// <summary>
        /// Property that will be serialized in string.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public SimpleText()
        {
        }

        /// <summary>
        /// Constructor that allows a simple assignment.
        /// </summary>
        /// <param name="val">A string.</param>
        public SimpleText(string val)
        {
            Value = val;
        }
    }
}

using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Shared
{
    /// <summary>
    /// A class that can be employed whenever a required value needs to be serialized.
    /// </summary>
    /// <remarks>
    /// This class is to be used whenever a required value needs to be serialized.
    /// <example>
    /// [XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
    /// </example>
    /// In the example above, the property triggers the serializer of the default XmlSerializer.
    /// To avoid problems, this class can be employed.
    /// </remarks>
    public class RequiredValue<T> : XmlSerializable
    {
        /// <summary>
        /// XmlSerializable writes this as the namespace-qualified "val" attribute. There is no
        /// Optional attribute, so it is always written and is treated as required when read. Enums
        /// use their descriptions, and booleans are written as "1"/"0".
        /// </summary>
        private T value;

        /// <summary>
        /// Property that will be serialized.
        /// </summary>
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
        public T Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public RequiredValue()
        {
        }

        /// <summary>
        /// Constructor that allows a simple assignment.
        /// </summary>
        /// <param name="val">A generic value.</param>
        public RequiredValue(T val)
        {
            Value = val;
        }
    }
}

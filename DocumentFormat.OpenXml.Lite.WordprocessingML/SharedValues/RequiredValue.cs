/*
 * Wraps one value of type T as the namespace-qualified val attribute, without the Optional flag
 * that NullableValue carries.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.SharedValues
{
    public class RequiredValue<T> : XmlSerializable
    {
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified, Namespace = Constants.Main)]
        public T Value { get; set; }

        /// <summary>
        /// XmlSerializer needs this constructor for deserialization.
        /// </summary>
        public RequiredValue()
        {
        }

        public RequiredValue(T val)
        {
            Value = val;
        }
    }
}

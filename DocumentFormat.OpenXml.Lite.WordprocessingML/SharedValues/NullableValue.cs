/*
 * Wraps one value of type T, written as the namespace-qualified val attribute and flagged
 * Optional.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.SharedValues
{
    public class NullableValue<T> : XmlSerializable
    {
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified, Namespace = Constants.Main)]
        [Optional]
        public T Value { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// reading.
        /// </summary>
        public NullableValue()
        {
        }

        public NullableValue(T val)
        {
            Value = val;
        }
    }
}

/*
 * Wraps one value of type T, written as the namespace-qualified val attribute marked Optional; the
 * parameterless constructor leaves Value at default(T).
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.Shared
{
  public class NullableValue<T> : XmlSerializable
  {
    private T value;

    [Optional()]
    [XmlAttribute("val", Form=XmlSchemaForm.Qualified)]
    public T Value
    {
      get { return value; }
      set { this.value = value; }
    }

    public NullableValue() : base() { }
    public NullableValue(T val) : base() { this.Value = val; }
  }
}

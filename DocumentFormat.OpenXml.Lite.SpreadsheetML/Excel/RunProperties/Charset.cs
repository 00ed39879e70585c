/*
 * Models the charset run property, whose val is a plain int and so reads 0 until set. Copy takes
 * the value only from another Charset and otherwise does nothing.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
  [XmlRoot("charset", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class Charset : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
  {
    [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public int Value { get; set; }
    public Charset()
    {
    }
    public void Copy(object obj)
    {
      if (obj is Charset)
      {
        this.Value = (obj as Charset).Value;
      }
    }
  }
}

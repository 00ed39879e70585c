/*
 * Models the font family run property, whose val is a plain int and so reads 0 until set. Copy
 * overwrites it from another Family and ignores objects of other types.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
  [XmlRoot("family", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class Family : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
  {
    [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public int Value { get; set; }
    public Family()
    {
    }
    public void Copy(object obj)
    {
      if (obj is Family)
      {
        this.Value = (obj as Family).Value;
      }
    }
  }
}

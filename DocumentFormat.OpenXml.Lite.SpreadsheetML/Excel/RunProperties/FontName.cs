/*
 * Models the name run property carrying a font name string in val, null until set. Copy takes the
 * string from another FontName and ignores any other object.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
  [XmlRoot("name", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class FontName : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
  {
    [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Value { get; set; }
    public FontName()
    {
    }
    public void Copy(object obj)
    {
      if (obj is FontName)
      {
        this.Value = (obj as FontName).Value;
      }
    }
  }
}

/*
 * Models the sz run property, whose val is a double font size that reads 0 until set. Copy
 * overwrites it from another FontSize and ignores other types without error.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
  [XmlRoot("sz", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class FontSize : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
  {
    [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public double Value { get; set; }
    public FontSize()
    {
    }
    public void Copy(object obj)
    {
      if (obj is FontSize)
      {
        this.Value = (obj as FontSize).Value;
      }
    }
  }
}

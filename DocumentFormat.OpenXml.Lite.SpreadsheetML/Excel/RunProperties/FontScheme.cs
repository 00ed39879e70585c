/*
 * Models the scheme run property with an ST_FontScheme val. Copy takes that value from another
 * FontScheme and does nothing for any other object, so a mismatched copy is silent.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
  [XmlRoot("scheme", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class FontScheme : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
  {
    [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ST_FontScheme Value { get; set; }
    public FontScheme()
    {
    }
    public void Copy(object obj)
    {
      if (obj is FontScheme)
      {
        this.Value = (obj as FontScheme).Value;
      }
    }
  }
}

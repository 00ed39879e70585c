/*
 * Models the rFont run property holding a font name string in val; unlike its siblings it is not
 * an IFontStyleElement. Copy takes the string from another Font only.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
  [XmlRoot("rFont", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class Font : XmlSerializable, IRunProperty, ICopyable
  {
    [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Value { get; set; }
    public Font()
    {
    }
    public void Copy(object obj)
    {
      if (obj is Font)
      {
        this.Value = (obj as Font).Value;
      }
    }
  }
}

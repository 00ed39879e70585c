/*
 * Models the vertAlign run property with an ST_VerticalAlignRun val that, unlike Underline's, is
 * neither nullable nor marked optional. Copy takes that value from another VerticalAlignment only.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
  [XmlRoot("vertAlign", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class VerticalAlignment : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
  {
    [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public ST_VerticalAlignRun Value { get; set; }
    public VerticalAlignment()
    {
    }
    public void Copy(object obj)
    {
      if (obj is VerticalAlignment)
      {
        this.Value = (obj as VerticalAlignment).Value;
      }
    }
  }
}

/*
 * Models the u run property, whose optional val is a nullable ST_UnderlineValues left null when no
 * underline style is given. Copy takes that value from another Underline and ignores any other
 * object.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
  [XmlRoot("u", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class Underline : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
  {
    [OptionalAttribute]
    [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public Nullable<ST_UnderlineValues> Value { get; set; }
    public Underline()
    {
    }
    public void Copy(object obj)
    {
      if (obj is Underline)
      {
        this.Value = (obj as Underline).Value;
      }
    }
  }
}

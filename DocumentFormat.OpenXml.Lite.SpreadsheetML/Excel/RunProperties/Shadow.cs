/*
 * Models the shadow run property as an element with an optional nullable bool val, null when
 * unset. Copy takes the value from another Shadow and ignores any other object.
 */
using System;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
  [XmlRoot("shadow", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class Shadow : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
  {
    [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [OptionalAttribute]
    public Nullable<Boolean> Value { get; set; }
    public Shadow()
    {
    }
    public void Copy(object obj)
    {
      if (obj is Shadow)
      {
        this.Value = (obj as Shadow).Value;
      }
    }
  }
}

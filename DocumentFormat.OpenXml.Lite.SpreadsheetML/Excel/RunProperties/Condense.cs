/*
 * Models the condense run property as an element with an optional nullable bool val, null when not
 * given. Copy takes the value from another Condense and leaves this one unchanged otherwise.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
  [XmlRoot("condense", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class Condense : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
  {
    [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [OptionalAttribute]
    public Nullable<Boolean> Value { get; set; }
    public Condense()
    {
    }
    public void Copy(object obj)
    {
      if (obj is Condense)
      {
        this.Value = (obj as Condense).Value;
      }
    }
  }
}

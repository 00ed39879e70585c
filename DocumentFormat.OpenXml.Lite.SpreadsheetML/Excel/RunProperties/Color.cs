/*
 * Models a run colour given as automatic, palette index, RGB hex string, theme number and tint,
 * each optional. Only RGB checks its input, while Copy moves every field straight across.
 */
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties
{
  [XmlRoot("color", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class Color : XmlSerializable, IRunProperty, IFontStyleElement, ICopyable
  {
    /// <summary>
    /// Backing store for RGB; it stays null until a valid value is set.
    /// </summary>
    [XmlIgnore]
    private string color;
    [XmlAttribute("auto", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [OptionalAttribute]
    public Nullable<Boolean> Automatic { get; set; }
    [OptionalAttribute]
    [XmlAttribute("indexed", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public Nullable<UInt32> Index { get; set; }
    [OptionalAttribute]
    [XmlAttribute("rgb", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string RGB
    {
      get { return this.color; }
      // Accepts only an eight-character string that Helpers.ParseHexadecimalValue accepts; null, a
      // six-character "FF0000" or any other length throws ArgumentException and keeps the old
      // value.
      set
      {
        if (value == null || value.Length != 8 ||
          (value.Length == 8 && !Helpers.ParseHexadecimalValue(value)))
        {
          throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
        }
        else
        {
          this.color = value;
        }
      }
    }
    [XmlAttribute("theme", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [OptionalAttribute]
    public Nullable<UInt32> Theme { get; set; }
    [XmlAttribute("tint", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [OptionalAttribute]
    public Nullable<Double> Tint { get; set; }
    public Color()
    {
    }
    public void Copy(object obj)
    {
      if (obj is Color)
      {
        // Copies the field rather than the property, so a source whose colour was never set (null)
        // copies without the setter throwing.
        this.color = (obj as Color).color;
        this.Tint = (obj as Color).Tint;
        this.Theme = (obj as Color).Theme;
        this.Index = (obj as Color).Index;
        this.Automatic = (obj as Color).Automatic;
      }
    }
  }
}

/*
 * Maps a top10 filter element to four attributes: top, percent, val and filterVal. Only val is a
 * plain double, so it always holds a number, which is 0 when never set; the other three are
 * nullable and marked optional.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table
{
   [XmlRoot("top10", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
   public class Top10 : XmlSerializable
   {
      private bool? top;
      private bool? percent;
      private double value;
      private double? filterValue;

      [XmlAttribute("top", Form = XmlSchemaForm.Qualified)]
      [OptionalAttribute]
      public bool? Top
      {
         get { return this.top; }
         set { this.top = value; }
      }

      [OptionalAttribute]
      [XmlAttribute("percent", Form = XmlSchemaForm.Qualified)]
      public bool? Percent
      {
         get { return this.percent; }
         set { this.percent = value; }
      }

      /// <summary>
      /// Unlike the other three properties this one has no OptionalAttribute marker, so val is the
      /// one required value.
      /// </summary>
      [XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
      public double Value
      {
         get { return this.value; }
         set { this.value = value; }
      }

      [XmlAttribute("filterVal", Form = XmlSchemaForm.Qualified)]
      [OptionalAttribute]
      public double? FilterValue
      {
         get { return this.filterValue; }
         set { this.filterValue = value; }
      }
   }
}

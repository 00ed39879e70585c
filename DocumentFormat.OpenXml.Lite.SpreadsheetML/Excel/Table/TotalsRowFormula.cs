/*
 * Represents a totalsRowFormula element whose formula text is the element's text content and whose
 * array flag is an attribute.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table
{
   [XmlRoot("totalsRowFormula", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
   public class TotalsRowFormula : XmlSerializable
   {
      private string value;
      private bool array;

      [XmlText]
      public string Value
      {
         get { return this.value; }
         set { this.value = value; }
      }

      [XmlAttribute("array", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
      public bool Array
      {
         get { return this.array; }
         set { this.array = value; }
      }

      /// <summary>
      /// Array is a plain bool that is set to false here, so a new formula is non-array until told
      /// otherwise.
      /// </summary>
      public TotalsRowFormula()
      {
         this.array = false;
      }
   }
}

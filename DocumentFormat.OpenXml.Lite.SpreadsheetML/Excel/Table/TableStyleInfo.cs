/*
 * Carries a table's style settings as XML attributes: a style name and four flags for first
 * column, last column, row stripes and column stripes. Every property is marked optional, and the
 * nullable bools keep an unset flag apart from an explicit false.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table
{
   [XmlRoot("tableStyleInfo", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
   public class TableStyleInfo : XmlSerializable
   {
      private string name;
      private bool? showFirstColumn;
      private bool? showLastColumn;
      private bool? showRowStripes;
      private bool? showColumnStripes;

      /// <summary>
      /// Name is a plain string, so an unset name is null rather than empty.
      /// </summary>
      [XmlAttribute("name", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
      [OptionalAttribute]
      public string Name
      {
         get { return this.name; }
         set { this.name = value; }
      }

      /// <summary>
      /// The four flags all follow the same pattern: a nullable field behind a pass-through
      /// property with no checks.
      /// </summary>
      [OptionalAttribute]
      [XmlAttribute("showFirstColumn", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
      public bool? ShowFirstColumn
      {
         get { return this.showFirstColumn; }
         set { this.showFirstColumn = value; }
      }

      [OptionalAttribute]
      [XmlAttribute("showLastColumn", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
      public bool? ShowLastColumn
      {
         get { return this.showLastColumn; }
         set { this.showLastColumn = value; }
      }

      [OptionalAttribute]
      [XmlAttribute("showRowStripes", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
      public bool? ShowRowStripes
      {
         get { return this.showRowStripes; }
         set { this.showRowStripes = value; }
      }

      [OptionalAttribute]
      [XmlAttribute("showColumnStripes", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
      public bool? ShowColumnStripes
      {
         get { return this.showColumnStripes; }
         set { this.showColumnStripes = value; }
      }
   }
}

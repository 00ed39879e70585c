/*
 * Holds a table's list of columns and an optional count for XML serialization, with each
 * tableColumn element read into or written from the Columns list. The count is stored as given and
 * is not computed from Columns.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table
{
   [XmlRoot("tableColumns", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
   public class TableColumns : XmlSerializable
   {
      private uint? count;
      private XmlList<TableColumn> columns;

      [OptionalAttribute]
      [XmlAttribute("count", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
      public uint? Count
      {
         get { return this.count; }
         set { this.count = value; }
      }

      [XmlElement("tableColumn", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
      public XmlList<TableColumn> Columns
      {
         get { return this.columns; }
         set { this.columns = value; }
      }

      /// <summary>
      /// Starts with an empty list, so Columns is not null until it is replaced.
      /// </summary>
      public TableColumns()
      {
         this.Columns = new XmlList<TableColumn>();
      }
   }
}

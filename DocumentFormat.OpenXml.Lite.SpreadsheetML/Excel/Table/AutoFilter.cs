/*
 * Models the filter and sort settings of a table range. An autoFilter names its range and holds
 * per-column filters and a sort state. A filter column picks a column by offset and can carry a
 * top-ten filter. A sort condition names a sorted range and how it is ordered, and a calculated
 * column formula carries a column's formula text.
 */
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table
{
   [XmlRoot("autoFilter", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
   public class AutoFilter : XmlSerializable
   {
      /// <summary>
      /// The A1-style cell range the filter covers, such as A1:C10.
      /// </summary>
      [OptionalAttribute]
      [XmlAttribute("ref", Form = XmlSchemaForm.Qualified)]
      public string Reference { get; set; }

      [OptionalAttribute]
      [XmlElement("filterColumn", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
      public XmlList<FilterColumn> FilterColumns { get; set; }

      [OptionalAttribute]
      [XmlElement("sortState", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
      public SortState SortState { get; set; }

      [OptionalAttribute]
      [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
      public ExtensionList ExtensionList { get; set; }

      public AutoFilter()
      {
         // Only FilterColumns is created up front; SortState and ExtensionList stay null until
         // they are set.
         this.FilterColumns = new XmlList<FilterColumn>();
      }
   }

   [XmlRoot("filterColumn", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
   public class FilterColumn : XmlSerializable
   {
      /// <summary>
      /// Zero-based offset from the first column of the filter range, so 0 means that first column,
      /// not column A of the sheet.
      /// </summary>
      [XmlAttribute("colId", Form = XmlSchemaForm.Qualified)]
      public uint ColumnId { get; set; }

      [OptionalAttribute]
      [XmlAttribute("hiddenButton", Form = XmlSchemaForm.Qualified)]
      public bool? HiddenButton { get; set; }

      [OptionalAttribute]
      [XmlAttribute("showButton", Form = XmlSchemaForm.Qualified)]
      public bool? ShowButton { get; set; }

      [OptionalAttribute]
      [XmlElement("top10", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
      public Top10 Top10 { get; set; }

      [OptionalAttribute]
      [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
      public ExtensionList ExtensionList { get; set; }
   }

   [XmlRoot("sortCondition", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
   public class SortCondition : XmlSerializable
   {
      [OptionalAttribute]
      [XmlAttribute("descending", Form = XmlSchemaForm.Qualified)]
      public bool? Descending { get; set; }

      [OptionalAttribute]
      [XmlAttribute("sortBy", Form = XmlSchemaForm.Qualified)]
      public Types.ST_SortBy? SortBy { get; set; }

      /// <summary>
      /// The one required attribute of a sort condition: the range being sorted.
      /// </summary>
      [XmlAttribute("ref", Form = XmlSchemaForm.Qualified)]
      public string Reference { get; set; }

      [OptionalAttribute]
      [XmlAttribute("customList", Form = XmlSchemaForm.Qualified)]
      public string CustomList { get; set; }

      /// <summary>
      /// Index into the style sheet's dxfs list, as returned by Dxfs.AddFormat.
      /// </summary>
      [OptionalAttribute]
      [XmlAttribute("dxfId", Form = XmlSchemaForm.Qualified)]
      public uint? FormatId { get; set; }

      [OptionalAttribute]
      [XmlAttribute("iconSet", Form = XmlSchemaForm.Qualified)]
      public Types.ST_IconSetType? IconSet { get; set; }

      /// <summary>
      /// Used with IconSet when SortBy selects sorting by icon.
      /// </summary>
      [OptionalAttribute]
      [XmlAttribute("iconId", Form = XmlSchemaForm.Qualified)]
      public uint? IconId { get; set; }
   }

   [XmlRoot("calculatedColumnFormula", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
   public class CalculatedColumnFormula : XmlSerializable
   {
      [OptionalAttribute]
      [XmlAttribute("array", Form = XmlSchemaForm.Qualified)]
      public bool? Array { get; set; }

      /// <summary>
      /// The formula itself is written as the element's text, not as an attribute.
      /// </summary>
      [XmlText]
      public string Value { get; set; }
   }
}

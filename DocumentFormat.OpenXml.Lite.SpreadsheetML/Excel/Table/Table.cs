/*
 * Maps a spreadsheet table definition, its sort state and its column definitions onto classes that
 * XmlSerializer reads and writes through the attribute on each property. Table is the root.
 * Serialize writes it to UTF-8 bytes with the main spreadsheet namespace as the default.
 * Deserialize parses a stream into a second Table and copies its values into the current instance.
 * AddColumn creates TableColumns on first use and numbers each new column from its running Count.
 * DocumentId and RelationshipId are marked XmlIgnore, so they exist only in memory and never reach
 * the XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table {
  /// <summary>
  /// Holds the sortState child of a table; Reference is the one attribute here not marked Optional.
  /// </summary>
  [XmlRoot("sortState")]
  public class SortState : XmlSerializable {
    [XmlAttribute("columnSort", Form = XmlSchemaForm.Qualified)]
    [Optional]
    public bool? ColumnSort { get; set; }

    [XmlAttribute("caseSensitive", Form = XmlSchemaForm.Qualified)]
    [Optional]
    public bool? CaseSensitive { get; set; }

    [XmlAttribute("sortMethod", Form = XmlSchemaForm.Qualified)]
    [Optional]
    public ST_SortMethod? SortMehod { get; set; }

    [XmlAttribute("ref", Form = XmlSchemaForm.Qualified)]
    public string Reference { get; set; }

    [XmlElement("sortCondition", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [Optional]
    public XmlList<SortCondition> SortConditions { get; set; }

    [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [Optional]
    public ExtensionList ExtensionList { get; set; }

  }


  /// <summary>
  /// Root of the table XML; all child elements are written in the main spreadsheet namespace.
  /// </summary>
  [XmlRoot("table", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class Table : XmlSerializable, IOfficeElement, ISerializable {
    /// <summary>
    /// Not read or written by the serializer, and Deserialize does not copy it, so it keeps
    /// whatever value it had before.
    /// </summary>
    [XmlIgnore]
    public Guid DocumentId { get; set; }

    /// <summary>
    /// Not taken from the XML; Deserialize only replaces it when the parsed copy carries a non-null
    /// value.
    /// </summary>
    [XmlIgnore]
    public string RelationshipId { get; set; }

    [XmlAttribute("id", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public uint Id { get; set; }

    [XmlAttribute("ref", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Reference { get; set; }

    [XmlAttribute("displayName", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string DisplayName { get; set; }

    [XmlAttribute("name", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public string Name { get; set; }

    [XmlAttribute("comment", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public string Comment { get; set; }

    [XmlAttribute("tableType", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public ST_TableType? TableType { get; set; }

    [XmlAttribute("headerRowCount", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? HeaderRowCount { get; set; }

    [XmlAttribute("insertRow", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public bool? InsertRow { get; set; }

    /// <summary>
    /// Written as the insertRowShift attribute.
    /// </summary>
    [XmlAttribute("insertRowShift", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public bool? InertRowShift { get; set; }

    [XmlAttribute("totalsRowCount", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? TotalsRowCount { get; set; }

    [XmlAttribute("totalsRowShown", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public bool? TotalsRowShown { get; set; }

    [XmlAttribute("published", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public bool? Published { get; set; }

    /// <summary>
    /// Property names in this group differ from their XML names, for example HeaderRowFormatId is
    /// written as headerRowDxfId, so match on the XmlAttribute string rather than the property
    /// name.
    /// </summary>
    [XmlAttribute("headerRowDxfId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? HeaderRowFormatId { get; set; }

    [XmlAttribute("dataDxfId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? DataAreaFormatId { get; set; }

    [XmlAttribute("totalsRowDxfId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? TotalsRowFormatId { get; set; }

    [XmlAttribute("headerRowBorderDxfId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? HeaderRowBorderFormatId { get; set; }

    [XmlAttribute("tableBorderDxfId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? TableBorderFormatId { get; set; }

    [XmlAttribute("totalsRowBorderDxfId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? TotalsRowBorderFormatId { get; set; }

    [XmlAttribute("headerRowCellStyle", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public string HeaderRowCellStyle { get; set; }

    /// <summary>
    /// Written as the dataCellStyle attribute, like DataCellStyle on TableColumn.
    /// </summary>
    [XmlAttribute("dataCellStyle", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public string DataStyleName { get; set; }

    /// <summary>
    /// Written as totalsRowCellStyle.
    /// </summary>
    [XmlAttribute("totalsRowCellStyle", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public string TotalsRowStyle { get; set; }

    [XmlAttribute("connectionId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? ConnectionId { get; set; }

    [XmlElement("autoFilter", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [Optional]
    public AutoFilter AutoFilter { get; set; }

    [XmlElement("sortState", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [Optional]
    public SortState SortState { get; set; }

    [XmlElement("tableColumns", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [Optional]
    public TableColumns TableColumns { get; set; }

    [XmlElement("tableStyleInfo", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [Optional]
    public TableStyleInfo TableStyleInfo { get; set; }

    [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [Optional]
    public ExtensionList ExtensionList { get; set; }

    /// <summary>
    /// Numbers the new column from TableColumns.Count rather than from the list length. Example:
    /// with Count at 2, Count becomes 3 and the column gets Id 3 and is appended to Columns. If
    /// TableColumns already exists with a null Count, Count + 1 stays null and reading .Value
    /// throws InvalidOperationException.
    /// </summary>
    public TableColumn AddColumn(string name) {
      // On first use the container starts at zero, so the first column added gets Id 1.
      if (TableColumns == null)
        TableColumns = new TableColumns { Count = 0 };

      TableColumns.Count = TableColumns.Count + 1;

      // The increment above must run first, because the id is read back from the updated Count.
      TableColumn column = new TableColumn { Name = name, Id = (int)TableColumns.Count.Value };
      TableColumns.Columns.Add(column);

      return column;
    }

    /// <summary>
    /// Builds the XML for this instance and returns it as a byte array; GetType() means a subclass
    /// is serialized with its own runtime type.
    /// </summary>
    public byte[] Serialize() {
      XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
      // Mapping the empty prefix to the main namespace writes the elements unprefixed under a
      // default xmlns, instead of with a generated prefix.
      namespaces.Add(string.Empty, "http://schemas.openxmlformats.org/spreadsheetml/2006/main");
      XmlSerializer xmlSerializer = new XmlSerializer(GetType());

      using (MemoryStream stream = new MemoryStream()) {
        // Encoding.UTF8 emits a byte-order mark, so the returned bytes begin with the UTF-8
        // preamble before the XML declaration.
        using (StreamWriter streamWriter = new StreamWriter(stream, Encoding.UTF8)) {
          xmlSerializer.Serialize(streamWriter, this, namespaces);

          return stream.ToArray();
        }
      }
    }

    /// <summary>
    /// Loads table XML into this existing object instead of returning a new one, so any code
    /// already holding this reference sees the parsed values.
    /// </summary>
    public void Deserialize(Stream content) {
      // XmlSerializer throws InvalidOperationException when the stream's root is not a table
      // element in the expected namespace, and in that case no property here is changed.
      var xmlSerializer = new XmlSerializer(GetType());

      // The parsed copy is only a source of values; child objects such as AutoFilter, SortState
      // and TableColumns are taken over by reference, not cloned.
      var tableToCopy = xmlSerializer.Deserialize(content) as Table;
      AutoFilter = tableToCopy.AutoFilter;
      Comment = tableToCopy.Comment;
      ConnectionId = tableToCopy.ConnectionId;
      DataAreaFormatId = tableToCopy.DataAreaFormatId;
      DataStyleName = tableToCopy.DataStyleName;
      DisplayName = tableToCopy.DisplayName;
      ExtensionList = tableToCopy.ExtensionList;
      HeaderRowBorderFormatId = tableToCopy.HeaderRowBorderFormatId;
      HeaderRowCellStyle = tableToCopy.HeaderRowCellStyle;
      HeaderRowCount = tableToCopy.HeaderRowCount;
      HeaderRowFormatId = tableToCopy.HeaderRowFormatId;
      Id = tableToCopy.Id;
      InertRowShift = tableToCopy.InertRowShift;
      InsertRow = tableToCopy.InsertRow;
      Name = tableToCopy.Name;
      Published = tableToCopy.Published;
      Reference = tableToCopy.Reference;
      // RelationshipId is XmlIgnore, so the XML never sets it on the parsed copy; the ?? fallback
      // keeps the value this instance already had.
      RelationshipId = tableToCopy.RelationshipId ?? RelationshipId;
      SortState = tableToCopy.SortState;
      TableBorderFormatId = tableToCopy.TableBorderFormatId;
      TableColumns = tableToCopy.TableColumns;
      TableStyleInfo = tableToCopy.TableStyleInfo;
      TableType = tableToCopy.TableType;
      TotalsRowBorderFormatId = tableToCopy.TotalsRowBorderFormatId;
      TotalsRowCount = tableToCopy.TotalsRowCount;
      TotalsRowFormatId = tableToCopy.TotalsRowFormatId;
      TotalsRowShown = tableToCopy.TotalsRowShown;
      TotalsRowStyle = tableToCopy.TotalsRowStyle;
    }
  }

  /// <summary>
  /// One tableColumn element inside tableColumns; Id is an int here, and Table.AddColumn fills it
  /// from the container's Count.
  /// </summary>
  [XmlRoot("tableColumn", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class TableColumn : XmlSerializable {
    [XmlAttribute("id", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public int Id { get; set; }

    [XmlAttribute("name", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Name { get; set; }

    [XmlAttribute("uniqueName", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public string UniqueName { get; set; }

    [XmlAttribute("totalsRowFunction", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public ST_TotalsRowFunction? TotalsRowFunction { get; set; }

    [XmlAttribute("totalsRowLabel", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public string TotalsRowLabel { get; set; }

    [XmlAttribute("queryTableFieldId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? QueryTableFieldId { get; set; }

    [XmlAttribute("headerRowDxfId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? HeaderRowCellFormatId { get; set; }

    /// <summary>
    /// Written as dataDxfId.
    /// </summary>
    [XmlAttribute("dataDxfId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? DataAndInsertRowFormatId { get; set; }

    [XmlAttribute("totalsRowDxfId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public uint? TotalsRowFormatId { get; set; }

    [XmlAttribute("headerRowCellStyle", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public string HeaderRowCellStyle { get; set; }

    [XmlAttribute("dataCellStyle", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public string DataCellStyle { get; set; }

    [XmlAttribute("totalsRowCellStyle", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    [Optional]
    public string TotalsRowCellStyle { get; set; }

    [XmlElement("calculatedColumnFormula", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [Optional]
    public CalculatedColumnFormula CalculatedColumnFormula { get; set; }

    [XmlElement("totalsRowFormula", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [Optional]
    public TotalsRowFormula TotalsRowFormula { get; set; }

    /// <summary>
    /// Written as the xmlColumnPr child element.
    /// </summary>
    [XmlElement("xmlColumnPr", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [Optional]
    public XmlColumnProperties Properties { get; set; }

    [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [Optional]
    public ExtensionList ExtensionList { get; set; }
  }
}

/*
 * Models one SpreadsheetML worksheet part as an object tree and converts it to XML bytes and back.
 * The constructor creates the sheet data, the column list, the conditional formatting list and the
 * default namespace. Merged cells, table parts and the drawing reference stay null until a method
 * first needs them. Drawing access goes through DocumentId, which must name a SpreadsheetDocument
 * known to DocumentManager. Serialize writes the root element and its prefix declarations itself,
 * and Deserialize collects known prefixes from the root before ReadXml reads the body.
 */
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.SpreadsheetML;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.Office;
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base
{
  [XmlRoot("worksheet", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
  public class Worksheet : XmlSerializable, IOfficeElement, ISerializable
  {
    /// <summary>
    /// Key passed to DocumentManager.Instance.FindDocument by the drawing members below; XmlIgnore
    /// keeps it out of the XML.
    /// </summary>
    [XmlIgnore]
    public System.Guid DocumentId { get; set; }
    [OptionalAttribute]
    [XmlElement("sheetFormatPr", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public SheetFormatProperties FormatProperties { get; set; }
    [OptionalAttribute]
    [XmlElement("cols", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public XmlList<ColumnInformation> ColumnInformations { get; set; }
    /// <summary>
    /// The only element here without OptionalAttribute; the constructor creates it, so a new sheet
    /// always has a sheetData object.
    /// </summary>
    [XmlElement("sheetData", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public Sheetdata Data { get; set; }
    [XmlElement("mergeCells", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [OptionalAttribute]
    public MergeCells MergedCells { get; set; }
    [XmlElement("conditionalFormatting", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [OptionalAttribute]
    public XmlList<ConditionalFormatting> ConditionalFormattings { get; set; }
    [XmlElement("drawing")]
    [OptionalAttribute]
    public WorksheetElements.Drawing Drawing { get; set; }
    [XmlElement("tableParts", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    [OptionalAttribute]
    public TableParts TableParts { get; set; }
    [XmlIgnore]
    public string Name { get; set; }
    /// <summary>
    ///Entity used for determine witch namespace has to be written in document.
    /// </summary>
    [XmlNamespaceDeclarations]
    public XmlSerializerNamespaces Namespaces { get; set; }
    public Worksheet()
    {
      // MergedCells, TableParts, Drawing and FormatProperties are not created here; they stay null
      // until the methods below create them.
      this.Data = new Sheetdata();
      this.ColumnInformations = new XmlList<ColumnInformation>();
      this.ConditionalFormattings = new XmlList<ConditionalFormatting>();
      this.Namespaces = new XmlSerializerNamespaces();
      // Registers the main namespace under the empty prefix; Serialize skips empty prefixes
      // because WriteStartElement already declares this one.
      this.Namespaces.Add("", "http://schemas.openxmlformats.org/spreadsheetml/2006/main");
    }
    /// <summary>
    /// Constructor for setting name of worksheet. In this case called <paramref name="name"/>
    /// </summary>
    /// <param name="name">Name of the worksheet</param>
    public Worksheet(string name)
      : this()
    {
      Name = name;
    }
    public Cell CreateCell(int rowIndex, int columnIndex)
    {
      // In an unchecked context a negative index wraps, so -1 reaches Sheetdata as 4294967295.
      return Data.CreateCell((uint)rowIndex, (uint)columnIndex);
    }
    [XmlIgnore]
    public SpreadsheetML.Drawing.WorksheetDrawing DrawingElement
    {
      get
      {
        SpreadsheetDocument document = DocumentManager.Instance.FindDocument(this.DocumentId) as SpreadsheetDocument;
        // Yields null when no drawing element has been attached; otherwise the owning document
        // resolves the part from the stored relationship id.
        return this.Drawing == null ? null : document.FindElementFor<SpreadsheetML.Drawing.WorksheetDrawing>(this, this.Drawing.RelationshipId);
      }
    }
    public SpreadsheetML.Drawing.WorksheetDrawing CreateDrawing()
    {
      SpreadsheetDocument document = DocumentManager.Instance.FindDocument(this.DocumentId) as SpreadsheetDocument;
      SpreadsheetML.Drawing.WorksheetDrawing drawing = document.CreateDrawingElement(this);
      // The document creates the drawing part and its relationship; the worksheet keeps only the
      // relationship id.
      this.Drawing = new WorksheetElements.Drawing() { RelationshipId = drawing.RelationshipId };
      // Declares the r prefix so the relationship id attribute is written under the relationships
      // namespace.
      Namespaces.Add("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
      return drawing;
    }
    internal TablePart AddTable(string relId)
    {
      // The first call creates the container with Count 0 and declares the r prefix for the parts'
      // relationship ids.
      if (TableParts == null)
      {
        TableParts = new TableParts();
        TableParts.Count = 0;
        Namespaces.Add("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
      }
      TablePart part = new TablePart() { RelationshipId = relId };
      // Count is kept in step with TablePartList by hand, so after two calls both are 2.
      TableParts.Count++;
      TableParts.TablePartList.Add(part);
      return part;
    }
    public ColumnInformation AddColumnInformation()
    {
      if (ColumnInformations == null)
      {
        ColumnInformations = new XmlList<ColumnInformation>();
      }
      ColumnInformation newColumnInformation = new ColumnInformation();
      ColumnInformations.Add(newColumnInformation);
      return newColumnInformation;
    }
    public void MergeCells(string from, string to)
    {
      if (MergedCells == null)
      {
        MergedCells = new MergeCells() { Count = 0 };
      }
      MergedCells.Count++;
      // Joins both corners with a colon, so MergeCells("A1", "C3") stores "A1:C3", and Count rises
      // with each entry.
      MergedCells.MergedCells.Add(new MergeCell() { Reference = from + ":" + to });
    }
    public byte[] Serialize()
    {
      using (MemoryStream _memoryStream = new MemoryStream())
      {
        // With Encoding.UTF8 the StreamWriter puts a byte-order mark ahead of the XML.
        using (StreamWriter sw = new StreamWriter(_memoryStream, Encoding.UTF8))
        {
          using (XmlWriter xw = XmlWriter.Create(sw))
          {
            xw.WriteStartElement("", "worksheet", "http://schemas.openxmlformats.org/spreadsheetml/2006/main");
            // Writes an xmlns attribute for each named prefix, such as r after CreateDrawing or
            // AddTable.
            foreach (XmlQualifiedName ns in this.Namespaces.ToArray())
            {
              if (ns.Name != "")
              {
                xw.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
              }
            }
            this.WriteXml(xw);
          }
          // The bytes are taken after the XmlWriter block has closed, so its buffered output has
          // been passed on.
          return _memoryStream.ToArray();
        }
      }
    }
    public void Deserialize(Stream content)
    {
      using (XmlReader _reader = XmlReader.Create(content))
      {
        _reader.ReadToDescendant("worksheet", "http://schemas.openxmlformats.org/spreadsheetml/2006/main");
        for (int i = 0; i < _reader.AttributeCount; i++)
        {
          string namespaceValue = _reader.GetAttribute(i);
          // Only values that Constants.GetDefaultPrefix maps to a non-empty prefix are registered,
          // so a later Serialize writes the same declarations.
          if (Constants.GetDefaultPrefix(namespaceValue) != String.Empty)
          {
            Namespaces.Add(Constants.GetDefaultPrefix(namespaceValue), namespaceValue);
          }
        }
        // GetAttribute does not move the reader, so ReadXml starts on the root element.
        this.ReadXml(_reader);
      }
    }
  }
}

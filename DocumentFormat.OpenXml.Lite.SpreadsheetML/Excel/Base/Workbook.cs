/*
 * Represents the workbook part and is the handle callers use to build a spreadsheet. The Create
 * methods delegate part creation to the owning SpreadsheetDocument and keep the results in this
 * object. GetWorksheet finds a sheet's part through the document by relationship id. Save passes
 * the document's Id to the shared DocumentManager. Only Sheets and the namespace declarations
 * belong to the workbook XML; the other part properties are XmlIgnore and exist in memory only.
 */
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorkbookElements;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base
{
    /// <summary>
    /// The workbook part 'workbook' (xl/workbook.xml): what a caller holds of a spreadsheet document.
    /// </summary>
    [XmlRoot("workbook", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Workbook : XmlSerializable, ISerializable
    {
        /// <summary>
        /// The owning document, set once by the constructor and used for the Id, part creation,
        /// lookup and saving.
        /// </summary>
        private SpreadsheetDocument document;

        /// <summary>
        /// Gets the id of the document of this workbook.
        /// </summary>
        [XmlIgnore]
        public Guid Id
        {
            get { return document.Id; }
        }

        [XmlArray("sheets", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [XmlArrayItem("sheet", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public XmlList<Sheet> Sheets { get; set; }

        [XmlIgnore]
        public SharedStringTable SharedStringTable { get; set; }

        [XmlIgnore]
        public StyleSheet StyleSheet { get; set; }

        [XmlIgnore]
        public List<Worksheet> Worksheets { get; set; }

        [XmlIgnore]
        public List<Table.Table> Tables { get; set; }

        /// <summary>
        /// Entity used for determine witch namespace has to be written in document.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }

        /// <summary>
        /// Internal, so a workbook is only built by code in this assembly that supplies its owning
        /// document.
        /// </summary>
        internal Workbook(SpreadsheetDocument document)
        {
            this.document = document;
            this.Sheets = new XmlList<Sheet>();
            this.Namespaces = new XmlSerializerNamespaces();
            this.Namespaces.Add("", "http://schemas.openxmlformats.org/spreadsheetml/2006/main");
        }

        public void AddNamespace(string prefix, string ns)
        {
            // Skips a prefix and URI pair that is already declared; the same prefix with a
            // different URI is still added.
            if (!Namespaces.ToArray().Any(n => n.Name == prefix && n.Namespace == ns))
            {
                this.Namespaces.Add(prefix, ns);
            }
        }

        /// <summary>
        /// Appends the entry without checking for an existing name or id, so the caller must supply
        /// unique values. GetWorksheet later uses the relationship id to find the part.
        /// </summary>
        internal Sheet AddSheet(string name, ST_SheetState? state, uint sheetId, string relationshipId)
        {
            Sheet sheet = new Sheet() { Name = name, State = state, Id = sheetId, RelationshipId = relationshipId };
            Sheets.Add(sheet);
            return sheet;
        }

        /// <summary>
        /// Creates a worksheet part and its 'sheet' entry in the workbook.
        /// </summary>
        public Worksheet CreateWorksheet(string name, ST_SheetState? state = null)
        {
            // The document creates the part. The list is made on first use, so Worksheets stays
            // null until the first call.
            Worksheet worksheet = document.CreateWorksheet(name, state);
            if (Worksheets == null)
            {
                Worksheets = new List<Worksheet>();
            }
            Worksheets.Add(worksheet);
            return worksheet;
        }

        /// <summary>
        /// Gets the worksheet of the sheet named <paramref name="name"/>, or null.
        /// </summary>
        public Worksheet GetWorksheet(string name)
        {
            // Compares names with case-sensitive string equality and takes the first entry that
            // matches.
            Sheet sheet = Sheets.FirstOrDefault(s => s.Name == name);
            if (sheet == null)
            {
                return null;
            }
            // The part is found through the entry's relationship id, and the requested name is
            // then copied onto the returned worksheet.
            Worksheet worksheet = document.FindElementFor<Worksheet>(this, sheet.RelationshipId);
            worksheet.Name = name;
            return worksheet;
        }

        /// <summary>
        /// Creates the shared string table part, or gives back the existing one.
        /// </summary>
        public SharedStringTable CreateSharedStringTable()
        {
            // A table assigned through the setter also counts as existing, so no new part is
            // created in that case.
            if (SharedStringTable == null)
            {
                SharedStringTable = document.CreateSharedStringTable();
            }
            return SharedStringTable;
        }

        /// <summary>
        /// Creates the style sheet part, or gives back the existing one.
        /// </summary>
        public StyleSheet CreateStyleSheet()
        {
            if (StyleSheet == null)
            {
                StyleSheet = document.CreateStyleSheet();
            }
            return StyleSheet;
        }

        /// <summary>
        /// Creates a table part for <paramref name="sheet"/>; set its Reference before saving.
        /// </summary>
        public Table.Table CreateTable(Worksheet sheet)
        {
            Table.Table table = document.CreateTable(sheet);
            // Like Worksheets, Tables is created lazily and lists only the tables made through
            // this method.
            if (Tables == null)
            {
                Tables = new List<Table.Table>();
            }
            Tables.Add(table);
            return table;
        }

        public void Save(string path)
        {
            // Saving is done by the DocumentManager singleton, which looks the document up by its
            // Id; the stream overload below differs only in the target.
            DocumentManager.Instance.SaveDocument(document.Id, path);
        }

        public void Save(Stream stream)
        {
            DocumentManager.Instance.SaveDocument(document.Id, stream);
        }

        public byte[] Serialize()
        {
            using (MemoryStream _memoryStream = new MemoryStream())
            {
                using (StreamWriter sw = new StreamWriter(_memoryStream, Encoding.UTF8))
                {
                    using (XmlWriter xw = XmlWriter.Create(sw))
                    {
                        xw.WriteStartElement("", "workbook", "http://schemas.openxmlformats.org/spreadsheetml/2006/main");
                        // As in the style sheet, WriteStartElement already declares the default
                        // namespace, so only prefixed entries become xmlns attributes.
                        foreach (XmlQualifiedName ns in this.Namespaces.ToArray())
                        {
                            if (ns.Name != "")
                            {
                                xw.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
                            }
                        }
                        this.WriteXml(xw);
                    }
                    return _memoryStream.ToArray();
                }
            }
        }

        public void Deserialize(Stream content)
        {
            using (XmlReader _reader = XmlReader.Create(content))
            {
                _reader.ReadToDescendant("workbook", "http://schemas.openxmlformats.org/spreadsheetml/2006/main");
                for (int i = 0; i < _reader.AttributeCount; i++)
                {
                    string namespaceValue = _reader.GetAttribute(i);
                    if (Constants.GetDefaultPrefix(namespaceValue) != String.Empty)
                    {
                        // Goes through AddNamespace, so a prefix and URI pair already in
                        // Namespaces is not added a second time.
                        AddNamespace(Constants.GetDefaultPrefix(namespaceValue), namespaceValue);
                    }
                }
                this.ReadXml(_reader);
            }
        }
    }
}

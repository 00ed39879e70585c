/*
 * Models the styles part of a spreadsheet and turns it into bytes and back. Each optional
 * collection property maps to one child element of styleSheet. AddDefaults fills them with a
 * minimal set whose references all point at index 0. Serialize opens the root, declares the
 * prefixed namespaces and hands the content to the inherited WriteXml. Deserialize records the
 * known namespaces from the root's attributes before the inherited ReadXml fills the properties.
 */
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Font = DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements.Font;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base
{
    /// <summary>
    /// The style sheet part 'styleSheet' (xl/styles.xml).
    /// </summary>
    [XmlRoot("styleSheet", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class StyleSheet : XmlSerializable, IOfficeElement, ISerializable
    {
        /// <summary>
        /// Marked XmlIgnore, so the id lives only in memory and is not part of the styles XML.
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get; set; }

        /// <summary>
        /// The properties are declared in the schema's child order of styleSheet, numFmts first and
        /// extLst last.
        /// </summary>
        [Optional]
        [XmlElement("numFmts", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public NumberFormats NumberFormats { get; set; }

        [Optional]
        [XmlElement("fonts", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Fonts Fonts { get; set; }

        [Optional]
        [XmlElement("fills", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Fills Fills { get; set; }

        [Optional]
        [XmlElement("borders", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Borders Borders { get; set; }

        [Optional]
        [XmlElement("cellStyleXfs", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public RecordFormats CellStyleFormats { get; set; }

        [Optional]
        [XmlElement("cellXfs", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public CellFormats CellFormats { get; set; }

        [Optional]
        [XmlElement("cellStyles", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public CellStyles CellStyles { get; set; }

        [Optional]
        [XmlElement("dxfs", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Dxfs DifferentialFormats { get; set; }

        [Optional]
        [XmlElement("tableStyles", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public TableStyles TableStyles { get; set; }

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public ExtensionList ExtensionList { get; set; }

        /// <summary>
        ///Entity used for determine witch namespace has to be written in document.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }

        public StyleSheet()
        {
            // The default namespace is registered with an empty prefix. Serialize skips empty
            // prefixes because WriteStartElement already declares it.
            this.Namespaces = new XmlSerializerNamespaces();
            this.Namespaces.Add("", "http://schemas.openxmlformats.org/spreadsheetml/2006/main");
        }

        /// <summary>
        /// Fills a new style sheet with what a workbook needs: a font, the fills none and gray125,
        /// an empty border, the Normal cell style and its formats (all at index 0).
        /// </summary>
        internal void AddDefaults()
        {
            // Each id below is a list position. The font, border 0 and both formatting records are
            // each the first entry added, so every zero id resolves to them. numFmtId 0 is the
            // built-in General format, which is why NumberFormats can stay empty with Count 0.
            NumberFormats = new NumberFormats() { Count = 0 };
            Fonts = new Fonts();
            Font font = new Font();
            font.Elements.Add(new FontSize() { Value = 11 });
            font.Elements.Add(new FontName() { Value = "Calibri" });
            font.Elements.Add(new Family() { Value = 2 });
            Fonts.AddFont(font);
            Fills = new Fills();
            // Order matters because fills are referenced by position: none becomes fill 0 and
            // gray125 fill 1, so FillId 0 picks the no-fill entry.
            Fills.AddFill(new Fill() { PatternFill = new PatternFill() { Type = ST_PatternType.None } });
            Fills.AddFill(new Fill() { PatternFill = new PatternFill() { Type = ST_PatternType.Gray125 } });
            Borders = new Borders();
            Borders.AddBorder(new Border());
            CellStyleFormats = new RecordFormats();
            CellStyleFormats.AddElement(new FormattingElement() { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0 });
            CellFormats = new CellFormats();
            // FormatId 0 ties this cell format to the cellStyleXfs record at index 0 added just
            // above.
            CellFormats.AddElement(new FormattingElement() { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0, FormatId = 0 });
            CellStyles = new CellStyles();
            // FormatId 0 points Normal at that same cellStyleXfs record, and BuiltinId 0 marks it
            // as the built-in Normal style.
            CellStyles.AddCellStyle(new CellStyle() { Name = "Normal", FormatId = 0, BuiltinId = 0 });
            DifferentialFormats = new Dxfs() { Count = 0 };
        }

        public byte[] Serialize()
        {
            using (MemoryStream _memoryStream = new MemoryStream())
            {
                using (StreamWriter sw = new StreamWriter(_memoryStream, Encoding.UTF8))
                {
                    using (XmlWriter xw = XmlWriter.Create(sw))
                    {
                        // Opening the root with the main namespace URI makes the writer emit it as
                        // the default namespace, so only prefixed entries are written as xmlns
                        // attributes below.
                        xw.WriteStartElement("", "styleSheet", "http://schemas.openxmlformats.org/spreadsheetml/2006/main");
                        foreach (XmlQualifiedName ns in this.Namespaces.ToArray())
                        {
                            if (ns.Name != "")
                            {
                                xw.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
                            }
                        }
                        // Called with the root already open, so what WriteXml writes lands inside
                        // styleSheet; the open root is closed when the writer is disposed.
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
                // Moves the reader onto the styleSheet root so its attributes can be inspected
                // before ReadXml consumes it.
                _reader.ReadToDescendant("styleSheet", "http://schemas.openxmlformats.org/spreadsheetml/2006/main");
                for (int i = 0; i < _reader.AttributeCount; i++)
                {
                    string namespaceValue = _reader.GetAttribute(i);
                    // Every root attribute value goes through GetDefaultPrefix, and only values it
                    // maps to a non-empty prefix are recorded; other attributes and unknown URIs
                    // are skipped.
                    if (Constants.GetDefaultPrefix(namespaceValue) != String.Empty)
                    {
                        Namespaces.Add(Constants.GetDefaultPrefix(namespaceValue), namespaceValue);
                    }
                }
                this.ReadXml(_reader);
            }
        }
    }
}

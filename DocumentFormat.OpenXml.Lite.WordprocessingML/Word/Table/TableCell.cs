using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.Xml;
using OptionalAttribute = DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// A table cell that can hold nested tables and paragraphs. Every child it owns is kept on the
    /// cell's DocumentId, both by the DocumentId setter and by the two Changing handlers.
    /// </summary>
    [XmlRoot("tc", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TableCell : XmlSerializable, IOfficeElement
    {

        /// <summary>
        /// Not serialized. A cell read from XML holds no document id until a parent assigns one
        /// through DocumentId.
        /// </summary>
        [XmlIgnore]
        private Guid documentId;

        /// <summary>
        /// Document ID, also set on the tables and paragraphs
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get { return documentId; } set { documentId = value; foreach (var table in Tables) table.DocumentId = value; foreach (var paragraph in Paragraphs) paragraph.DocumentId = value; } }

        /// <summary>
        /// Cell Properties
        /// </summary>
        [XmlElement("tcPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        [Optional]
        public TableCellProperties CellProperty { get; set; }

        /// <summary>
        /// List of tables contained in this cell
        /// </summary>
        [XmlElement("tbl", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        [Optional]
        public XmlList<Table> Tables { get; set; }

        /// <summary>
        /// List of Paragraphs contained in this cell
        /// </summary>
        [XmlElement("p", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        [Optional]
        public XmlList<Paragraph> Paragraphs { get; set; }

        /// <summary>
        /// Both lists must exist before DocumentId can be set, because its setter walks them. The
        /// handlers then stamp every table or paragraph added later.
        /// </summary>
        public TableCell()
        {
            Tables = new XmlList<Table>();
            Tables.Changing += Tables_Changing;

            Paragraphs = new XmlList<Paragraph>();
            Paragraphs.Changing += Paragraphs_Changing;
        }

        /// <summary>
        /// Add a new Table within table cell and return it
        /// </summary>
        /// <param name="columns">Number of columns</param>
        /// <param name="rows">Number of rows</param>
        /// <returns>Table added</returns>
        public Table AddTable(int columns, int rows)
        {
            // The id is set here and is set again by Tables_Changing when the table enters the
            // list.
            var table = new Table(columns, rows);
            table.DocumentId = DocumentId;
            Tables.Add(table);

            return table;
        }

        /// <summary>
        /// Add new paragraph
        /// </summary>
        /// <returns></returns>
        public Paragraph AddParagraph()
        {
            var paragraph = new Paragraph();
            paragraph.DocumentId = DocumentId;
            Paragraphs.Add(paragraph);

            return paragraph;
        }

        /// <summary>
        /// Add property to table cell
        /// </summary>
        /// <param name="element">Cell property element</param>
        /// <returns>
        /// False if Property with the same type already exists and will be overwriten with new one
        /// </returns>
        public bool AddProperty(ITableCellPropElement element)
        {
            // CellProperty.Properties throws when a second element of the same runtime type is
            // added. So an existing element of that type is updated through Copy, and the call
            // returns false, instead of adding a duplicate.
            ITableCellPropElement old;

            // The properties element is created on first use. Until then CellProperty stays null.
            if (CellProperty == null) CellProperty = new TableCellProperties();

            if ((old = CellProperty.Properties.FirstOrDefault(e => e.GetType() == element.GetType())) != null)
            {
                old.Copy(element);
            }
            else
            {
                CellProperty.Properties.Add(element);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gives every table added to the list this cell's id. Removal needs no update, so it
        /// returns early.
        /// </summary>
        private void Tables_Changing(object sender, ListEventArgs<Table> args)
        {
            if (args.Type == Shared.ListEventType.Remove) return;

            foreach (var table in args.Objects)
            {
                table.DocumentId = DocumentId;
            }
        }

        /// <summary>
        /// Same rule as for tables: each added paragraph takes this cell's id.
        /// </summary>
        private void Paragraphs_Changing(object sender, ListEventArgs<Paragraph> args)
        {
            if (args.Type == Shared.ListEventType.Remove) return;

            foreach (var paragraph in args.Objects)
            {
                paragraph.DocumentId = DocumentId;
            }
        }

    }
}

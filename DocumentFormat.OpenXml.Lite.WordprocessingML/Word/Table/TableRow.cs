using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties;
using DocumentFormat.OpenXml.Lite.Xml;
using OptionalAttribute = DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// A table row within a table
    /// </summary>
    [XmlRoot("tr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TableRow : XmlSerializable, IOfficeElement
    {
        /// <summary>
        /// Not serialized. It is set by the parent, and the DocumentId setter passes it on to every
        /// cell.
        /// </summary>
        [XmlIgnore]
        private Guid documentId;

        /// <summary>
        /// Document ID, also set on the cells
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get { return documentId; } set { documentId = value; foreach (var cell in Cells) cell.DocumentId = value; } }

        /// <summary>
        /// Table Row Properties
        /// </summary>
        [Optional]
        [XmlElement("trPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public TableRowProperties Properties { get; set; }

        /// <summary>
        /// Inserted Row
        /// </summary>
        [XmlElement("ins", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public InsertedRow InsertedRow { get; set; }

        /// <summary>
        /// Deleted Row
        /// </summary>
        [XmlElement("del", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public DeletedRow DeletedRow { get; set; } 

        /// <summary>
        /// Table Row Change
        /// </summary>
        [XmlElement("trPrChange", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public RowChange RowChange { get; set; }

        /// <summary>
        /// Collection of table cells
        /// </summary>
        [Optional]
        [XmlElement("tc", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<TableCell> Cells { get; set; }

        /// <summary>
        /// Positional access in document order: index 0 is the first tc. Both get and set go
        /// straight to Cells.
        /// </summary>
        [XmlIgnore]
        public TableCell this[int i]
        {
            get { return Cells[i]; }
            set { Cells[i] = value; }
        }

        /// <summary>
        /// Cells must exist and be hooked before DocumentId is set, because the setter walks them.
        /// </summary>
        public TableRow()
        {
            Cells = new XmlList<TableCell>();
            Cells.Changing += Cells_Changing;
        }

        /// <summary>
        /// A table cell must end with a paragraph, so each cell gets one empty paragraph. For
        /// example, 3 gives three cells with one paragraph each. Zero or a negative count leaves
        /// the row without cells.
        /// </summary>
        public TableRow(int columns) 
            : this()
        {
            for (var i = 0; i < columns; i++)
            {
                AddCell().AddParagraph();
            }
        }

        /// <summary>
        /// Add new cell
        /// </summary>
        /// <returns></returns>
        public TableCell AddCell()
        {
            // The id is set here and is set again by Cells_Changing when the cell is added.
            var cell = new TableCell();
            cell.DocumentId = DocumentId;
            Cells.Add(cell);

            return cell;
        }

        /// <summary>
        /// Add property to table row
        /// </summary>
        /// <param name="element">Row property element</param>
        /// <returns>
        /// False if Property with the same type already exists and will be overwriten with new one
        /// </returns>
        public bool AddProperty(ITableRowPropElement element)
        {
            ITableRowPropElement old;

            // The row properties element is created on first use, so Properties stays null until
            // then.
            if (Properties == null) Properties = new TableRowProperties();

            // TableRowProperties throws on a second element of the same runtime type. The existing
            // one is overwritten through Copy, and false is returned.
            if ((old = Properties.Properties.FirstOrDefault(e => e.GetType() == element.GetType())) != null)
            {
                old.Copy(element);
            }
            else
            {
                Properties.Properties.Add(element);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gives each added cell this row's id, which the cell then passes to its tables and
        /// paragraphs. Removals are skipped.
        /// </summary>
        private void Cells_Changing(object sender, ListEventArgs<TableCell> args)
        {
            if (args.Type == Shared.ListEventType.Remove) return;

            foreach (var cell in args.Objects)
            {
                cell.DocumentId = DocumentId;
            }
        }

    }
}

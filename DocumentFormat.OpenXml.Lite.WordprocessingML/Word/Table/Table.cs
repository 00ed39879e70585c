using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.Xml;
using OptionalAttribute = DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// A table
    /// </summary>
    [XmlRoot("tbl", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Table : XmlSerializable, IOfficeElement
    {
        [XmlIgnore]
        private TableGrid grid;

        /// <summary>
        /// The DocumentId setter pushes this value to the grid, if there is one, and to every
        /// current row. Rows added later get it from Rows_Changing.
        /// </summary>
        [XmlIgnore]
        private Guid documentId;

        /// <summary>
        /// Document ID, also set on the grid and the rows
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get { return documentId; } set { documentId = value; if (grid != null) grid.DocumentId = value; foreach (var row in Rows) row.DocumentId = value; } }

        /// <summary>
        /// Table properties
        /// </summary>
        [XmlElement("tblPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public TableProperties Properties { get; set; }

        /// <summary>
        /// Table grid
        /// </summary>
        [XmlElement("tblGrid", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public TableGrid Grid { get { return grid; } set { grid = value; grid.DocumentId = DocumentId; } }

        /// <summary>
        /// List of table rows
        /// 
        /// Use AddRow method to add new row
        /// </summary>
        [XmlElement("tr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        [Optional]
        public XmlList<TableRow> Rows { get; set; }

        [XmlIgnore]
        public TableRow this[int i] { get { return Rows[i]; } set { Rows[i] = value; } }

        public Table()
        {
            Rows = new XmlList<TableRow>();
            // Subscribed before any row is added, so every added row picks up the table's
            // DocumentId.
            Rows.Changing += Rows_Changing;

            Properties = new TableProperties();
        }

        /// <summary>
        /// Builds a grid with the given column count and that many rows of that width. Zero or
        /// negative counts give an empty grid and no rows.
        /// </summary>
        public Table(int columns, int rows)
            :this()
        {
            Grid = new TableGrid();
            for (var i = 0; i < columns; i++)
            {
                Grid.AddGridColumn();
            }

            for (var i = 0; i < rows; i++)
            {   
                // Added through Rows, so Rows_Changing stamps each new row with this table's
                // DocumentId.
                Rows.Add(new TableRow(columns));
            }
        }

        /// <summary>
        /// Add new row
        /// </summary>
        /// <returns></returns>
        public TableRow AddRow()
        {
            var row = new TableRow();
            row.DocumentId = DocumentId;
            Rows.Add(row);

            return row;
        }

        /// <summary>
        /// Add property to table
        /// </summary>
        /// <param name="element">Table property element</param>
        /// <returns>
        /// False if Property with the same type already exists and will be overwriten with new one
        /// </returns>
        public bool AddProperty(ITablePropElement element)
        {
            ITablePropElement old;
            // Matches on exact runtime type. If a match exists, the new values are copied into it
            // via Copy and the existing instance stays in the list; the passed element itself is
            // not stored.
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
        /// Removals are skipped. For additions, each incoming row takes this table's DocumentId,
        /// overwriting any value it already had.
        /// </summary>
        void Rows_Changing(object sender, ListEventArgs<TableRow> args)
        {
            if (args.Type == Shared.ListEventType.Remove) return;

            foreach (var row in args.Objects)
            {
                row.DocumentId = DocumentId;
            }
        }

    }
}

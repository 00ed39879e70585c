using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using OptionalAttribute = DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// Defines the set of columns that make up the grid to be used for formatting
    /// </summary>
    [XmlRoot("tblGrid", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TableGrid : XmlSerializable, IOfficeElement
    {
        /// <summary>
        /// Backing field for TableGridChange. The setter copies this grid's current DocumentId into
        /// the assigned value at assignment time.
        /// </summary>
        [XmlIgnore]
        private GridChange gridChange;

        /// <summary>
        /// Document ID
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get; set; }

        /// <summary>
        /// A list of table columns
        /// </summary>
        [XmlElement("gridCol", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        [Optional]
        public XmlList<GridColumn> GridColumns { get; set; }

        /// <summary>
        /// Table Grid Change Information
        /// </summary>
        [Optional]
        [XmlElement("tblGridChange", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public GridChange TableGridChange { get { return gridChange; } set { gridChange = value; gridChange.DocumentId = DocumentId; } }

        /// <summary>
        /// Only the column list is created. TableGridChange stays null until it is assigned.
        /// </summary>
        public TableGrid()
        {
            GridColumns = new XmlList<GridColumn>();
        }

        /// <summary>
        /// Add a new column to table grid and return it
        /// </summary>
        /// <returns></returns>
        public GridColumn AddGridColumn()
        {
            // Width keeps GridColumn's default. Use the overload to give one.
            var column = new GridColumn();
            GridColumns.Add(column);

            return column;
        }

        /// <summary>
        /// Add a new column to table grid with specified column width and return it
        /// </summary>
        /// <param name="width">Width of the column</param>
        /// <returns></returns>
        public GridColumn AddGridColumn(uint width)
        {
            // The gridCol width is in twentieths of a point, so 1440 is one inch and 720 is half
            // an inch.
            var column = new GridColumn() { Width = width };
            GridColumns.Add(column);

            return column;
        }
    }
}

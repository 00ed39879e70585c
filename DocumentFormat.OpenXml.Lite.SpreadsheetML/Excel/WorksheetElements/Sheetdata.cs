/*
 * Holds the rows of a worksheet, each serialized as a repeated row element. Rows can be appended
 * without an index or created at a given row index, after which the list is re-sorted by index.
 * CreateCell uses an existing row or creates one, then hands the column index to that row's
 * CreateCell. The indexer matches row index first and list position second, like the one in Row.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("sheetData", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Sheetdata : XmlSerializable
    {
        private XmlList<Row> rows;
        [XmlElement("row", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
		public XmlList<Row> Rows
	    {
	        get { return rows; }
            set { rows = value; }
	    }

        [XmlIgnore]
        public bool RowsSpecific { get { return Rows.Count > 0; } }

        public Sheetdata()
        {
            Rows = new XmlList<Row>();
        }
        public Row AddRow()
        {
            Row row = new Row();
            Rows.Add(row);
            return row;
        }
        /// <summary>
        /// Unlike CreateCell below, this does not check for an existing row with the same index, so
        /// a second row with that index can be added.
        /// </summary>
        public Row CreateRow(uint index)
        {
            Row row = new Row();
            row.Index = index;
            Rows.Add(row);
            // The snapshot is taken before sorting, so a row without an index is ranked by its
            // position before the sort rather than by a position that changes while sorting.
            Row[] order = Rows.ToArray();
            Rows.Sort(delegate(Row r1, Row r2)
            {
                uint r1Index = r1.Index == null ? (uint)Array.IndexOf(order, r1) : r1.Index.Value;
                uint r2Index = r2.Index == null ? (uint)Array.IndexOf(order, r2) : r2.Index.Value;
                if (r1Index < r2Index) return -1;
                else if (r1Index == r2Index)
                    return 0;
                else
                    return 1;
            });
            return row;
        }
        public Cell CreateCell(uint rowIndex, uint columnIndex)
        {
            Row row = Rows.FirstOrDefault(r => r.Index == rowIndex);
            if (row == null)
            {
                // The new row goes through CreateRow, so it is placed in row order before the cell
                // is added.
                row = CreateRow(rowIndex);
            }
            return row.CreateCell(columnIndex);
        }

        [XmlIgnore]
        public Row this[int i]
        {
            get
            {
                // Rows are matched by their Index first; when none matches, i is used as a
                // zero-based list position.
                Row row = Rows.FirstOrDefault(r => r.Index == (uint)i);
                if (row != null)
                    return row;
                else if (Rows.Count > i)
                    return Rows[i];
                else throw new IndexOutOfRangeException();
            }
            set
            {
                Row row = Rows.FirstOrDefault(r => r.Index == (uint)i);
                if (row != null)
                {
                    // The existing row object is kept and refilled by Copy, which replaces its
                    // cells with new copies.
                    row.Copy(value);
                }
                else if (Rows.Count > i)
                {
                    Rows[i].Copy(value);
                }
                else
                {
                    throw new IndexOutOfRangeException();
                }
            }
        }
    }
}

/*
 * Maps one SpreadsheetML row element to an object through XmlSerializer attributes, with each
 * optional attribute as a nullable property that stays null when absent. The row owns its list of
 * cells, and each cell it creates gets this row as Parent. Cells can be appended without a column
 * index, or found or inserted by index so that the list stays in column order. An indexer looks
 * cells up by column index first and then by list position. Copy rebuilds the cell list from
 * another row.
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
    [XmlRoot("row", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
	public class Row : XmlSerializable, ICopyable
	{
		[XmlAttribute("r", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public uint? Index { get; set; }
		
		[XmlAttribute("spans", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public string Spans { get; set; }
		
		[XmlAttribute("s", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public uint? StyleIndex { get; set; }
		
		[XmlAttribute("customFormat", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public bool? CustomFormat { get; set; }
		
		[XmlAttribute("ht", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public double? RowHeight { get; set; }
		
		[XmlAttribute("hidden", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public bool? Hidden { get; set; }
		
		[XmlAttribute("customHeight", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public bool? CustomHeight { get; set; }
		
		[XmlAttribute("outlineLevel", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public byte? OutlineLevel { get; set; }
		
		[XmlAttribute("collapsed", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public bool? Collapsed { get; set; }
		
		[XmlAttribute("thickTop", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public bool? ThickTop { get; set; }
		
		[XmlAttribute("thickBot", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public bool? ThickBottom { get; set; }
		
		[XmlAttribute("ph", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
		public bool? ShowPhonetic { get; set; }
		
		/// <summary>
		/// Each cell is serialized as a repeated "c" element directly inside the row, with no
		/// wrapping element.
		/// </summary>
		[XmlElement("c", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
		public XmlList<Cell> Cells { get; set; }
		
		[XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
		public ExtensionList ExtList { get; set; }

        public Row()
        {
            // The list is created here so AddCell, CreateCell and the indexer work on a new row
            // before any deserialization.
            Cells = new XmlList<Cell>();
        }

        /// <summary>
        /// Appends a cell with no column index set, so the cell's place is only its position in the
        /// list.
        /// </summary>
        public Cell AddCell()
        {
            Cell cell = new Cell()
            {
                Parent = this
            };
            Cells.Add(cell);
            return cell;
        }
        /// <summary>
        /// Returns the cell that already has this column index, or inserts a new one. For example,
        /// with cells 1, 2 and 5, CreateCell(3) adds a fourth cell, and since 3 is not 4 the list
        /// is sorted to 1, 2, 3, 5.
        /// </summary>
        public Cell CreateCell(uint index)
        {
            Cell existing = Cells.FirstOrDefault(c => c.Index == index);
            if (existing != null)
            {
                return existing;
            }
            Cell cell = new Cell()
            {
                Parent = this
            };
            // The cast is unchecked, so a column index above int.MaxValue becomes negative.
            cell.Index = (int)index;

            // Add the cell to the collection.
            Cells.Add(cell);

            // Sort if necessary.
            if (cell.Index != Cells.Count)
            {
                Cells.Sort(delegate(Cell c1, Cell c2)
                {
                    // A cell whose Index is -1 is ranked by its current position in the list
                    // instead.
                    int c1Index = c1.Index == -1 ? Cells.IndexOf(c1) : c1.Index;
                    int c2Index = c2.Index == -1 ? Cells.IndexOf(c2) : c2.Index;
                    if (c1Index < c2Index) return -1;
                    else if (c1Index == c2Index)
                        return 0;
                    else
                        return 1;
                });
            }

            return cell;
        }

        [XmlIgnore]
        public Cell this[int i]
        {
            // A matching column index wins over position. With cells indexed 2 and 5, this[5]
            // returns the second cell by index, while this[1] finds no index 1 and returns
            // Cells[1], which is that same cell.
            get
            {
                Cell cell = Cells.FirstOrDefault(r => r.Index == i);
                if (cell != null)
                    return cell;
                else if (Cells.Count > i)
                    return Cells[i];
                else throw new IndexOutOfRangeException();
            }
            set
            {
                Cell cell = Cells.FirstOrDefault(r => r.Index == i);
                if (cell != null)
                {
                    // The value is copied into the existing cell rather than replacing it, so the
                    // cell object and its Parent stay the same.
                    cell.Copy(value);
                }
                else if (Cells.Count > i)
                {
                    Cells[i].Copy(value);
                }
                else
                {
                    throw new IndexOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Any argument that is not a Row is ignored without error.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Row)
            {
                Collapsed = (obj as Row).Collapsed;
                XmlList<Cell> cells = new XmlList<Cell>();
                foreach (Cell cell in (obj as Row).Cells)
                {
                    // Each source cell is copied into a new Cell owned by this row, so the two
                    // rows do not share Cell objects.
                    Cell copy = new Cell() { Parent = this };
                    copy.Copy(cell);
                    cells.Add(copy);
                }
                Cells = cells;
                CustomFormat = (obj as Row).CustomFormat;
                CustomHeight = (obj as Row).CustomHeight;
                // Only the reference is assigned, so both rows share the same ExtensionList
                // instance.
                ExtList = (obj as Row).ExtList;
                Hidden = (obj as Row).Hidden;
                Index = (obj as Row).Index;
                OutlineLevel = (obj as Row).OutlineLevel;
                RowHeight = (obj as Row).RowHeight;
                ShowPhonetic = (obj as Row).ShowPhonetic;
                Spans = (obj as Row).Spans;
                StyleIndex = (obj as Row).StyleIndex;
                ThickBottom = (obj as Row).ThickBottom;
                ThickTop = (obj as Row).ThickTop;
            }
        }
	}
}

/*
 * Holds the named cell styles of the style sheet, with a count attribute that AddCellStyle keeps
 * equal to the list size.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlRoot("cellStyles", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class CellStyles : XmlSerializable
    {
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        [XmlElement("cellStyle", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public XmlList<CellStyle> Styles { get; set; }

        public CellStyles()
        {
            Styles = new XmlList<CellStyle>();
        }

        /// <summary>
        /// Adds a cell style to the collection.
        /// </summary>
        /// <param name="style">The cell style.</param>
        /// <returns>The index of the cell style.</returns>
        public uint AddCellStyle(CellStyle style)
        {
            // Count is rewritten after each add and the zero-based index is returned: the Normal
            // style from AddDefaults gets 0 and leaves Count at 1.
            Styles.Add(style);
            Count = (uint)Styles.Count;
            return (uint)(Styles.Count - 1);
        }
    }
}

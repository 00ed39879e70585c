/*
 * Stores the differential formats of the style sheet. Each Dxf bundles optional pieces of
 * formatting (font, number format, fill, alignment, border, protection) that are laid over a
 * cell's own format. AddFormat appends one and keeps the count attribute equal to the list length.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// The differential formats 'dxfs', used by conditional formatting and table styles.
    /// </summary>
    [XmlRoot("dxfs", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Dxfs : XmlSerializable
    {
        /// <summary>
        /// Setting Count directly, as AddDefaults does with 0, holds only while the list is empty;
        /// entries added straight to Formats leave it out of step.
        /// </summary>
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        [XmlElement("dxf", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<Dxf> Formats { get; set; }

        public Dxfs()
        {
            Formats = new XmlList<Dxf>();
        }

        /// <summary>
        /// Adds a differential format to the collection.
        /// </summary>
        /// <param name="format">The differential format.</param>
        /// <returns>The index of the format (the dxfId).</returns>
        public uint AddFormat(Dxf format)
        {
            // The returned position is the dxfId that other elements refer to, such as
            // SortCondition.FormatId. With three formats already present, the next call returns 3
            // and sets Count to 4.
            Formats.Add(format);
            Count = (uint)Formats.Count;
            return (uint)(Formats.Count - 1);
        }
    }

    /// <summary>
    /// A differential format 'dxf'.
    /// </summary>
    [XmlRoot("dxf", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Dxf : XmlSerializable
    {
        /// <summary>
        /// Every piece is optional and null by default, so a dxf carries only the settings it
        /// changes.
        /// </summary>
        [XmlElement("font", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Font Font { get; set; }

        [XmlElement("numFmt", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public NumberFormat NumberFormat { get; set; }

        [XmlElement("fill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Fill Fill { get; set; }

        [XmlElement("alignment", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Alignment Alignment { get; set; }

        [XmlElement("border", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Border Border { get; set; }

        [XmlElement("protection", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public Protection Protection { get; set; }

        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }
}

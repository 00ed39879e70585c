/*
 * Maps the SpreadsheetML sheetFormatPr element, which holds a sheet's default column width and row
 * height and its outline levels, with each property written as an attribute. The optional
 * attributes are nullable, and null values are treated as absent.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("sheetFormatPr", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class SheetFormatProperties : XmlSerializable
    {
        [XmlAttribute("baseColWidth", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? BaseColumnWidth { get; set; }

        [XmlAttribute("defaultColWidth", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public double? DefaultColumnWidth { get; set; }

        /// <summary>
        /// This is the only property that is neither nullable nor marked Optional, so it always
        /// holds a value and stays 0 when never set.
        /// </summary>
        [XmlAttribute("defaultRowHeight", Form = XmlSchemaForm.Qualified)]
        public double DefaultRowHeight { get; set; }

        [XmlAttribute("customHeight", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? CustomHeight { get; set; }

        [XmlAttribute("zeroHeight", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ZeroHeight { get; set; }

        [XmlAttribute("thickTop", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ThickTop { get; set; }

        [XmlAttribute("thickBottom", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ThickBottom { get; set; }

        /// <summary>
        /// The outline levels are bytes, so each can range from 0 to 255.
        /// </summary>
        [XmlAttribute("outlineLevelRow", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public byte? OutlineLevelRow { get; set; }

        [XmlAttribute("outlineLevelCol", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public byte? OutlineLevelColumn { get; set; }
    }
}

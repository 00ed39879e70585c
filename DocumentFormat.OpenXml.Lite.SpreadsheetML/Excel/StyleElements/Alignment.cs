/*
 * Maps the attributes of a cell's 'alignment' element to properties, one field each. Every
 * property is nullable and marked Optional, so a value left null means that setting is not given,
 * which differs from any real enum member, zero or false. The class holds data only: it does not
 * check ranges or combinations, and the XmlSerializable base and serializer attributes decide how
 * it is written.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Representes the alignment element 'alignment'.
    /// </summary>
    [XmlRoot("alignment", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Alignment : XmlSerializable
    {
        /// <summary>
        /// Null here leaves horizontal alignment unset, instead of falling back to the enum's first
        /// member.
        /// </summary>
        private ST_HorizontalAlignment? horizontal;

        private ST_VerticalAlignment? vertical;

        /// <summary>
        /// Unsigned, so a negative rotation cannot be stored; no upper bound is checked.
        /// </summary>
        private uint? textRotation;

        private bool? wrapText;

        /// <summary>
        /// Unsigned absolute indent, while relativeIndent below is signed, so only relativeIndent
        /// can hold a negative offset.
        /// </summary>
        private uint? indent;

        private int? relativeIndent;

        private bool? justifyLastLine;

        private bool? shrinkToFit;

        /// <summary>
        /// A raw unsigned number rather than an enum, so any value is accepted without checking.
        /// </summary>
        private uint? readingOrder;

        [Optional]
        [XmlAttribute("horizontal", Form = XmlSchemaForm.Qualified)]
        public ST_HorizontalAlignment? Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; }
        }

        [XmlAttribute("vertical", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_VerticalAlignment? Vertical
        {
            get { return vertical; }
            set { vertical = value; }
        }

        /// <summary>
        /// Gets or sets a value that represents the rotation of the cell.
        /// </summary>
        [Optional]
        [XmlAttribute("textRotation", Form = XmlSchemaForm.Qualified)]
        public uint? TextRotation
        {
            get { return textRotation; }
            set { textRotation = value; }
        }

        [XmlAttribute("wrapText", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? WrapText
        {
            get { return wrapText; }
            set { wrapText = value; }
        }

        [XmlAttribute("indent", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Indent
        {
            get { return indent; }
            set { indent = value; }
        }

        [XmlAttribute("relativeIndent", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? RelativeIndent
        {
            get { return relativeIndent; }
            set { relativeIndent = value; }
        }

        [XmlAttribute("justifyLastLine", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? JustifyLastLine
        {
            get { return justifyLastLine; }
            set { justifyLastLine = value; }
        }

        [XmlAttribute("shrinkToFit", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ShrinkToFit
        {
            get { return shrinkToFit; }
            set { shrinkToFit = value; }
        }

        /// <summary>
        /// Gets or sets a value that represents the reading order of the cell.
        /// </summary>
        [Optional]
        [XmlAttribute("readingOrder", Form = XmlSchemaForm.Qualified)]
        public uint? ReadingOrder
        {
            get { return readingOrder; }
            set { readingOrder = value; }
        }

    }
}

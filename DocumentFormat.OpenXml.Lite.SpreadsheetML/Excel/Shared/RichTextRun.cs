/*
 * Holds the building blocks of formatted and phonetic text. A rich text run pairs optional run
 * properties with its text, and run properties hold a mixed list of property elements. A phonetic
 * run marks the span of base text that its reading covers, and phonetic properties set how that
 * reading is shown.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Shared
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Shared;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializes a rich text run 'r'.
    /// </summary>
    [XmlRoot("r", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class RichTextRun : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the run properties.
        /// </summary>
        [XmlElement("rPr", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public RichTextRunProperties Properties { get; set; }

        /// <summary>
        /// Gets or sets the text of the run.
        /// </summary>
        [XmlElement("t", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public SimpleText Text { get; set; }
    }

    /// <summary>
    /// Serializes the properties of a rich text run 'rPr'.
    /// </summary>
    [XmlRoot("rPr", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class RichTextRunProperties : XmlSerializable
    {
        /// <summary>
        /// The list holds items of different run property types behind IRunProperty, so no single
        /// element name is given here.
        /// </summary>
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<IRunProperty> Properties { get; set; }

        public RichTextRunProperties()
        {
            // Starts empty so properties can be added without a null check.
            Properties = new XmlList<IRunProperty>();
        }
    }

    /// <summary>
    /// Serializes a phonetic run 'rPh'.
    /// </summary>
    [XmlRoot("rPh", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class PhoneticRun : XmlSerializable
    {
        /// <summary>
        /// sb and eb are character positions in the base text that mark where the phonetic text
        /// starts and ends.
        /// </summary>
        [XmlAttribute("sb", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint BaseTextStartIndex { get; set; }

        [XmlAttribute("eb", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint BaseTextEndIndex { get; set; }

        [XmlElement("t", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public SimpleText Text { get; set; }
    }

    /// <summary>
    /// Serializes the phonetic properties 'phoneticPr'.
    /// </summary>
    [XmlRoot("phoneticPr", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class PhoneticProperty : XmlSerializable
    {
        /// <summary>
        /// Index of a font in the style sheet's fonts list, as returned by Fonts.AddFont.
        /// </summary>
        [XmlAttribute("fontId", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint FontId { get; set; }

        [XmlAttribute("type", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public Types.ST_PhoneticType? Type { get; set; }

        [XmlAttribute("alignment", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public Types.ST_PhoneticAlignment? Alignment { get; set; }
    }
}

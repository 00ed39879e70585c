/*
 * Holds the paragraph-level formatting of a DrawingML pPr element. Scalar settings map to nullable
 * XML attributes, and spacing, bullets, tabs, default run formatting and extensions map to
 * optional child elements. Each member is marked optional and may be left null. The child-element
 * properties are declared in the order the DrawingML schema gives for pPr children, so a new
 * member has to be inserted where that sequence places it.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [XmlRoot("pPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class ParagraphProperties : XmlSerializable
    {
        /// <summary>
        /// Left margin in EMUs, where 914400 is one inch. Like the other value attributes it is
        /// nullable, so an unset margin stays distinct from an explicit 0.
        /// </summary>
        [Optional]
        [XmlAttribute("marL", Form = XmlSchemaForm.Qualified)]
        public int? LeftMargin { get; set; }

        [XmlAttribute("marR", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? RightMargin { get; set; }

        /// <summary>
        /// Outline level of the paragraph. The schema allows 0 through 8, and nothing here enforces
        /// that range.
        /// </summary>
        [XmlAttribute("lvl", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? Level { get; set; }

        /// <summary>
        /// Indent is signed in the schema, so a negative value gives a hanging first line relative
        /// to LeftMargin.
        /// </summary>
        [Optional]
        [XmlAttribute("indent", Form = XmlSchemaForm.Qualified)]
        public int? Indent { get; set; }

        [Optional]
        [XmlAttribute("algn", Form = XmlSchemaForm.Qualified)]
        public ST_TextAlignType? Alignment { get; set; }

        [Optional]
        [XmlAttribute("defTabSz", Form = XmlSchemaForm.Qualified)]
        public int? DefaultTabSize { get; set; }

        [Optional]
        [XmlAttribute("rtl", Form = XmlSchemaForm.Qualified)]
        public bool? RightToLeft { get; set; }

        [Optional]
        [XmlAttribute("eaLnBrk", Form = XmlSchemaForm.Qualified)]
        public bool? EastAsianLineBreak { get; set; }

        [Optional]
        [XmlAttribute("fontAlgn", Form = XmlSchemaForm.Qualified)]
        public ST_TextFontAlignType? FontAlignment { get; set; }

        [XmlAttribute("latinLnBrk", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? LatinLineBreak { get; set; }

        [Optional]
        [XmlAttribute("hangingPunct", Form = XmlSchemaForm.Qualified)]
        public bool? HangingPunctuation { get; set; }

        /// <summary>
        /// The three spacing elements share the Space type and differ only in element name.
        /// </summary>
        [Optional]
        [XmlElement("lnSpc", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Space LineSpacing { get; set; }

        [Optional]
        [XmlElement("spcBef", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Space SpaceBefore { get; set; }

        [XmlElement("spcAft", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public Space SpaceAfter { get; set; }

        /// <summary>
        /// The four bullet properties are interface-typed and carry an empty element name, so no
        /// single tag is fixed here. Each one holds one option out of a schema choice group, such
        /// as a bullet colour that follows the text or an explicit colour.
        /// </summary>
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public ITextBulletColor TextBulletColor { get; set; }

        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public ITextBulletSize TextBulletSize { get; set; }

        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public ITextBulletTypeface TextBulletTypeface { get; set; }

        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ITextBullet TextBullet { get; set; }

        [XmlElement("tabLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public TabList TabList { get; set; }

        /// <summary>
        /// Default run formatting for this paragraph's text, reusing RunProperties under the defRPr
        /// element name rather than its rPr root name.
        /// </summary>
        [Optional]
        [XmlElement("defRPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public RunProperties RunProperties { get; set; }

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList { get; set; }

    }
}

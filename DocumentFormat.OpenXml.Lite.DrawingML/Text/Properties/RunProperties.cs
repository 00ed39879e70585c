/*
 * Describes the character formatting of a DrawingML text run. Scalar settings such as size,
 * weight, underline style, spacing and proofing flags map to nullable attributes. Outline, fill,
 * effects, highlight, underline styling, the four script fonts and hyperlinks map to optional
 * child elements. Nullable types keep an unset value distinct from false or zero.
 * ParagraphProperties reuses this type for paragraph default run formatting, and the child-element
 * properties follow the schema's sequence order for run properties.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using DocumentFormat.OpenXml.Lite.DrawingML.Font;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [XmlRoot("rPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class RunProperties : XmlSerializable
    {
        [XmlAttribute("kumimoji", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Kumimoji { get; set; }

        /// <summary>
        /// Language tags such as en-US are stored as plain strings with no validation here.
        /// </summary>
        [Optional]
        [XmlAttribute("lang", Form = XmlSchemaForm.Qualified)]
        public string LanguageId { get; set; }

        [Optional]
        [XmlAttribute("altLang", Form = XmlSchemaForm.Qualified)]
        public string AlternativeLanguage { get; set; }

        /// <summary>
        /// Size in hundredths of a point, so 1200 is 12 pt. The schema range is 100 to 400000.
        /// </summary>
        [Optional]
        [XmlAttribute("sz", Form = XmlSchemaForm.Qualified)]
        public int? FontSize { get; set; }

        [Optional]
        [XmlAttribute("b", Form = XmlSchemaForm.Qualified)]
        public bool? Bold { get; set; }

        [Optional]
        [XmlAttribute("i", Form = XmlSchemaForm.Qualified)]
        public bool? Italic { get; set; }

        [XmlAttribute("u", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_TextUnderlineType? UnderlineType { get; set; }
        
        [XmlAttribute("strike", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_TextStrikeType? Strikethrough { get; set; }
        
        [XmlAttribute("cap", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_TextCapsType? Capitalization { get; set; }
        
        /// <summary>
        /// Kerning threshold, in the same hundredths-of-a-point unit as FontSize. For example, 1200
        /// kerns text at 12 pt and above, and 0 turns kerning off.
        /// </summary>
        [XmlAttribute("kern", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? Kerning { get; set; }
        
        /// <summary>
        /// Character spacing in hundredths of a point. Negative values tighten the text, positive
        /// values spread it.
        /// </summary>
        [Optional]
        [XmlAttribute("spc", Form = XmlSchemaForm.Qualified)]
        public int? Spacing { get; set; }
        
        [Optional]
        [XmlAttribute("normalizeH", Form = XmlSchemaForm.Qualified)]
        public bool? NormalizeHeights { get; set; }
        
        /// <summary>
        /// Baseline shift as a percentage in thousandths. For example, 30000 raises text 30% as
        /// superscript, and -25000 lowers it 25% as subscript.
        /// </summary>
        [Optional]
        [XmlAttribute("baseline", Form = XmlSchemaForm.Qualified)]
        public int? Baseline { get; set; }
        
        [Optional]
        [XmlAttribute("noProof", Form = XmlSchemaForm.Qualified)]
        public bool? NoProofing { get; set; }
        
        [Optional]
        [XmlAttribute("dirty", Form = XmlSchemaForm.Qualified)]
        public bool? Dirty { get; set; }

        [XmlAttribute("err", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? SpellingError { get; set; }

        [XmlAttribute("smtClean", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? SmartTagClean { get; set; }
        
        /// <summary>
        /// Unsigned, matching the schema's unsigned integer type for smart tag identifiers.
        /// </summary>
        [Optional]
        [XmlAttribute("smtId", Form = XmlSchemaForm.Qualified)]
        public uint? SmartTagId { get; set; }

        [XmlAttribute("bmk", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string BookmarkLinkTarget { get; set; }

        [Optional]
        [XmlElement("ln", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Line Line { get; set; }

        /// <summary>
        /// FillProperties and EffectProperty are interface-typed with an empty element name. Each
        /// stands for a schema choice group, so the concrete tag is not fixed by this attribute.
        /// </summary>
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public IFillProperty FillProperties { get; set; }

        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IEffectProperty EffectProperty { get; set; }


        [XmlElement("highlight", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public Color.Color Highlight { get; set; }

        /// <summary>
        /// Underline styling is split in two: this property holds the underline stroke choice and
        /// TextUnderlineFill holds its fill choice. Each can either follow the text or be set
        /// explicitly.
        /// </summary>
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public ITextUnderlineLine TextUnderlineElement { get; set; }

        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ITextUnderlineFill TextUnderlineFill { get; set; }

        /// <summary>
        /// The four Font slots share one type and are told apart only by element name: latin, ea
        /// for East Asian, cs for complex script, and sym.
        /// </summary>
        [XmlElement("latin", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public Font.Font LatinFont { get; set; }

        [Optional]
        [XmlElement("ea", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Font.Font EastAsianFont { get; set; }

        [Optional]
        [XmlElement("cs", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Font.Font ComplexScriptFont { get; set; }

        [Optional]
        [XmlElement("sym", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Font.Font SymbolicFont { get; set; }

        /// <summary>
        /// Click and mouse-over actions use separate Hyperlink properties of the same type, so a
        /// run can carry both.
        /// </summary>
        [Optional]
        [XmlElement("hlinkClick", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Hyperlink ClickHyperlink { get; set; }

        [XmlElement("hlinkMouseOver", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public Hyperlink MouseOverHyperlink { get; set; }

        /// <summary>
        /// Extensions come last, matching their final place in the schema sequence.
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList { get; set; }
    }
}

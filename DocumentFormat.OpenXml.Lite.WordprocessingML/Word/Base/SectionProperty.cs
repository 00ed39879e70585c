using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Section properties (w:sectPr)
    /// </summary>
    [XmlRoot("sectPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SectionProperty : XmlSerializable
    {
        /// <summary>
        /// Order of the section property elements in ECMA-376 (CT_SectPr)
        /// </summary>
        private static readonly string[] order = { "headerReference", "footerReference", "footnotePr", "endnotePr", "type", "pgSz", "pgMar",
            "paperSrc", "pgBorders", "lnNumType", "pgNumType", "cols", "formProt", "vAlign", "noEndnote", "titlePg", "textDirection",
            "bidi", "rtlGutter", "docGrid", "printerSettings", "sectPrChange" };

        /// <summary>
        /// List of section property elements, kept in schema order
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<ISectionPropElement> Elements { get; set; }

        public SectionProperty()
        {
            Elements = new XmlList<ISectionPropElement>();
        }

        /// <summary>
        /// Adds an element before the first element that comes after it in the schema
        /// </summary>
        internal void Insert(ISectionPropElement element)
        {
            // No same-type check is made here; Body.AddSectionProperty looks for an existing
            // element of the type first. Element names missing from order go after sectPrChange.
            SchemaOrder.Insert(Elements, element, order);
        }
    }
}

/*
 * Maps the font collection of a font scheme: FontElement holds three single child fonts (latin, ea
 * and cs), each a Font, plus a repeating list of SupplementalFont entries and an optional
 * extension list. Each SupplementalFont pairs a script with a typeface as two attributes. Element
 * and attribute names come from the attributes on each property.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Font
{
    /// <summary>
    /// Fonts of a font scheme (majorFont, minorFont)
    /// </summary>
    public class FontElement : XmlSerializable
    {
        public FontElement()
        {
            // Fonts starts as an empty list, so entries can be added at once without a null check;
            // ExtensionList stays null until it is set.
            Fonts = new XmlList<SupplementalFont>();
        }

        [XmlElement("latin", Namespace = DrawingSchema.Namespace)]
        public Font LatinFont { get; set; }

        [XmlElement("ea", Namespace = DrawingSchema.Namespace)]
        public Font EastAsianFont { get; set; }

        [XmlElement("cs", Namespace = DrawingSchema.Namespace)]
        public Font ComplexScriptFont { get; set; }

        /// <summary>
        /// The font element repeats inside the parent, and each one becomes one SupplementalFont in
        /// this list.
        /// </summary>
        [Optional]
        [XmlElement("font", Namespace = DrawingSchema.Namespace)]
        public XmlList<SupplementalFont> Fonts { get; set; }

        [Optional]
        [XmlElement("extLst", Namespace = DrawingSchema.Namespace)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Font of a script (font)
    /// </summary>
    [XmlRoot("font", Namespace = DrawingSchema.Namespace)]
    public class SupplementalFont : XmlSerializable
    {
        [XmlAttribute("script", Form = XmlSchemaForm.Qualified)]
        public string Script { get; set; }

        [XmlAttribute("typeface", Form = XmlSchemaForm.Qualified)]
        public string Typeface { get; set; }
    }
}

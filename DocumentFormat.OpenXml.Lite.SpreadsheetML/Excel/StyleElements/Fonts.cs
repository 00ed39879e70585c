namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlRoot("fonts", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Fonts : XmlSerializable
    {
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        /// <summary>
        /// Position in this list is the zero-based index that FontId on an xf refers to.
        /// </summary>
        [XmlElement("font", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<Font> FontList { get; set; }

        public Fonts()
        {
            FontList = new XmlList<Font>();
        }

        /// <summary>
        /// Adds a font to the collection.
        /// </summary>
        /// <param name="font">The font that will be used.</param>
        /// <returns>The index of the font.</returns>
        public uint AddFont(Font font)
        {
            // Count is taken from the list after adding, so it equals the number of fonts even if
            // it was unset. Example: the first font added gets index 0 and sets Count to 1.
            FontList.Add(font);
            Count = (uint)FontList.Count;
            return (uint)(FontList.Count - 1);
        }
    }

    /// <summary>
    /// Represents a font of the style sheet 'font'.
    /// </summary>
    [XmlRoot("font", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Font : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the font properties (b, i, u, sz, color, name, family...).
        /// </summary>
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<IFontStyleElement> Elements { get; set; }

        public Font()
        {
            // Starting with an empty list lets callers add properties without a null check.
            Elements = new XmlList<IFontStyleElement>();
        }
    }
}

using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies the fonts which shall be used to display the text contents of this run.
    /// </summary>
    [XmlRoot(ElementName = "rFonts", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Fonts : XmlSerializable, IRunPropElement, ICopyable
    {
        #region Properties

        /// <summary>
        /// Specifies any special run content categorization which can be used to determine
        /// the best set of font mappings for any given set of characters in the document.
        /// </summary>
        [XmlAttribute(AttributeName = "hint", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_Hint? Hint { get; set; }

        /// <summary>
        /// Specifies the font which shall be used to display any ASCII characters (character
        /// values 0 - 127) within the parent run.
        /// </summary>
        [Optional]
        [XmlAttribute(AttributeName = "ascii", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string AsciiFont { get; set; }


        /// <summary>
        /// Specifies the font which shall be used to display any characters within the
        /// parent run which are not within the ASCII character range.
        /// </summary>
        [XmlAttribute(AttributeName = "hAnsi", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string HAnsiFont { get; set; }


        /// <summary>
        /// Specifies the font which shall be used to display any East Asian characters
        /// within the parent run.
        /// </summary>
        [XmlAttribute(AttributeName = "eastAsia", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string EastAsiaFont { get; set; }


        /// <summary>
        /// Specifies the font which shall be used to display any complex script characters
        /// within the parent run.
        /// </summary>
        [Optional]
        [XmlAttribute(AttributeName = "cs", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ComplexFont { get; set; }


        /// <summary>
        /// Specifies a major or minor theme attribute which specifies the font which shall
        /// be used to display any ASCII characters (character values 0 - 127) within the
        /// parent run.
        /// </summary>
        [Optional]
        [XmlAttribute(AttributeName = "asciiTheme", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Theme? AsciiTheme { get; set; }


        /// <summary>
        /// Specifies a major or minor theme attribute which specifies the font which shall
        /// be used to display any characters within the parent run which are not within the
        /// ASCII character range.
        /// </summary>
        [XmlAttribute(AttributeName = "hAnsiTheme", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_Theme? HAnsiTheme { get; set; }


        /// <summary>
        /// Specifies a major or minor theme attribute which specifies the font which shall
        /// be used to display any East Asian characters within the parent run.
        /// </summary>
        [XmlAttribute(AttributeName = "eastAsiaTheme", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_Theme? EastAsiaTheme { get; set; }


        /// <summary>
        /// Specifies a major or minor theme attribute which specifies the font which shall
        /// be used to display any complex script characters within the parent run.
        /// </summary>
        [Optional]
        [XmlAttribute(AttributeName = "cstheme", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Theme? ComplexTheme { get; set; }

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public Fonts()
        {

        }

        /// <summary>
        /// Copy this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // A null or non-Fonts argument leaves all nine attributes as they were, and no error
            // is reported.
            if (obj is Fonts)
            {
                // Every attribute is assigned, nulls included, so this replaces the whole font set
                // rather than merging. A source with only AsciiFont set clears the other eight
                // here.
                this.Hint = (obj as Fonts).Hint;
                // Strings are immutable, so sharing the source's references cannot couple later
                // changes to either object.
                this.AsciiFont = (obj as Fonts).AsciiFont;
                this.HAnsiFont = (obj as Fonts).HAnsiFont;
                this.EastAsiaFont = (obj as Fonts).EastAsiaFont;
                // ComplexFont maps to the cs attribute of rFonts, which is separate from the cs
                // element handled by ComplexScriptFormatting.
                this.ComplexFont = (obj as Fonts).ComplexFont;
                // Each theme attribute is copied independently of its matching font name, so a
                // theme is kept even when the name beside it is null.
                this.AsciiTheme = (obj as Fonts).AsciiTheme;
                this.HAnsiTheme = (obj as Fonts).HAnsiTheme;
                this.EastAsiaTheme = (obj as Fonts).EastAsiaTheme;
                // Keep this list in step with the properties above. Any attribute added to the
                // class but not assigned here is silently dropped by Copy.
                this.ComplexTheme = (obj as Fonts).ComplexTheme;
            }
        }
    }
}

using System;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunElements
{
    /// <summary>
    ///     This element specifies that the consumer shall display the character with the specific
    ///     numeric Unicode code point in the specified font.
    /// </summary>
    [XmlRoot("sym", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SymbolCharacter : XmlSerializable, IRunSingleElement,
        IRunElement, ICopyable
    {
        #region Fields

        /// <summary>
        /// Only the Code setter and Copy write this field, so it holds either null or a value that
        /// passed the four-character hex check.
        /// </summary>
        [XmlIgnore]
        private string code;
        private string font;

        #endregion

        #region Properties

        /// <summary>
        ///     This attribute specifies the name of the font in which the symbol is defined.
        /// </summary>
        [Optional]
        [XmlAttribute("font", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public string Font
        {
            get { return font; }
            set { font = value; }
        }

        /// <summary>
        ///     This attribute specifies the character code either in Unicode or in the specified
        ///     symbol encoding.
        /// </summary>
        [XmlAttribute("char", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                // Null is rejected before Length is read. A three-character value is rejected on
                // length before any hex parsing runs.
                if (value == null || value.Length != 4 || !Helpers.ParseHexadecimalValue(value))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 4!");
                }
                code = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A null argument or a non-SymbolCharacter object leaves this instance unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is SymbolCharacter)
            {
                Font = (obj as SymbolCharacter).Font;
                // Writes the field rather than Code so that copying from an instance whose code
                // was never set (null) does not throw.
                code = (obj as SymbolCharacter).code;
            }
        }
        #endregion
    }
}

using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Symbolizes the underline element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("u", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Underline : XmlSerializable, IRunPropElement, ICopyable
    {
        #region Fields

        /// <summary>
        /// Null means the attribute is not set. The same holds for every nullable field in these
        /// classes.
        /// </summary>
        private ST_Underline? _style;
        private ST_ThemeColor? _themeColor;

        [XmlIgnore]
        private string _color;
        [XmlIgnore]
        private string _themeColorTint;
        [XmlIgnore]
        private string _themeColorShade;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the style value of the underline element.
        /// </summary>
        [Optional]
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Underline? Style
        {
            get
            {
                return _style;
            }
            set
            {
                _style = value;
            }
        }

        /// <summary>
        /// Gets or sets the color value of the underline element.
        /// </summary>
        [Optional]
        [XmlAttribute("color", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Color
        {
            get
            {
                return _color;
            }
            set
            {
                // Only "auto" or exactly six hex digits are accepted. Null, empty and any other
                // length throw, so the setter can never clear the color once it has been set.
                if (value == null || (value.Length != 6 && value != "auto") || (value.Length == 6 && !Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
                }

                _color = value;
            }
        }

        /// <summary>
        /// Gets or sets the theme color itself of the underline element.
        /// </summary>
        [XmlAttribute("themeColor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_ThemeColor? ThemeColor
        {
            get { return _themeColor; }
            set { _themeColor = value; }
        }

        /// <summary>
        /// Gets or sets the tint value of the underline element.
        /// </summary>
        [Optional]
        [XmlAttribute("themeTint", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ThemeColorTint
        {
            get
            {
                return _themeColorTint;
            }
            set
            {
                // Tint must be exactly two hex digits. Null throws here as well, so the setter
                // cannot reset this value to unset.
                if (value == null || value.Length != 2 || Helpers.ParseHexadecimalValue(value) == false)
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }

                _themeColorTint = value;
            }
        }

        /// <summary>
        /// Gets or sets the shade value of the underline element.
        /// </summary>
        [Optional]
        [XmlAttribute("themeShade", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ThemeColorShade
        {
            get
            {
                return _themeColorShade;
            }
            set
            {
                // Shade follows the same two-hex-digit rule as tint.
                if (value == null || value.Length != 2 || Helpers.ParseHexadecimalValue(value) == false)
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }

                _themeColorShade = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Underline"/> class.
        /// </summary>
        public Underline()
            : base()
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new instance of this class and copies all elements from the specified element.
        /// </summary>
        /// <param name="obj">The element which should be copied.</param>
        public void Copy(object obj)
        {
            // Copy overwrites every field, including with nulls. It does not merge the two
            // objects.
            if (obj is Underline)
            {
                this.Style = (obj as Underline).Style;
                // Color is written to the backing field instead of through the setter. A source
                // with no color would make the setter throw on null.
                this._color = (obj as Underline).Color;
                this.ThemeColor = (obj as Underline).ThemeColor;
                // Tint and shade bypass their setters for the same reason: null is a valid "unset"
                // value here, but those setters would reject it.
                this._themeColorTint = (obj as Underline).ThemeColorTint;
                this._themeColorShade = (obj as Underline).ThemeColorShade;
            }
        }

        #endregion
    }
}

/*
 * Holds the color of a text run as a "color" element with a "val" attribute, plus optional theme
 * color, tint and shade attributes. The Value, tint and shade setters check their input before
 * storing it in private fields and throw ArgumentException on bad input. Copy takes these values
 * from another Color, writing the backing fields directly.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Represents run colour.
    /// </summary>
    [XmlRoot(ElementName = "color", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Color : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Backing field for Value; it stays null until Value is set or Copy fills it, so the
        /// getter can return null.
        /// </summary>
        [XmlIgnore]
        private string color;

        [XmlIgnore]
        private string themeColorTint;

        [XmlIgnore]
        private string themeColorShade;

        /// <summary>
        /// Color that is used (hex-string).
        /// </summary>
        [XmlAttribute(AttributeName = "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Value
        {
            get
            {
                return color;
            }
            set
            {
                // Accepts "auto" or exactly six characters that Helpers.ParseHexadecimalValue
                // accepts. For "auto" the length is 4, so the hex check is skipped. For "FF0000"
                // the length is 6, so the hex check decides. "FFF" and null fail the first clause.
                bool valid = value != null && (value.Length == 6 || value == "auto")
                    && (value.Length != 6 || Helpers.ParseHexadecimalValue(value));
                if (!valid)
                {
                    // The message is built by plain concatenation, so a null value shows up as an
                    // empty gap in the text.
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
                }
                color = value;
            }
        }

        /// <summary>
        /// Used to set a theme color for the run.
        /// </summary>
        [XmlAttribute(AttributeName = "themeColor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_ThemeColor? ThemeColor { get; set; }

        /// <summary>
        /// Tints the theme color.
        /// </summary>
        [XmlAttribute(AttributeName = "themeTint", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string ThemeColorTint
        {
            get
            {
                return themeColorTint;
            }
            set
            {
                // Only two-character hex strings such as "99" get through. Null is rejected, so
                // once a tint is set this property cannot clear it.
                if (value == null || value.Length != 2 || !Helpers.ParseHexadecimalValue(value))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }
                themeColorTint = value;
            }
        }

        /// <summary>
        /// Shades the theme color.
        /// </summary>
        [XmlAttribute(AttributeName = "themeShade", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string ThemeColorShade
        {
            get
            {
                return themeColorShade;
            }
            set
            {
                // Same two-character hex rule as the tint. For example, "4" or "ABC" throws.
                if (value == null || value.Length != 2 || !Helpers.ParseHexadecimalValue(value))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }
                themeColorShade = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Color()
        {

        }

        /// <summary>
        /// Copy this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // Any other type, including null, leaves this object unchanged.
            if (obj is Color)
            {
                // Color, tint and shade are written to their fields rather than through the
                // setters, so the source's values are taken without validation, nulls included.
                this.color = (obj as Color).Value;
                this.ThemeColor = (obj as Color).ThemeColor;
                this.themeColorTint = (obj as Color).ThemeColorTint;
                this.themeColorShade = (obj as Color).ThemeColorShade;
            }
        }
    }
}

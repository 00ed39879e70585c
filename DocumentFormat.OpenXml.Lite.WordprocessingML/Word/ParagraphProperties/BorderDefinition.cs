/*
 * Holds one border's settings as qualified attributes in the wordprocessingml main namespace and
 * can copy them from another instance. The style value is non-nullable, while theme color, width,
 * space, shadow and frame are nullable, so an unset value stays distinct from zero or any real
 * value. The three string attributes are checked in their setters, which throw ArgumentException
 * on bad input. Copy writes their backing fields directly, so copying never runs those checks.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Helper;
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Serialization;

    public class BorderDefinition : XmlSerializable, ICopyable
    {
        /// <summary>
        /// A new instance leaves these three strings null, and the getters then return null, even
        /// though the setters refuse null.
        /// </summary>
        [XmlIgnore]
        private string color;

        [XmlIgnore]
        private string themeColorTint;

        [XmlIgnore]
        private string themeColorShade;

        private ST_Border val;

        private ST_ThemeColor? themeColor;

        private uint? sz;

        private uint? space;

        private ST_OnOff? shadow;

        private ST_OnOff? frame;

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Border Value
        {
            get { return this.val; }
            set { this.val = value; }
        }

        [XmlAttribute("color", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string Color
        {
            get
            {
                return this.color;
            }

            set
            {
                // Accepts only two shapes: the literal auto, or a six-character string that
                // Helpers.ParseHexadecimalValue accepts. Null fails the first clause before Length
                // is read, so it throws instead of clearing the color. Traced: auto has length 4,
                // passes the first clause and skips the hex check; the comparison is
                // case-sensitive, so AUTO throws; FF0000 passes only if the parse returns true; an
                // empty or eight-character string throws.
                if (!((value != null) && ((value.Length == 6) || (value == "auto"))) || ((value.Length == 6) && !Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
                }

                this.color = value;
            }
        }

        [Optional]
        [XmlAttribute("themeColor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_ThemeColor? ThemeColor
        {
            get { return themeColor; }
            set { themeColor = value; }
        }

        [XmlAttribute("themeTint", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string ThemeColorTint
        {
            get
            {
                return this.themeColorTint;
            }

            set
            {
                // Requires exactly two characters that Helpers.ParseHexadecimalValue accepts. Null
                // is caught first by the short-circuit, so this setter cannot reset the value to
                // null; only Copy from an instance whose field is null can.
                if ((value == null) || (value.Length != 2) || (!Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }

                this.themeColorTint = value;
            }
        }

        [XmlAttribute("themeShade", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string ThemeColorShade
        {
            get
            {
                return this.themeColorShade;
            }

            set
            {
                // Same two-character rule as ThemeColorTint; a one- or three-character value
                // throws before the field changes.
                if ((value == null) || (value.Length != 2) || (!Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }

                this.themeColorShade = value;
            }
        }

        [Optional]
        [XmlAttribute("sz", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Width
        {
            get { return this.sz; }
            set { this.sz = value; }
        }

        [Optional]
        [XmlAttribute("space", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Space
        {
            get { return this.space; }
            set { this.space = value; }
        }

        [XmlAttribute("shadow", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? Shadow
        {
            get { return shadow; }
            set { shadow = value; }
        }

        [Optional]
        [XmlAttribute("frame", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? Frame
        {
            get { return this.frame; }
            set { this.frame = value; }
        }

        /// <summary>
        /// Overwrites every value with the source's, nulls included, so it replaces rather than
        /// merges; a null or non-BorderDefinition argument leaves this instance untouched.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is BorderDefinition)
            {
                Value = (obj as BorderDefinition).Value;
                // Assigns backing fields rather than the properties for the three strings, because
                // the validating setters would throw whenever the source had left them null.
                color = (obj as BorderDefinition).color;
                ThemeColor = (obj as BorderDefinition).ThemeColor;
                themeColorTint = (obj as BorderDefinition).themeColorTint;
                themeColorShade = (obj as BorderDefinition).themeColorShade;
                Width = (obj as BorderDefinition).Width;
                Space = (obj as BorderDefinition).Space;
                Shadow = (obj as BorderDefinition).Shadow;
                Frame = (obj as BorderDefinition).Frame;
            }
        }
    }
}

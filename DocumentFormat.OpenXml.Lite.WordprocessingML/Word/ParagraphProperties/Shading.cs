/*
 * Holds one shading element's attributes in the wordprocessingml namespace: a required pattern
 * value, a foreground colour with optional theme colour, tint and shade, and a fill colour with
 * the same theme triple. The same class serves as a paragraph, table and table cell property
 * element. The string colour setters check their input with Helpers.ParseHexadecimalValue and a
 * fixed length, and throw ArgumentException on anything else. Copy merges another Shading into
 * this one instead of replacing it, so values already on the target survive wherever the source
 * leaves them unset.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Helper;
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.Shading class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: shd)
    /// </summary>
    [XmlRoot("shd", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Shading : XmlSerializable, IParagraphPropElement, ITablePropElement, ITableCellPropElement, ICopyable
    {
        /// <summary>
        /// Non-nullable, so a pattern value always exists, and Copy overwrites it unconditionally.
        /// </summary>
        private ST_Shd val;

        [XmlIgnore]
        private string color;

        /// <summary>
        /// Nullable so that a missing themeColor attribute can be told apart from any enum member;
        /// Copy uses null to mean "not set".
        /// </summary>
        private ST_ThemeColor? themeColor;

        [XmlIgnore]
        private string themeColorTint;

        [XmlIgnore]
        private string themeColorShade;

        [XmlIgnore]
        private string backColor;

        /// <summary>
        /// Nullable for the same reason as themeColor; it stands for the fill side.
        /// </summary>
        private ST_ThemeColor? backThemeColor;

        [XmlIgnore]
        private string backThemeColorTint;

        [XmlIgnore]
        private string backThemeColorShade;       

        /// <summary>
        /// Value value of the Shading instance. Type: ST_Shd. Cannot be null.
        /// </summary>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_Shd Value
        {
            get
            {
                return this.val;
            }
            set
            {
                this.val = value;
            }
        }

        /// <summary>
        /// Color value of the Shading instance. Type: string. Can be null.
        /// </summary>
        [Optional, XmlAttribute("color", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public string Color
        {
            get
            {
                return this.color;
            }
            set
            {
                // The null test must come first, because the later Length check would fail on
                // null. Accepted: "auto", or exactly six characters that pass the hex check, so
                // "FF0000" is stored while "FFF" fails on length. Since null always throws, a
                // colour cannot be cleared through this property once it is set.
                if ((value == null) || ((value != "auto") && ((value.Length != 6) || (!Helpers.ParseHexadecimalValue(value)))))
                {
                    // Any rejected value, including null, leaves the stored colour unchanged.
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
                }
                else
                {
                    this.color = value;
                }
            }
        }

        /// <summary>
        /// ThemeColor value of the Shading instance. Type: ST_ThemeColor. Can be null.
        /// </summary>
        [Optional, XmlAttribute("themeColor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_ThemeColor? ThemeColor
        {
            // Unlike the string setters, this one does no checks, and null is accepted to unset
            // the theme colour.
            get
            {
                return this.themeColor;
            }
            set
            {
                this.themeColor = value;
            }
        }

        /// <summary>
        /// ThemeColorTint value of the Shading instance. Type: string. Can be null.
        /// </summary>
        [XmlAttribute("themeTint", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified), Optional]
        public string ThemeColorTint
        {
            get
            {
                return this.themeColorTint;
            }
            set
            {
                // Exactly two hex characters are required and "auto" is not allowed here, so "BF"
                // passes, while "auto" and "B" throw.
                if ((value == null) || (value.Length != 2) || (!Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }
                else
                {
                    this.themeColorTint = value;
                }
            }
        }

        /// <summary>
        /// ThemeColorShade value of the Shading instance. Type: string. Can be null.
        /// </summary>
        [XmlAttribute("themeShade", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified), Optional]
        public string ThemeColorShade
        {
            get
            {
                return this.themeColorShade;
            }
            set
            {
                // Same two-character hex rule as ThemeColorTint; a rejected value keeps the
                // previous shade.
                if ((value == null) || (value.Length != 2) || (!Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }
                else
                {
                    this.themeColorShade = value;
                }
            }
        }

        /// <summary>
        /// BackgroundColor value of the Shading instance. Type: string. Can be null.
        /// </summary>
        [Optional, XmlAttribute("fill", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public string BackgroundColor
        {
            get
            {
                return this.backColor;
            }
            set
            {
                // Same rule as Color, applied to the fill colour: "auto" or six hex characters,
                // and null throws.
                if ((value == null) || ((value != "auto") && ((value.Length != 6) || (!Helpers.ParseHexadecimalValue(value)))))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
                }
                else
                {
                    this.backColor = value;
                }
            }
        }

        /// <summary>
        /// BackgroundThemeColor value of the Shading instance. Type: ST_ThemeColor. Can be null.
        /// </summary>
        [Optional, XmlAttribute("themeFill", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_ThemeColor? BackgroundThemeColor
        {
            get
            {
                return this.backThemeColor;
            }
            // Stored without checks; null unsets the fill theme colour.
            set
            {
                this.backThemeColor = value;
            }
        }

        /// <summary>
        /// BackgroundThemeColorTint value of the Shading instance. Type: string. Can be null.
        /// </summary>
        [Optional, XmlAttribute("themeFillTint", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public string BackgroundThemeColorTint
        {
            get
            {
                return this.backThemeColorTint;
            }
            set
            {
                // Same two-character hex rule as the foreground tint, checked separately for the
                // fill side.
                if ((value == null) || (value.Length != 2) || (!Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }
                else
                {
                    this.backThemeColorTint = value;
                }
            }
        }

        /// <summary>
        /// BackgroundThemeColorShade value of the Shading instance. Type: string. Can be null.
        /// </summary>
        [Optional, XmlAttribute("themeFillShade", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public string BackgroundThemeColorShade
        {
            get
            {
                return this.backThemeColorShade;
            }
            set
            {
                // Same two-character hex rule; null throws, so the fill shade cannot be cleared
                // through this setter.
                if ((value == null) || (value.Length != 2) || (!Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }
                else
                {
                    this.backThemeColorShade = value;
                }
            }
        }

        /// <summary>
        /// Copies the specified Shading's values to current instance.
        /// </summary>
        /// <param name="obj">The Shading to be copied.</param>
        public void Copy(object obj)
        {
            // A null or a non-Shading argument fails this test, so Copy then does nothing and
            // throws nothing.
            if (obj is Shading)
            {
                // The pattern is always taken from the source, even when the source never set it
                // and holds the enum's default.
                this.Value = (obj as Shading).Value;

                // Skipping null is required, because the Color setter throws on null. The guard
                // also makes this a merge: a target that has "00FF00" keeps it when the source
                // colour is null. Each copied string goes back through its setter, so the hex and
                // length checks run again on copy.
                if ((obj as Shading).Color != null)
                    this.Color = (obj as Shading).Color;

                // Compares the nullable to null, which is true only when the source has no theme
                // colour; a set value replaces the target's.
                if ((obj as Shading).ThemeColor != null)
                    this.ThemeColor = (obj as Shading).ThemeColor;

                // Guarded like Color because the tint setter also throws on null.
                if ((obj as Shading).ThemeColorTint != null)
                    this.ThemeColorTint = (obj as Shading).ThemeColorTint;

                if ((obj as Shading).ThemeColorShade != null)
                    this.ThemeColorShade = (obj as Shading).ThemeColorShade;

                // The fill side repeats the foreground pattern, with the same null guards and the
                // same setter checks.
                if ((obj as Shading).BackgroundColor != null)
                    this.BackgroundColor = (obj as Shading).BackgroundColor;

                if ((obj as Shading).BackgroundThemeColor != null)
                    this.BackgroundThemeColor = (obj as Shading).BackgroundThemeColor;

                if ((obj as Shading).BackgroundThemeColorTint != null)
                    this.BackgroundThemeColorTint = (obj as Shading).BackgroundThemeColorTint;

                // This is the last fill attribute. Only non-null source values reach the setter,
                // so the null case of its check is never hit from Copy.
                if ((obj as Shading).BackgroundThemeColorShade != null)
                    this.BackgroundThemeColorShade = (obj as Shading).BackgroundThemeColorShade;
            }
        }
    }
}

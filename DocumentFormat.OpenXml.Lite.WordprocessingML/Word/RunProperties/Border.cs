/*
 * Models the bdr run property as a set of XML attributes. The style value, width and spacing are
 * non-nullable and read as their defaults when unset, while theme color, shadow and frame are
 * nullable enums where null marks an absent attribute. The three string color attributes are
 * checked in their setters, which throw ArgumentException on bad input. Copy writes their backing
 * fields directly, so unset colors transfer without triggering those checks.
 */
using System;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    [XmlRoot("bdr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Border : XmlSerializable, IRunPropElement, ICopyable
    {
        #region Fields

        [XmlIgnore]
        private string color;
        [XmlIgnore]
        private string themeColorTint;
        [XmlIgnore]
        private string themeColorShade;
        /// <summary>
        /// A non-nullable enum, so it always holds some ST_Border member, the enum's default if
        /// never assigned.
        /// </summary>
        private ST_Border borderValue;
        private ST_ThemeColor? themeColor;
        /// <summary>
        /// Width and spacing are plain uint, so they can never be null: an instance that never set
        /// them reports 0, and a negative value cannot be stored.
        /// </summary>
        private uint width;
        private uint spacing;
        private ST_OnOff? shadow;
        private ST_OnOff? frameEffect;

        #endregion

        #region Properties

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_Border Value
        {
            get => borderValue;
            set => borderValue = value;
        }

        [XmlAttribute("color", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public string Color
        {
            get
            {
                return color;
            }
            set
            {
                // Accepts the literal "auto", or a string of exactly six characters that
                // Helpers.ParseHexadecimalValue approves. For example, "auto" passes at once,
                // "1F4E79" goes on to the hex check, and "F00" throws because it is neither six
                // characters long nor "auto". Null throws before any length test.
                if (value == null || (value.Length != 6 && value != "auto") || (value.Length == 6 && !Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
                }
                color = value;
            }
        }

        [XmlAttribute("themeColor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_ThemeColor? ThemeColor
        {
            get => themeColor;
            set => themeColor = value;
        }

        [XmlAttribute("themeTint", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string ThemeColorTint
        {
            get
            {
                return themeColorTint;
            }
            set
            {
                // Requires exactly two characters that pass Helpers.ParseHexadecimalValue. For
                // example, "BF" goes on to the hex check, while "B", "BFF" or null throw at once.
                if(value == null || value.Length != 2 || !Helpers.ParseHexadecimalValue(value))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }
                themeColorTint = value;
            }
        }

        [XmlAttribute("themeShade", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string ThemeColorShade
        {
            get
            {
                return themeColorShade;
            }
            set
            {
                // Applies the same two-character hex rule as ThemeColorTint.
                if (value == null || value.Length != 2 || !Helpers.ParseHexadecimalValue(value))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
                }
                themeColorShade = value;
            }
        }

        [XmlAttribute("sz", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint Width
        {
            get => width;
            set => width = value;
        }

        [XmlAttribute("space", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint Spacing
        {
            get => spacing;
            set => spacing = value;
        }

        [XmlAttribute("shadow", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? Shadow
        {
            get => shadow;
            set => shadow = value;
        }

        [XmlAttribute("frame", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? FrameEffect
        {
            get => frameEffect;
            set => frameEffect = value;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies every attribute from another Border. Null or any other type fails the type test
        /// and leaves this instance unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Border)
            {
                Value = (obj as Border).Value;
                // The three color strings are copied through their fields, not their setters. A
                // source with an unset color holds null, and passing that through the Color or
                // theme setters would throw ArgumentException.
                color = (obj as Border).color;
                ThemeColor = (obj as Border).ThemeColor;
                themeColorTint = (obj as Border).themeColorTint;
                themeColorShade = (obj as Border).themeColorShade;
                Width = (obj as Border).Width;
                Spacing = (obj as Border).Spacing;
                Shadow = (obj as Border).Shadow;
                FrameEffect = (obj as Border).FrameEffect;
            }
        }
        #endregion
    }
}

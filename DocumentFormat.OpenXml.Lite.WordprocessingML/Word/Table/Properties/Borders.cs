/*
 * Models the tblBorders table property: Borders holds up to six BorderDefinition children, one for
 * each of the four edges and one each for the interior horizontal and vertical lines. Each
 * BorderDefinition carries an ST_Border value, colour, theme colour adjustments, width, spacing
 * and shadow or frame flags as qualified attributes in the main namespace. The colour, tint and
 * shade setters validate their strings and throw ArgumentException on bad input. Both Copy methods
 * take values from another instance of the same type and ignore anything else.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// Table Border
    /// </summary>
    [XmlRoot("tblBorders", Namespace = Constants.Main)]
    public class Borders : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// Top Table Border
        /// </summary>
        [XmlElement("top", Namespace = Constants.Main)]
        public BorderDefinition Top { get; set; }
        /// <summary>
        /// Left Table Border
        /// </summary>
        [XmlElement("left", Namespace = Constants.Main)]
        public BorderDefinition Left { get; set; }
        /// <summary>
        /// Bottom Table Border
        /// </summary>
        [XmlElement("bottom", Namespace = Constants.Main)]
        public BorderDefinition Bottom { get; set; }
        /// <summary>
        /// Right - Table Border
        /// </summary>
        [XmlElement("right", Namespace = Constants.Main)]
        public BorderDefinition Right { get; set; }
        /// <summary>
        /// Table Interior Horizontal Border
        /// </summary>
        [XmlElement("insideH", Namespace = Constants.Main)]
        public BorderDefinition InsideHorizontalEdges { get; set; }
        /// <summary>
        /// Table Interior Vertical Border
        /// </summary>
        [XmlElement("insideV", Namespace = Constants.Main)]
        public BorderDefinition InsideVerticalEdges { get; set; }
        public Borders()
        {
        }
        /// <summary>
        /// Copies all six edge references from another Borders; because BorderDefinition is a
        /// class, source and target then share the same BorderDefinition objects, so editing a side
        /// through one changes it for the other. Objects of other types, and null, are ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Borders)
            {
                this.Top = (obj as Borders).Top;
                this.Bottom = (obj as Borders).Bottom;
                this.Left = (obj as Borders).Left;
                this.Right = (obj as Borders).Right;
                this.InsideVerticalEdges = (obj as Borders).InsideVerticalEdges;
                this.InsideHorizontalEdges = (obj as Borders).InsideHorizontalEdges;
            }
        }
    }
    /// <summary>
    /// One border line; every attribute except Value is marked Optional, and the three
    /// string-valued ones keep private backing fields so their setters can validate before storing.
    /// </summary>
    public class BorderDefinition : XmlSerializable, ICopyable
    {
        /// <summary>
        /// Backing fields are marked XmlIgnore so only the validating properties map to attributes.
        /// </summary>
        [XmlIgnore]
        private string color;
        [XmlIgnore]
        private string themeColorTint;
        [XmlIgnore]
        private string themeColorShade;
        /// <summary>
        /// Value is a non-nullable ST_Border without the Optional marker, so a new BorderDefinition
        /// holds the enum's default value until it is set.
        /// </summary>
        [XmlAttribute("val",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Border Value { get; set; }
        /// <summary>
        /// (Border Color)
        /// </summary>
        [Optional]
        [XmlAttribute("color",
            Namespace = Constants.Main,
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Color
        {
            get
            {
                return color;
            }
            set
            {
                // Accepts either the literal auto or a six-character string that passes
                // ParseHexadecimalValue; the second clause runs the hex check only when the length
                // is 6. For example, auto passes because its length is 4 and the hex test is
                // skipped, FF0000 passes if the helper accepts it, while FFF or null reach the
                // throw, so Color cannot be set back to null through this setter.
                if (value != null && (value.Length == 6 || value == "auto") && (value.Length != 6 || DocumentFormat.OpenXml.Lite.Helper.Helpers.ParseHexadecimalValue(value)))
                {
                    color = value;
                    return;
                }
                throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 6!");
            }
        }
        /// <summary>
        /// (Border Theme Color)
        /// </summary>
        [Optional]
        [XmlAttribute("themeColor",
            Namespace = Constants.Main,
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_ThemeColor? ThemeColor { get; set; }
        /// <summary>
        /// (Tint)
        /// </summary>
        [Optional]
        [XmlAttribute("themeTint",
            Namespace = Constants.Main,
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ThemeColorTint
        {
            get
            {
                return this.themeColorTint;
            }
            set
            {
                // The tint must be exactly two characters that pass ParseHexadecimalValue, such as
                // 80; a one-character value, a longer one or null throws ArgumentException, so the
                // tint cannot be reset to null here.
                if (value != null && value.Length == 2 && DocumentFormat.OpenXml.Lite.Helper.Helpers.ParseHexadecimalValue(value))
                {
                    this.themeColorTint = value;
                    return;
                }
                throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
            }
        }
        /// <summary>
        /// (Shade)
        /// </summary>
        [Optional]
        [XmlAttribute("themeShade",
            Namespace = Constants.Main,
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ThemeColorShade
        {
            get
            {
                return this.themeColorShade;
            }
            set
            {
                // Same rule as the tint: two hex characters, or an ArgumentException, null
                // included.
                if (value != null && value.Length == 2 && DocumentFormat.OpenXml.Lite.Helper.Helpers.ParseHexadecimalValue(value))
                {
                    this.themeColorShade = value;
                    return;
                }
                throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 2!");
            }
        }
        /// <summary>
        /// (Border Width)
        /// 
        /// (Eighths of a Point)
        /// </summary>
        [XmlAttribute("sz",
            Namespace = Constants.Main,
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Width { get; set; }
        /// <summary>
        /// (Border Spacing Measurement)
        /// </summary>
        [XmlAttribute("space",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Space { get; set; }
        /// <summary>
        /// (Apply Shadow Effect)
        /// </summary>
        [Optional]
        [XmlAttribute("shadow",
            Namespace = Constants.Main,
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? Shadow { get; set; }
        /// <summary>
        /// (Paragraph Border is a Frame)
        /// </summary>
        [Optional]
        [XmlAttribute("frame",
            Namespace = Constants.Main,
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? Frame { get; set; }
        public BorderDefinition()
        {
            
        }
        /// <summary>
        /// Copy/Clone BorderDefinition from another Object.
        /// </summary>
        public void Copy(object obj)
        {
            // Copies every attribute from another BorderDefinition, writing the private colour,
            // tint and shade fields directly instead of going through their setters, so a source
            // holding null values copies without hitting the validation that would throw on null.
            if (obj is BorderDefinition)
            {
                this.Value = (obj as BorderDefinition).Value;
                this.color = (obj as BorderDefinition).color;
                this.ThemeColor = (obj as BorderDefinition).ThemeColor;
                this.themeColorTint = (obj as BorderDefinition).themeColorTint;
                this.themeColorShade = (obj as BorderDefinition).themeColorShade;
                this.Width = (obj as BorderDefinition).Width;
                this.Space = (obj as BorderDefinition).Space;
                this.Shadow = (obj as BorderDefinition).Shadow;
                this.Frame = (obj as BorderDefinition).Frame;
            }
        }
    }
}

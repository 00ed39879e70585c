/*
 * Models the buFont element and implements ITextBulletTypeface. Typeface, PitchFamily and Charset
 * are plain properties, while Panose writes into a public backing field only after its value
 * passes a check.
 */
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [XmlRoot("buFont", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class BulletFont : XmlSerializable, ITextBulletTypeface
    {
        /// <summary>
        /// Backing store for Panose. It is marked XmlIgnore so the field itself is not mapped, and
        /// its value can also be set directly without going through the check.
        /// </summary>
        [XmlIgnore]
        public string panose;
        #region Attributes
        [XmlAttribute("typeface", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string Typeface { get; set; }

        [OptionalAttribute]
        [XmlAttribute("panose", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Panose
        {
            get => panose;
            set
            {
                // Null, any length other than 20, or a string that Helpers.ParseHexadecimalValue
                // rejects all throw ArgumentException and leave the stored value unchanged. So a
                // 10-character string fails, and null cannot clear the value through this setter.
                if (value == null || value.Length != 20 || !Helpers.ParseHexadecimalValue(value))
                    throw new ArgumentException($"String: {value}is not a valid hexadecimal string or length is not 20!");

                panose = value;
            }
        }

        [OptionalAttribute]
        [XmlAttribute("pitchFamily", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public byte? PitchFamily { get; set; }

        [OptionalAttribute]
        [XmlAttribute("charset", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public byte? Charset { get; set; }
        #endregion
    }
}

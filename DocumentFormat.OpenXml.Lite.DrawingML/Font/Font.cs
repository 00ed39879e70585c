/*
 * Maps a DrawingML font reference with four optional qualified attributes: typeface, panose,
 * pitchFamily and charset. Only panose is checked when it is set; the other three are plain
 * auto-properties.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Helper;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Font
{
    public class Font : XmlSerializable
    {
        [XmlAttribute("typeface", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string Typeface { get; set; }

        /// <summary>
        /// Backing field for Panose; it is excluded from XML mapping so that only the checked
        /// property is mapped.
        /// </summary>
        [XmlIgnore]
        private string panose;
        [XmlAttribute("panose", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string Panose
        {
            get
            {
                return panose;
            }
            set
            {
                // Null passes and clears the value; any other string must be exactly 20 characters
                // and pass Helpers.ParseHexadecimalValue. A 19-character string throws
                // ArgumentException, and the stored value stays unchanged.
                if (value != null && ((value.Length != 20) || (!Helpers.ParseHexadecimalValue(value))))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 20!");
                }
                panose = value;
            }
        }
        [XmlAttribute("pitchFamily", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public byte? PitchFamily { get; set; }
        [XmlAttribute("charset", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public byte? Charset { get; set; }
    }
}

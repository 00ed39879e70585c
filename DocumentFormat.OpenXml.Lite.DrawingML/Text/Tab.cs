/*
 * Describes one tab stop with an optional position and an optional alignment; TabList collects
 * these.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    [XmlRoot("tab", Namespace = Namespaces.DrawingML.Main)]
    public class Tab : XmlSerializable
    {
        /// <summary>
        /// The int is nullable, so null means no position was given, while 0 is a real position.
        /// </summary>
        [XmlAttribute("pos", Form = XmlSchemaForm.Qualified), Optional]
        // In EMU, coordinates can be negative
        public int? Position { get; set; }
        /// <summary>
        /// The enum is nullable, so an unset alignment stays distinct from every enum value.
        /// </summary>
        [XmlAttribute("algn", Form = XmlSchemaForm.Qualified), Optional]
        public ST_TextTabAlignType? Alignment { get; set; }
    }
}

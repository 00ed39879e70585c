/*
 * Maps a pos point whose x and y are kept as strings, not numbers. Neither attribute is marked
 * Optional, and both handle kinds use this point.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Transformation
{
    [XmlRoot("pos", Namespace = Namespaces.DrawingML.Main)]
    public class Position : XmlSerializable
    {
        [XmlAttribute("x", Form = XmlSchemaForm.Qualified)]
        public string XCoordinate { get; set; }
        [XmlAttribute("y", Form = XmlSchemaForm.Qualified)]
        public string YCoordinate { get; set; }
    }
}

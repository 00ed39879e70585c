/*
 * Marks a position in a media source as a track number with an optional time value; AudioCd uses
 * it for its start and end points.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Media
{
    [XmlRoot(ElementName = Time.ELEMENT_NAME, Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public partial class Time : XmlSerializable
    {

        /// <summary>
        /// A byte, so the track ranges from 0 to 255.
        /// </summary>
        [XmlAttribute(AttributeName = "track", Form = XmlSchemaForm.Qualified)]
        public byte Track { get; set; }

        [Optional]
        [XmlAttribute(AttributeName = "time", Form = XmlSchemaForm.Qualified)]
        public uint? Value { get; set; }
    }
}

/*
 * Maps a DrawingML text field fld. Like Run, it is an IParagraphElement, and it adds an id, an
 * optional type string and optional paragraph properties next to its run properties and text.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    [XmlRoot("fld", Namespace = Namespaces.DrawingML.Main)]
    public class TextField : XmlSerializable, IParagraphElement
    {
        /// <summary>
        /// The id is a Guid and, unlike every other member here, carries no Optional marker.
        /// </summary>
        [XmlAttribute("id", Form = XmlSchemaForm.Qualified)]
        public Guid Id { get; set; }
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified), Optional]
        public string Type { get; set; }
        [XmlElement("rPr", Namespace = Namespaces.DrawingML.Main)]
        [Optional] public RunProperties RunProperties { get; set; }
        [XmlElement("pPr", Namespace = Namespaces.DrawingML.Main)]
        [Optional] public ParagraphProperties ParagraphProperties { get; set; }
        /// <summary>
        /// Text is marked Optional here, whereas Run leaves its t element without that marker.
        /// </summary>
        [XmlElement("t", Namespace = Namespaces.DrawingML.Main)]
        [Optional] 
        public SimpleText Text { get; set; }
    }
}

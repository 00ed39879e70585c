/*
 * Maps the DrawingML fontScheme element: a name attribute, a major font and a minor font, each a
 * FontElement, plus an optional extension list. Only the extension list is marked [Optional].
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Font
{
    [XmlRoot("fontScheme",Namespace = DrawingSchema.Namespace)]
    public class FontScheme : XmlSerializable
    {
        public FontScheme()
        {
        }

        /// <summary>
        /// Unlike the extension list, the name and both font elements carry no [Optional] marker.
        /// </summary>
        [XmlAttribute("name", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Name { get; set; }

        [XmlElement("majorFont",Namespace = DrawingSchema.Namespace)]
        public FontElement MajorFont { get; set; }

        [XmlElement("minorFont",Namespace = DrawingSchema.Namespace)]
        public FontElement MinorFont { get; set; }

        [Optional]
        [XmlElement("extLst",Namespace = DrawingSchema.Namespace)]
        public ExtensionList ExtensionList { get; set; }
    }
}

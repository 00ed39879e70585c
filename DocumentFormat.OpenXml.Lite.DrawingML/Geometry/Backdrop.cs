/*
 * Maps the DrawingML backdrop element: an anchor point plus normal and up vectors as required
 * children, and an optional extension list. The property names differ from the element names, for
 * example AnchorPoint maps to anchor and UpVector to up.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot("backdrop",Namespace = DrawingSchema.Namespace)]
    public class Backdrop : XmlSerializable
    {
        public Backdrop()
        {
        }

        [XmlElement("anchor",Namespace = DrawingSchema.Namespace)]
        public Anchor AnchorPoint { get; set; }

        [XmlElement("norm",Namespace = DrawingSchema.Namespace)]
        public Normal Normal { get; set; }

        [XmlElement("up",Namespace = DrawingSchema.Namespace)]
        public Up UpVector { get; set; }

        [XmlElement("extLst",Namespace = DrawingSchema.Namespace)]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }
}

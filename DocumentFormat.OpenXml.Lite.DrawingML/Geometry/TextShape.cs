/*
 * Maps the txSp element, which pairs a text Body with a Transform2d placement and may carry an
 * extension list. It implements IGroupShape, so a text shape can sit where group shape children
 * are expected. Only the extension list is marked Optional; the body and transform are not.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.DrawingML.Transformation;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot(ElementName = "txSp", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class TextShape : XmlSerializable, IGroupShape
    {

        [XmlElement(ElementName = "txBody", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Body Body { get; set; }

        [XmlElement(ElementName = "xfrm", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Transform2d Transform { get; set; }

        [XmlElement(ElementName = "extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }

    }
}

/*
 * Groups the two non-visual parts of a picture: the shared cNvPr identity data and the
 * picture-specific drawing properties. Both are named in the picture namespace here, while
 * NonVisualProperties itself declares cNvPr in the main namespace through its XmlRoot.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Media.Properties
{
    [XmlRoot(ElementName = "nvPicPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
    public class NonVisualPictureProperties : XmlSerializable
    {
        [XmlElement(ElementName = "cNvPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
        public NonVisualProperties NonVisualProperties { get; set; }

        [XmlElement(ElementName = "cNvPicPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
        public NonVisualPictureDrawingProperties NonVisualPictureDrawingProperties { get; set; }

    }
}

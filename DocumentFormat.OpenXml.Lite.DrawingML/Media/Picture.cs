/*
 * Maps the pic element of the picture namespace, which gathers non-visual properties, an image
 * fill, shape properties, an optional style and an optional extension list. Each child element
 * here is named in the picture namespace through its XmlElement attribute, even where the child
 * type, such as NonVisualPictureProperties' cNvPr content, declares the main namespace on its own
 * XmlRoot.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Media.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Visual;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Media
{
    [XmlRoot(ElementName = "pic", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
    public class Picture : XmlSerializable
    {
        [XmlElement(ElementName = "nvPicPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
        public NonVisualPictureProperties NonVisualProperties { get; set; }


        [XmlElement(ElementName = "blipFill", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
        public BlipFill BlipFill { get; set; }


        [XmlElement(ElementName = "spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
        public ShapeProperties ShapeProperties { get; set; }


        /// <summary>
        /// Written as Color.Style to name the type from the Color namespace explicitly; the element
        /// is marked Optional.
        /// </summary>
        [XmlElement(ElementName = "style", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
        [Optional]
        public Color.Style Style { get; set; }


        [XmlElement(ElementName = "extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/picture")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }
}

using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.PresentationML.Drawing;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base
{
    [XmlRoot("spTree", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class ShapeTree : XmlSerializable
    {
        [XmlElement("nvGrpSpPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public Drawing.NonVisualGroupShapeProperties NonVisualProperties { get; set; }
        [XmlElement("grpSpPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public GroupShapeProperties VisualProperties { get; set; }
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public XmlList<IShapeElement> Elements { get; set; }
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
        public ShapeTree()
        {
            NonVisualProperties = new Drawing.NonVisualGroupShapeProperties();
            NonVisualProperties.NonVisualDrawingProperties = new NonVisualProperties() { Id = 1, Name = "" };
            VisualProperties = new GroupShapeProperties();
            Elements = new XmlList<IShapeElement>();
        }
    }
}

using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.PresentationML.Drawing
{
    [XmlRoot("nvSpPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class NonVisualShapeProperties : XmlSerializable
    {
        [XmlElement("cNvPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public NonVisualProperties NonVisualDrawingProperties { get; set; }

        [XmlElement("cNvSpPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public NonVisualShapeDrawingProperties NonVisualShapeDrawingProperties { get; set; }

        [XmlElement("nvPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public ApplicationNonVisualProperties ApplicationProperties { get; set; }

        public NonVisualShapeProperties()
        {
            NonVisualShapeDrawingProperties = new NonVisualShapeDrawingProperties();
            ApplicationProperties = new ApplicationNonVisualProperties();
        }
    }

    [XmlRoot("nvGrpSpPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class NonVisualGroupShapeProperties : XmlSerializable
    {
        [XmlElement("cNvPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public NonVisualProperties NonVisualDrawingProperties { get; set; }

        [XmlElement("cNvGrpSpPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public EmptyElement NonVisualGroupDrawingProperties { get; set; }

        [XmlElement("nvPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public ApplicationNonVisualProperties ApplicationProperties { get; set; }

        public NonVisualGroupShapeProperties()
        {
            NonVisualGroupDrawingProperties = new EmptyElement();
            ApplicationProperties = new ApplicationNonVisualProperties();
        }
    }

    [XmlRoot("cNvSpPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class NonVisualShapeDrawingProperties : XmlSerializable
    {
        [Optional]
        [XmlAttribute("txBox", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? TextBox { get; set; }
    }

    [XmlRoot("nvPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class ApplicationNonVisualProperties : XmlSerializable
    {
        [Optional]
        [XmlAttribute("isPhoto", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? IsPhoto { get; set; }

        [Optional]
        [XmlAttribute("userDrawn", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? UserDrawn { get; set; }

        [Optional]
        [XmlElement("ph", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public PlaceholderShape Placeholder { get; set; }

        [Optional]
        [XmlElement("custDataLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public CustomerDataList CustomerDataList { get; set; }

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public ExtensionList ExtensionList { get; set; }
    }
}

/*
 * Models the DrawingML p element: optional paragraph properties from pPr, a list of child elements
 * typed by IParagraphElement, and run properties held in the endParaRPr element.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    [XmlRoot("p", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Paragraph : XmlSerializable
    {
        [OptionalAttribute]
        [XmlElement("pPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ParagraphProperties Properties { get; set; }

        [OptionalAttribute]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public XmlList<IParagraphElement> Elements { get; set; }

        [OptionalAttribute]
        [XmlElement("endParaRPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public RunProperties RunProperties { get; set; }

        public Paragraph()
        {
            // Elements is created empty, so a new paragraph holds no children but callers can add
            // to the list without a null check. Properties and RunProperties stay null until
            // assigned.
            Elements = new XmlList<IParagraphElement>();
        }
    }
}

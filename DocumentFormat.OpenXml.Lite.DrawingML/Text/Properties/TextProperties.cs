/*
 * Maps the DrawingML txPr element: body properties, an optional TextListStyles block and a
 * sequence of p paragraphs. The class also serves as an ILegendEntry.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [XmlRoot("txPr", Namespace = Namespaces.DrawingML.Main)]
    public class TextProperties : XmlSerializable, ILegendEntry
    {
        [XmlElement("bodyPr", Namespace = Namespaces.DrawingML.Main)]
        public BodyProperties BodyProperties { get; set; }
        [XmlElement("lstStyle", Namespace = Namespaces.DrawingML.Main)]
        [Optional]
        public TextListStyles TextListStyles { get; set; }
        [XmlElement("p", Namespace = Namespaces.DrawingML.Main)]
        public XmlList<Paragraph> Paragraphs { get; set; }

        /// <summary>
        /// The constructor creates an empty paragraph list, so Paragraphs is non-null right after
        /// construction.
        /// </summary>
        public TextProperties()
        {
            Paragraphs = new XmlList<Paragraph>();
        }
    }
}

/*
 * Holds the attributes of an x-y adjust handle: a horizontal and a vertical guide reference, each
 * with a minimum and maximum, plus a pos point. It has no XmlRoot and does not implement
 * IAdjustHandle; XYAdjustHandle adds both.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Transformation
{
    public class SimpleAdjustHandle : XmlSerializable
    {
        /// <summary>
        /// Guides and limits are plain strings, so any text is kept as is and not parsed here.
        /// </summary>
        [XmlAttribute("gdRefX", Form = XmlSchemaForm.Qualified)]
        [Optional] public string HorizontalAdjustmentGuide { get; set; }
        [XmlAttribute("minX", Form = XmlSchemaForm.Qualified)]
        [Optional] public string MinimalHorizontalAdjustment { get; set; }
        [XmlAttribute("maxX", Form = XmlSchemaForm.Qualified)]
        [Optional] public string MaximalHorizontalAdjustment { get; set; }
        [XmlAttribute("gdRefY", Form = XmlSchemaForm.Qualified)]
        [Optional] public string VerticalAdjustmentGuide { get; set; }
        [XmlAttribute("minY", Form = XmlSchemaForm.Qualified)]
        [Optional] public string MinimalVerticalAdjustment { get; set; }
        [XmlAttribute("maxY", Form = XmlSchemaForm.Qualified)]
        [Optional] public string MaximalVerticalAdjustment { get; set; }
        [XmlElement("pos", Namespace = Namespaces.DrawingML.Main)]
        public Position Position { get; set; }
    }
}

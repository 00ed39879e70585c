/*
 * Describes a preset text warp: PresetTextShape names the warp through an ST_TextShapeType value
 * and can carry an avLst of adjust values. Each adjust value is a gd shape guide that pairs a name
 * with a formula string. When serialized, the three types nest in that order: prstTxWarp contains
 * avLst, which contains gd entries.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot(ElementName = "prstTxWarp", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class PresetTextShape : XmlSerializable
    {
        [XmlAttribute(AttributeName = "prst", Form = XmlSchemaForm.Qualified)]
        public ST_TextShapeType PresetWarpShape { get; set; }

        /// <summary>
        /// Marked Optional and left null by default, unlike the guide list inside it, which
        /// AdjustValueList's own constructor creates.
        /// </summary>
        [XmlElement(ElementName = "avLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public AdjustValueList AdjustValueList { get; set; }

    }

    [XmlRoot(ElementName = "avLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class AdjustValueList : XmlSerializable
    {
        [XmlElement(ElementName = "gd", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public XmlList<ShapeGuide> ShapeGuides { get; set; }

        public AdjustValueList()
        {
            ShapeGuides = new XmlList<ShapeGuide>();
        }
    }

    [XmlRoot(ElementName = "gd", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class ShapeGuide : XmlSerializable
    {
        [XmlAttribute(AttributeName = "name", Form = XmlSchemaForm.Qualified)]
        public string ShapeGuideName { get; set; }

        /// <summary>
        /// The formula is stored verbatim; nothing here parses or evaluates it.
        /// </summary>
        [XmlAttribute(AttributeName = "fmla", Form = XmlSchemaForm.Qualified)]
        public string ShapeGuideFormula { get; set; }

    }
}

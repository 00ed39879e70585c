/*
 * Maps the ahPolar handle: a radial guide name with its minimum and maximum, an angle guide name
 * with its minimum and maximum, and a pos point. As an IAdjustHandle, it can sit in
 * AdjustHandle.Handles.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Transformation
{
    [XmlRoot("ahPolar", Namespace = Namespaces.DrawingML.Main)]
    public class PolarAdjustHandle : XmlSerializable, IAdjustHandle
    {
        /// <summary>
        /// All six guide references and limits are strings, so values are stored as given, with no
        /// numeric check here.
        /// </summary>
        [XmlAttribute("gdRefR", Form = XmlSchemaForm.Qualified)]
        [Optional] public string RadialAdjustmentGuide { get; set; }
        [XmlAttribute("minR", Form = XmlSchemaForm.Qualified)]
        [Optional] public string MinimalRadialAdjustment { get; set; }
        [XmlAttribute("maxR", Form = XmlSchemaForm.Qualified)]
        [Optional] public string MaximalRadialAdjustment { get; set; }
        [XmlAttribute("gdRefAng", Form = XmlSchemaForm.Qualified)]
        [Optional] public string AngleAdjustmentGuide { get; set; }
        [XmlAttribute("minAng", Form = XmlSchemaForm.Qualified)]
        [Optional] public string MinimalAngleAdjustment { get; set; }
        [XmlAttribute("maxAng", Form = XmlSchemaForm.Qualified)]
        [Optional] public string MaximalAngleAdjustment { get; set; }
        /// <summary>
        /// Position is the only member here without an Optional marker.
        /// </summary>
        [XmlElement("pos", Namespace = Namespaces.DrawingML.Main)]
        public Position Position { get; set; }
    }
}

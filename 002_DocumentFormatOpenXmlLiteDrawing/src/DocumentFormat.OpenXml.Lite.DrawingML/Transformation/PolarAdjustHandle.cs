using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Transformation
{
    [XmlRoot("ahPolar", Namespace = Namespaces.DrawingML.Main)]
    public class PolarAdjustHandle : SimpleAdjustHandle, IAdjustHandle
    {
    }
}

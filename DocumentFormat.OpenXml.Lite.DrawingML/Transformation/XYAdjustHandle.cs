/*
 * Gives SimpleAdjustHandle the ahXY element name and the IAdjustHandle role, adding no members.
 */
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Transformation
{
    [XmlRoot("ahXY", Namespace = Namespaces.DrawingML.Main)]
    public class XYAdjustHandle : SimpleAdjustHandle, IAdjustHandle
    {
    }
}

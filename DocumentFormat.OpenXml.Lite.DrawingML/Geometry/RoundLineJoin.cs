/*
 * Represents the empty round element as an ILineJoinProperty; its meaning comes from which element
 * appears, so the class has no members.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot(ElementName = "round", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class RoundLineJoin : XmlSerializable, ILineJoinProperty
    {
    }
}

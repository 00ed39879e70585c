/*
 * ShapeAutofit is an IAutoFit choice with no data: the presence of the empty spAutofit element is
 * the whole setting.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Style
{
    [XmlRoot("spAutofit", Namespace = Constants.DrawingMlNamespace)]
    public class ShapeAutofit : XmlSerializable, IAutoFit
    {
    }
}

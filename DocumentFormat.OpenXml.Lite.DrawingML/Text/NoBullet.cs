using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// No Bullet
    /// </summary>
    [XmlRoot("buNone", Namespace = Constants.DrawingMlNamespace)]
    public class NoBullet : XmlSerializable, ITextBullet
    {
    }
}

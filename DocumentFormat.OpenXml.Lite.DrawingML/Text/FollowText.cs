using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// Follow Text
    /// </summary>
    [XmlRoot("buClrTx", Namespace = Constants.DrawingMlNamespace)]
    public class FollowText : XmlSerializable, ITextBulletColor
    {
    }
}

using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// Font Follow Text
    /// </summary>
    [XmlRoot("buFontTx", Namespace = Constants.DrawingMlNamespace)]
    public class FontFollowText : XmlSerializable, ITextBulletTypeface
    {
    }
}

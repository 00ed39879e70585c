/*
 * Models the buBlip element, a bullet that implements ITextBullet and wraps one Blip child, which
 * stays null until assigned.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    [XmlRoot("buBlip", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class PictureBullet : XmlSerializable, ITextBullet
    {
        [XmlElement("blip", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Blip Blip { get; set; }
    }
}

/*
 * Models the buClr element, holding the bullet color as one Color child mapped with an empty
 * element name. Unlike its sibling classes, it declares no base class or interface.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [System.Xml.Serialization.XmlRoot("buClr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class BulletColor
    {
        #region Elements
        [System.Xml.Serialization.XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color.Color Color { get; set; }
        #endregion
    }
}

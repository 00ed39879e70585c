using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Color
{
    /// <summary>Gray Scale Transform</summary>
    [XmlRoot("gray", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Gray : XmlSerializable, IColorModelElement
    {
    }
}

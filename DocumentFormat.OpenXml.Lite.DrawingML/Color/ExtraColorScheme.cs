using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Color
{
    /// <summary>Color Map and Extra Color Scheme</summary>
    [XmlRoot("extraClrScheme", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class ExtraColorScheme : XmlSerializable
    {
        /// <summary>Color Scheme</summary>
        [XmlElement("clrScheme", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ColorScheme ColorScheme {get;set;}
        
        /// <summary>Color Map</summary>
        [XmlElement("clrMap", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [OptionalAttribute]
        public ColorSchemeMap ColorSchemeMap {get;set;}
    }
}

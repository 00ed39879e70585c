using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Color
{
    /// <summary>Theme Style</summary>
    [XmlRoot("style", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Style : XmlSerializable
    {
        /// <summary>Line Reference</summary>
        [XmlElement("lnRef", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IndexedColor LineReference {get;set;}
        
        /// <summary>Fill Reference</summary>
        [XmlElement("fillRef", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IndexedColor FillReference {get;set;}
        
        /// <summary>Effect Reference</summary>
        [XmlElement("effectRef", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IndexedColor EffectReference {get;set;}
        
        /// <summary>Font Reference</summary>
        [XmlElement("fontRef", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IndexedColor FontReference {get;set;}
    }
}

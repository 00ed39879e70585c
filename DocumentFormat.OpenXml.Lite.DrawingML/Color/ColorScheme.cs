using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Color
{
    /// <summary>Color Scheme</summary>
    [XmlRoot("clrScheme", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class ColorScheme : XmlSerializable
    {
        /// <summary>Name</summary>
        [XmlAttribute("name", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public String Name {get;set;}

        /// <summary>Dark 1</summary>
        [XmlElement("dk1", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Dark1 {get;set;}
        
        /// <summary>Light 1</summary>
        [XmlElement("lt1", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Light1 {get;set;}
        
        /// <summary>Dark 2</summary>
        [XmlElement("dk2", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Dark2 {get;set;}
        
        /// <summary>Light 2</summary>
        [XmlElement("lt2", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Light2 {get;set;}
        
        /// <summary>Accent 1</summary>
        [XmlElement("accent1", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Accent1 {get;set;}
        
        /// <summary>Accent 2</summary>
        [XmlElement("accent2", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Accent2 {get;set;}
        
        /// <summary>Accent 3</summary>
        [XmlElement("accent3", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Accent3 {get;set;}
        
        /// <summary>Accent 4</summary>
        [XmlElement("accent4", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Accent4 {get;set;}
        
        /// <summary>Accent 5</summary>
        [XmlElement("accent5", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Accent5 {get;set;}
        
        /// <summary>Accent 6</summary>
        [XmlElement("accent6", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Accent6 {get;set;}
        
        /// <summary>Hyperlink</summary>
        [XmlElement("hlink", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color Hyperlink {get;set;}
        
        /// <summary>Followed Hyperlink</summary>
        [XmlElement("folHlink", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public Color FollowedHyperlink {get;set;}
        
        /// <summary>Extension List</summary>
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [OptionalAttribute]
        public ExtensionList ExtensionList {get;set;}
    }
}

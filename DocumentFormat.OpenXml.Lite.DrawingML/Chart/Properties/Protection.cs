using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Properties
{
    /// <summary>Protection</summary>
    [XmlRoot("protection", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class Protection : XmlSerializable
    {
        /// <summary>Chart Object Locking</summary>
        [XmlElement("chartObject", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [OptionalAttribute]
        public NullableValue<bool> ChartObject {get;set;}
        
        /// <summary>Data Locking</summary>
        [XmlElement("data", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [OptionalAttribute]
        public NullableValue<bool> Data {get;set;}
        
        /// <summary>Format Locking</summary>
        [XmlElement("formatting", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [OptionalAttribute]
        public NullableValue<bool> Formatting {get;set;}
        
        /// <summary>Selection Locking</summary>
        [XmlElement("selection", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [OptionalAttribute]
        public NullableValue<bool> Selection {get;set;}
        
        /// <summary>User Interface Lock</summary>
        [XmlElement("userInterface", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [OptionalAttribute]
        public NullableValue<bool> UserInterface {get;set;}
    }
}

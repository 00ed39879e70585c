using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Color
{
    /// <summary>Custom Color</summary>
    [XmlRoot("custColor", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class CustomColor : Color
    {
        /// <summary>Name</summary>
        [OptionalAttribute]
        [XmlAttribute("name", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public String Name {get;set;}
    }
}

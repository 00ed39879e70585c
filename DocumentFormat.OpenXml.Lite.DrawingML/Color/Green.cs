using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Color
{
    /// <summary>Green Transform</summary>
    [XmlRoot("green", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Green : XmlSerializable, IColorModelElement
    {
        /// <summary>Green Value</summary>
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Int32 Value {get;set;}
    }
}

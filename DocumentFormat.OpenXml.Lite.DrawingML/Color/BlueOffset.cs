using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Color
{
    /// <summary>Blue Offset Transform</summary>
    [XmlRoot("blueOff", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class BlueOffset : XmlSerializable, IColorModelElement
    {
        /// <summary>Blue Offset Value</summary>
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Int32 Value {get;set;}
    }
}

using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Color
{
    /// <summary>Blue Modulation Transform</summary>
    [XmlRoot("blueMod", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class BlueModulation : XmlSerializable, IColorModelElement
    {
        /// <summary>Blue Modulation Value</summary>
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Int32 Value {get;set;}
    }
}

using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Color
{
    /// <summary>Luminance Modulation Transform</summary>
    [XmlRoot("lumMod", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class LuminanceModulation : XmlSerializable, IColorModelElement
    {
        /// <summary>Luminance Modulation Value</summary>
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Int32 Value {get;set;}
    }
}

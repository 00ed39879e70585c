/*
 * Models a data bar as two cfvo slots in a fixed array, one bar color, and optional minimum
 * length, maximum length and show-value attributes.
 */
using System;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("dataBar", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class DataBar : Xml.XmlSerializable
    {
        [XmlElement("cfvo", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public CFVO[] Cfvos { get; set; }
        [XmlElement("color", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Color DataBarColor { get; set; }
        [OptionalAttribute, XmlAttribute("minLength", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UInt32? MinimumLength { get; set; }
        [XmlAttribute("maxLength", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public UInt32? MaximumLength { get; set; }
        [XmlAttribute("showValue", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Boolean? ShowValue { get; set; }

        public DataBar()
        {
            // Both slots start null, and a caller sets Cfvos[0] and Cfvos[1]. DataBarColor also
            // starts null.
            Cfvos = new CFVO[2];
        }
    }
}

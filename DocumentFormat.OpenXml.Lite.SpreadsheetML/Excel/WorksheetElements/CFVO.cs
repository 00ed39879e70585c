/*
 * Describes one conditional-format value object as XML: a required type, an optional val string,
 * an optional gte flag and an optional extension list. ColorScale holds these in a list and
 * DataBar in a two-slot array.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("cfvo", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class CFVO : Xml.XmlSerializable
    {
        [XmlAttribute("type", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_CfvoType Type { get; set; }
        [OptionalAttribute, XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public String Value { get; set; }
        [XmlAttribute("gte", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Boolean? GreaterThanOrEqual { get; set; }
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main"), OptionalAttribute]
        public ExtensionList ExtensionList { get; set; }
    }
}

/*
 * Holds the tableStyles element: the names of the default table and pivot styles, plus a list of
 * table style definitions.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlRoot("tableStyles", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class TableStyles : XmlSerializable
    {
        /// <summary>
        /// Nothing here updates Count when Styles changes, so it has to be set by hand to match.
        /// </summary>
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        [XmlAttribute("defaultTableStyle", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string DefaultTableStyle { get; set; }

        [XmlAttribute("defaultPivotStyle", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string DefaultPivotStyle { get; set; }

        [XmlElement("tableStyle", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<TableStyle> Styles { get; set; }

        public TableStyles()
        {
            Styles = new XmlList<TableStyle>();
        }
    }
}

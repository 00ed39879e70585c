/*
 * Wraps the cols element as a list of Column entries, one per col child. The constructor creates
 * the list empty so columns can be added right away.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("cols", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class ColumnInformation : Xml.XmlSerializable
    {
        [XmlElement("col", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Xml.XmlList<Column> Informations { get; set; }

        public ColumnInformation()
        {
            Informations = new Xml.XmlList<Column>();
        }
    }
}

using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// The inline string of a cell 'is': the content of a shared string item.
    /// </summary>
    [XmlRoot("is", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class InlineRichText : StringItem
    {
    }
}

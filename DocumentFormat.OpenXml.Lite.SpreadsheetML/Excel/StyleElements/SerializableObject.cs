namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// Namespaces used by the style elements.
    /// </summary>
    public static class SerializableObject
    {
        public const string SPREADSHEET_NS = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
    }
}

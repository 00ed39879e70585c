using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// A formula of a conditional formatting rule 'formula'.
    /// </summary>
    [XmlRoot("formula", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class FormulaFormatting : Xml.XmlSerializable
    {
        /// <summary>
        /// The condition formula is the element's text content. CfRule holds at most three of
        /// these.
        /// </summary>
        [XmlText]
        public String Value { get; set; }
    }
}

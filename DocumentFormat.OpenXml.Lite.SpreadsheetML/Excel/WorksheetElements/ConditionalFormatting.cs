/*
 * Groups the rules for one sqref range into a conditionalFormatting element: an optional pivot
 * flag, the range string, the CfRule list and an optional extension list.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("conditionalFormatting", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class ConditionalFormatting : Xml.XmlSerializable
    {
        [OptionalAttribute, XmlAttribute("pivot", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? Pivot { get; set; }
        /// <summary>
        /// The range is kept as an unparsed string, and no cell-reference syntax is checked here.
        /// </summary>
        [OptionalAttribute, XmlAttribute("sqref", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public String SequenceOfReferences { get; set; }
        [XmlElement("cfRule", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Xml.XmlList<CfRule> Rules { get; set; }
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main"), OptionalAttribute]
        public ExtensionList ExtensionList { get; set; }

        public ConditionalFormatting()
        {
            // Only Rules is created here; ExtensionList stays null until it is set.
            Rules = new Xml.XmlList<CfRule>();
        }
    }
}

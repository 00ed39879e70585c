/*
 * Models the worksheet 'tableParts' element: an optional count and a list of 'tablePart' children.
 * Each child names a table part only through a relationship id and holds none of the table
 * content.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("tableParts", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class TableParts : Xml.XmlSerializable
    {
        /// <summary>
        /// Count is stored independently of TablePartList and is not updated by this class when the
        /// list changes.
        /// </summary>
        [OptionalAttribute, XmlAttribute("count", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UInt32? Count { get; set; }
        [XmlElement("tablePart", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Xml.XmlList<TablePart> TablePartList { get; set; }

        public TableParts()
        {
            TablePartList = new Xml.XmlList<TablePart>();
        }
    }

    [XmlRoot("tablePart", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class TablePart : Xml.XmlSerializable
    {
        /// <summary>
        /// The id attribute is qualified in the officeDocument relationships namespace rather than
        /// the spreadsheet main namespace, as the relationship reference requires.
        /// </summary>
        [XmlAttribute("id", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships")]
        public String RelationshipId { get; set; }
    }
}

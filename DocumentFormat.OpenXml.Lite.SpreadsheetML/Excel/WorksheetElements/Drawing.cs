/*
 * Links a worksheet to its drawing through a relationship id, and copies that id from another
 * Drawing via ICopyable.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("drawing", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Drawing : Xml.XmlSerializable, ICopyable
    {
        /// <summary>
        /// The id attribute sits in the relationships namespace, not the main one.
        /// </summary>
        [XmlAttribute("id", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships")]
        public string RelationshipId { get; set; }

        public void Copy(object obj)
        {
            // Any other object type leaves RelationshipId unchanged.
            if (obj is Drawing) RelationshipId = (obj as Drawing).RelationshipId;
        }
    }
}

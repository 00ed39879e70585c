/*
 * Models the section property 'printerSettings', which points to a printer settings part only
 * through a relationship id. Its XmlRoot name places it near the end of the section order, just
 * before sectPrChange, and Copy lets an existing instance take another's id.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Reference to Printer Settings Data
    /// </summary>
    [XmlRoot("printerSettings", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class PrinterSettings : XmlSerializable, ISectionPropElement, ICopyable
    {
        /// <summary>
        /// Relationship to the printer settings part
        /// </summary>
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string RelationshipId { get; set; }

        /// <summary>
        /// Anything other than a PrinterSettings leaves the id unchanged; a null id is copied as
        /// is.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is PrinterSettings)
            {
                this.RelationshipId = (obj as PrinterSettings).RelationshipId;
            }
        }
    }
}

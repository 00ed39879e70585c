using System;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// Revision Information for Table Grid Column Definitions
    /// </summary>
    [XmlRoot("tblGridChange", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class GridChange : XmlSerializable, IOfficeElement
    {
        /// <summary>
        /// Document ID
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get; set; }

        /// <summary>
        /// Annotation Identifier
        /// </summary>
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Id { get; set; }

        /// <summary>
        /// Previous Table Grid
        /// </summary>
        [XmlElement("tblGrid", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public TableGrid Grid { get; set; }
    }
}

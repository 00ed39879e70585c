/*
 * An abstract base that gives derived serializable row elements three namespace-qualified
 * attributes: id, author and date. Its protected constructor means only subclasses can be created.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Serialization;

    public abstract class SimpleRowProperties : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable
    {
        #region Properties

        /// <summary>
        /// id is a non-nullable int with no Optional marker, so an unset instance holds 0 rather
        /// than an absent value.
        /// </summary>
        private int id;
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// author stays null until it is set; nothing checks its content.
        /// </summary>
        private string author;
        [XmlAttribute("author", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Author
        {
            get { return author; }
            set { author = value; }
        }

        /// <summary>
        /// date is a non-nullable DateTime, so an unset instance holds DateTime.MinValue rather
        /// than an absent value.
        /// </summary>
        private DateTime date;
        [XmlAttribute("date", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        #endregion

        protected SimpleRowProperties() { }
    }
}

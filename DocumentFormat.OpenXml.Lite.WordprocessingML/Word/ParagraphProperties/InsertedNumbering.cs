namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.InsertedNumbering class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: ins)
    /// </summary>
    [XmlRoot("ins", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class InsertedNumbering : XmlSerializable
    {
        /// <summary>
        /// Written as the w:id attribute. Any int is stored as given, with no range or uniqueness
        /// check here.
        /// </summary>
        private int id;
        private string author;
        /// <summary>
        /// DateTime is a value type, so an unset time holds default(DateTime) rather than null.
        /// </summary>
        private DateTime time;

        /// <summary>
        /// Id value of the InsertedNumbering instance. Type: int. Cannot be null.
        /// </summary>
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        /// <summary>
        /// Author value of the InsertedNumbering instance. Type: string. Cannot be null.
        /// </summary>
        [XmlAttribute("author", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public string Author
        {
            get
            {
                return this.author;
            }
            // Stores the value as given. Null and empty strings are not rejected here.
            set
            {
                this.author = value;
            }
        }

        /// <summary>
        /// Time value of the InsertedNumbering instance. Type: DateTime. Can be null.
        /// </summary>
        [XmlAttribute("date", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified), Optional]
        public DateTime Time
        {
            get
            {
                return this.time;
            }
            set
            {
                this.time = value;
            }
        }
    }
}

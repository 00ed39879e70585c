namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.NumberingChange class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: numberingChange)
    /// </summary>
    [XmlRoot("numberingChange", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class NumberingChange : XmlSerializable
    {
        /// <summary>
        /// Written as the w:id attribute. Any int is stored as given, with no range or uniqueness
        /// check here.
        /// </summary>
        private int id;
        private string author;
        /// <summary>
        /// DateTime is a value type, so a change with no time set still holds default(DateTime),
        /// never null.
        /// </summary>
        private DateTime time;
        /// <summary>
        /// Written as the w:original attribute. It is kept as a raw string, and its format is not
        /// checked.
        /// </summary>
        private string prevNumberingValue;

        /// <summary>
        /// Id value of the NumberingChange instance. Type: int. Cannot be null.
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
        /// Author value of the NumberingChange instance. Type: string. Cannot be null.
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
        /// Time value of the NumberingChange instance. Type: DateTime. Can be null.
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

        /// <summary>
        /// PrevNumberingValue value of the NumberingChange instance. Type: string. Can be null.
        /// </summary>
        [Optional, XmlAttribute("original", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public string PrevNumberingValue
        {
            get
            {
                return this.prevNumberingValue;
            }
            set
            {
                this.prevNumberingValue = value;
            }
        }
    }
}

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Shared
{
    using DocumentFormat.OpenXml.Lite.Shared;
    using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializes a 'si' element.
    /// </summary>
    [XmlRoot("si", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class StringItem : XmlSerializable
    {
        /// <summary>
        /// Null until assigned. The constructor does not create it, so an item that holds only runs
        /// has no plain text here and callers must check for null.
        /// </summary>
        private SimpleText text;

        private XmlList<RichTextRun> runs;

        private XmlList<PhoneticRun> phoneticRuns;

        private PhoneticProperty phoneticProperty;

        /// <summary>
        /// Gets or sets the simple text attribute.
        /// </summary>
        [XmlElement("t", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public SimpleText Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Gets or sets a collection of rich text runs.
        /// </summary>
        [XmlElement("r", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<RichTextRun> Runs
        {
            get { return runs; }
            set { runs = value; }
        }

        /// <summary>
        /// Gets or sets a collection of phonetic text runs.
        /// </summary>
        [XmlElement("rPh", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<PhoneticRun> PhoneticRuns
        {
            get { return phoneticRuns; }
            set { phoneticRuns = value; }
        }

        /// <summary>
        /// Gets or sets the phonetic properties for the cell.
        /// </summary>
        [XmlElement("phoneticPr", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public PhoneticProperty PhoneticProperty
        {
            get { return phoneticProperty; }
            set { phoneticProperty = value; }
        }

        /// <summary>
        /// Both run collections start empty so callers can add rich or phonetic runs without a null
        /// check. Text and PhoneticProperty stay null until set.
        /// </summary>
        public StringItem()
        {
            Runs = new XmlList<RichTextRun>();
            PhoneticRuns = new XmlList<PhoneticRun>();
        }
    }
}

/*
 * Collects FormattingElement records under a cellStyleXfs element, along with a count attribute.
 * The constructor creates an empty list, and Count matches the list length only while records are
 * added through AddElement.
 */
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    [System.Xml.Serialization.XmlRoot("cellStyleXfs", Namespace = Constants.ExcelMain)]
    public class RecordFormats
        : XmlSerializable
    {
        #region Private Members

        private uint? count = null;
        private XmlList<FormattingElement> formattingElements = null;
        #endregion

        #region Constructor
        public RecordFormats()
        {
            // The list is created up front so that AddElement can call Add on it without a null
            // check.
            FormattingElements = new XmlList<FormattingElement>();
        }
        #endregion
        #region Properties

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        public uint? Count
        {
            get { return count; }
            set { count = value; }
        }

        [System.Xml.Serialization.XmlElement("xf", Namespace = Constants.ExcelMain)]
        public XmlList<FormattingElement> FormattingElements
        {
            get { return formattingElements; }
            set { formattingElements = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Count starts null and is set to 0, then 1, before the append; three calls on a new
        /// instance give Count 3 and three items. Adding to FormattingElements directly does not
        /// change Count.
        /// </summary>
        public void AddElement(FormattingElement element)
        {
            Count = (Count ?? 0);
            Count = Count + 1;
            FormattingElements.Add(element);
        }
        #endregion
    }
}

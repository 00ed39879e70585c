/*
 * Models a named tableStyle element with optional pivot and table flags, a count attribute and a
 * list of TableStyleElement entries. The constructor creates the empty list so
 * AddTableStyleElement can append to it at once, and that method raises Count by one for each
 * element it adds.
 */
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    [System.Xml.Serialization.XmlRoot("tableStyle", Namespace = Constants.ExcelMain)]
    public class TableStyle
        : XmlSerializable
    {
        #region Private Members

        private string name = null;
        private bool? pivot = null;
        private bool? table = null;
        /// <summary>
        /// Count is updated only by AddTableStyleElement; items added to TableStyleElements
        /// directly are not counted.
        /// </summary>
        private uint? count = null;
        private XmlList<TableStyleElement> tableStyleElements = null;
        #endregion

        #region Constructor
        public TableStyle()
        {
            TableStyleElements = new XmlList<TableStyleElement>();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Unlike the other attributes here, Name carries no OptionalAttribute marker.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("name", Form = XmlSchemaForm.Qualified)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [System.Xml.Serialization.XmlAttribute("pivot", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public bool? Pivot
        {
            get { return pivot; }
            set { pivot = value; }
        }

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("table", Form = XmlSchemaForm.Qualified)]
        public bool? Table
        {
            get { return table; }
            set { table = value; }
        }

        [System.Xml.Serialization.XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public uint? Count
        {
            get { return count; }
            set { count = value; }
        }

        [OptionalAttribute]
        [System.Xml.Serialization.XmlElement("tableStyleElement", Namespace = Constants.ExcelMain)]
        public XmlList<TableStyleElement> TableStyleElements
        {
            get { return tableStyleElements; }
            set { tableStyleElements = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// A null Count becomes 0 first, so the first call gives 1. If a caller has set Count to 2
        /// on an empty list, one call gives 3 even though the list holds a single item.
        /// </summary>
        public void AddTableStyleElement(TableStyleElement element)
        {
            Count = (Count ?? 0);
            Count = Count + 1;
            TableStyleElements.Add(element);
        }
        #endregion
    }
}

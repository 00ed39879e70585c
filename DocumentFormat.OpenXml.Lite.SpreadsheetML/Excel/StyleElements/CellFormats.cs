namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Count is maintained by AddElement alongside FormattingElements. The two agree only if every
    /// element is added through AddElement.
    /// </summary>
    [XmlRoot("cellXfs", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class CellFormats : XmlSerializable
    {
        private uint? count;

        private XmlList<FormattingElement> formattingElements;

        /// <summary>
        /// Gets or sets the count of formatting elements.
        /// </summary>
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count
        {
            get { return count; }
            set { count = value; }
        }

        /// <summary>
        /// Gets or sets the formatting elements.
        /// </summary>
        [XmlElement("xf", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public XmlList<FormattingElement> FormattingElements
        {
            get { return formattingElements; }
            set { formattingElements = value; }
        }

        /// <summary>
        /// FormattingElements is not marked Optional and starts as an empty list, so AddElement can
        /// append immediately.
        /// </summary>
        public CellFormats()
        {
            FormattingElements = new XmlList<FormattingElement>();
        }

        /// <summary>
        /// Adds an element to the formatting elements collection.
        /// </summary>
        /// <param name="element">The element to add.</param>
        /// <returns>The index of the element.</returns>
        public uint AddElement(FormattingElement element)
        {
            // Update the count of formatting elements
            if (Count == null)
            {
                // A null Count is treated as an empty collection, so the first element added gets
                // index 0.
                Count = 0;
            }

            // The returned index is Count minus one. For example, the first call on a new instance
            // sets Count to 1 and returns 0. It matches the list position only while Count equals
            // the number of items in FormattingElements.
            Count = Count + 1;

            // Add the element to the collection
            FormattingElements.Add(element);

            // Get the index
            return (uint)(Count - 1);
        }
    }
}

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Count is maintained by AddBorder alongside BorderList. The two agree only if every border is
    /// added through AddBorder.
    /// </summary>
    [XmlRoot("borders", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Borders : XmlSerializable
    {
        private uint? count;

        private XmlList<Border> borderList;

        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count
        {
            get { return count; }
            set { count = value; }
        }

        [XmlElement("border", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<Border> BorderList
        {
            get { return borderList; }
            set { borderList = value; }
        }

        public Borders()
        {
            BorderList = new XmlList<Border>();
        }

        /// <summary>
        /// Adds a border to the collection.
        /// </summary>
        /// <param name="border">The border that will be used.</param>
        /// <returns>The index of the border.</returns>
        public uint AddBorder(Border border)
        {
            // Update the count of the border
            if (Count == null)
            {
                // A null Count is treated as an empty collection, so the first border added gets
                // index 0.
                Count = 0;
            }

            // The returned index is Count minus one. For example, the third call on a new instance
            // sets Count to 3 and returns 2. It matches the list position only while Count equals
            // the number of items in BorderList.
            Count = Count + 1;

            // Add the border to the collection
            BorderList.Add(border);

            // Get the index
            return (uint)(Count - 1);
        }
    }
}

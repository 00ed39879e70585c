namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlRoot("fills", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Fills : XmlSerializable
    {
        [XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Count { get; set; }

        /// <summary>
        /// Position in this list is the zero-based index that FillId on an xf refers to.
        /// </summary>
        [XmlElement("fill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public XmlList<Fill> FillList { get; set; }

        public Fills()
        {
            FillList = new XmlList<Fill>();
        }

        /// <summary>
        /// Adds a fill to the collection.
        /// </summary>
        /// <param name="fill">The fill that will be used.</param>
        /// <returns>The index of the fill.</returns>
        public uint AddFill(Fill fill)
        {
            // Count is recomputed from the list instead of incremented, so a null or stale count
            // is corrected here. Example: with two fills present, the third is returned as index 2
            // and Count becomes 3.
            FillList.Add(fill);
            Count = (uint)FillList.Count;
            return (uint)(FillList.Count - 1);
        }
    }

    /// <summary>
    /// Represents a fill 'fill': a pattern fill or a gradient fill.
    /// </summary>
    [XmlRoot("fill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Fill : XmlSerializable
    {
        [XmlElement("patternFill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public PatternFill PatternFill { get; set; }

        [XmlElement("gradientFill", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public GradientFill GradientFill { get; set; }
    }
}

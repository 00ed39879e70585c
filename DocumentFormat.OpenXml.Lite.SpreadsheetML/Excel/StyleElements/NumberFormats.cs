using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    [System.Xml.Serialization.XmlRoot("numFmts", Namespace = Constants.ExcelMain)]
    public class NumberFormats
        : XmlSerializable
    {
        #region Private Members

        private uint? count = null;
        /// <summary>
        /// Count stays in step with Formats only through AddNumberFormat. Adding to Formats
        /// directly leaves Count unchanged.
        /// </summary>
        private XmlList<NumberFormat> formats = null;
        #endregion

        #region Constructor
        public NumberFormats()
        {
            Formats = new XmlList<NumberFormat>();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Number of number format records used
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("count", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public uint? Count
        {
            get { return count; }
            set { count = value; }
        }

        /// <summary>
        /// Collection of NumberFormat objects
        /// </summary>
        [System.Xml.Serialization.XmlElement("numFmt", Namespace = Constants.ExcelMain)]
        [OptionalAttribute]
        public XmlList<NumberFormat> Formats
        {
            get { return formats; }
            set { formats = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Add a new NumberFormat object to the Formats collection
        /// 
        /// Automatically updates the count attribute
        /// </summary>
        /// <param name="formatId">Format ID for the new record</param>
        /// <param name="formatCode">Format Code for the new record</param>
        public void AddNumberFormat(uint formatId, string formatCode)
        {
            // Without this, Count + 1 on a null Count would stay null, because lifted nullable
            // arithmetic returns null. Example: a fresh collection goes from null to 0 and then to
            // 1 after the first add.
            Count = (Count ?? 0);

            // The ID is not checked against existing entries, so a repeated ID is added as a
            // second record.
            NumberFormat formatObj = new NumberFormat()
            {
                Id = formatId,
                Code = formatCode
            };

            Formats.Add(formatObj);

            Count = Count + 1;
        }
        #endregion
    }
}

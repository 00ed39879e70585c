/*
 * Holds one numFmt record that pairs a numeric id with a format code string. Id is a non-nullable
 * uint that starts at 0, so it always holds a number, while Code starts null.
 */
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    [System.Xml.Serialization.XmlRoot("numFmt", Namespace = Constants.ExcelMain)]
    public class NumberFormat
        : XmlSerializable
    {
        #region Private Members

        /// <summary>
        /// Defaults to 0 until set; FormattingElement.NumberFormatId uses the same numFmtId
        /// attribute name, which links the two records by value.
        /// </summary>
        private uint numFmtId = 0;
        private string formatCode = null;
        #endregion

        #region Constructor
        public NumberFormat()
        {
        }        
        #endregion
        #region Properties

        /// <summary>
        /// Number format ID as used in the cell alignment structure
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("numFmtId", Form = XmlSchemaForm.Qualified)]
        public uint Id
        {
            get { return numFmtId; }
            set { numFmtId = value; }
        }

        /// <summary>
        /// Format code used for this number format
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("formatCode", Form = XmlSchemaForm.Qualified)]
        public string Code
        {
            get { return formatCode; }
            set { formatCode = value; }
        }

        #endregion
    }
}

/*
 * Describes one tableStyleElement entry: a type value of ST_TableStyleType, an optional size, and
 * a dxfId number that refers to a formatting record. All three values are nullable and start null.
 */
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    [System.Xml.Serialization.XmlRoot("tableStyleElement", Namespace = Constants.ExcelMain)]
    public class TableStyleElement
        : XmlSerializable
    {
        #region Private Members

        private ST_TableStyleType? type = null;
        /// <summary>
        /// Size is stored without checks; a null size leaves the attribute unset.
        /// </summary>
        private uint? size = null;
        private uint? formattingId = null;
        #endregion

        #region Constructor
        public TableStyleElement()
        {
        }        
        #endregion
        #region Properties

        /// <summary>
        /// Unlike Size and FormattingId, Type has no OptionalAttribute marker, yet its field still
        /// starts null.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("type", Form = XmlSchemaForm.Qualified)]
        public ST_TableStyleType? Type
        {
            get { return type; }
            set { type = value; }
        }

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("size", Form = XmlSchemaForm.Qualified)]
        public uint? Size
        {
            get { return size; }
            set { size = value; }
        }

        /// <summary>
        /// Stored under the attribute name dxfId, so the XML name does not match the property name
        /// FormattingId.
        /// </summary>
        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("dxfId", Form = XmlSchemaForm.Qualified)]
        public uint? FormattingId
        {
            get { return formattingId; }
            set { formattingId = value; }
        }

        #endregion
    }
}

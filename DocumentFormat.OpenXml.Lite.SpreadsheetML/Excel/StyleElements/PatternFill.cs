/*
 * Describes a patternFill element: an optional pattern type, plus foreground and background colors
 * written as fgColor and bgColor child elements. Color comes from the RunProperties namespace, and
 * all three values start null.
 */
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    [System.Xml.Serialization.XmlRoot("patternFill", Namespace = Constants.ExcelMain)]
    public class PatternFill
        : XmlSerializable
    {
        #region Private Members

        /// <summary>
        /// A null pattern type leaves the patternType attribute unset.
        /// </summary>
        private ST_PatternType? patternType = null;
        private Color foregroundColor = null;
        private Color backgroundColor = null;
        #endregion

        #region Constructor
        public PatternFill()
        {
        }        
        #endregion
        #region Properties

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("patternType", Form = XmlSchemaForm.Qualified)]
        public ST_PatternType? Type
        {
            get { return patternType; }
            set { patternType = value; }
        }

        /// <summary>
        /// Foreground and background use the same Color type, so only the element names fgColor and
        /// bgColor tell them apart.
        /// </summary>
        [System.Xml.Serialization.XmlElement("fgColor", Namespace = Constants.ExcelMain)]
        [OptionalAttribute]
        public Color ForegroundColor
        {
            get { return foregroundColor; }
            set { foregroundColor = value; }
        }

        [System.Xml.Serialization.XmlElement("bgColor", Namespace = Constants.ExcelMain)]
        [OptionalAttribute]
        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; }
        }

        #endregion
    }
}

/*
 * Represents one gradient stop: a position written as an attribute and a Color child element.
 * Position is a non-nullable double that defaults to 0, while Color starts null.
 */
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    [System.Xml.Serialization.XmlRoot("stop", Namespace = Constants.ExcelMain)]
    public class Stop
        : XmlSerializable
    {
        #region Private Members

        /// <summary>
        /// There is no range check here; any double is stored as the position.
        /// </summary>
        private double position = 0;
        private Color color = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Only calls the base constructor, so Color stays null until it is set.
        /// </summary>
        public Stop()
    : base()
    {
}
        #endregion
        #region Properties

        [System.Xml.Serialization.XmlAttribute("position", Form = XmlSchemaForm.Qualified)]
        public double Position
        {
            get { return position; }
            set { position = value; }
        }

        [System.Xml.Serialization.XmlElement("color", Namespace = Constants.ExcelMain)]
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }
        #endregion
    }
}

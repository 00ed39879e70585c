/*
 * Holds the locked and hidden flags of a protection element. Each flag is a nullable bool that
 * starts null, so an unset flag stays distinct from an explicit false;
 * FormattingElement.Protection refers to this class.
 */
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    [System.Xml.Serialization.XmlRoot("protection", Namespace = Constants.ExcelMain)]
    public class Protection
        : XmlSerializable
    {
        #region Private Members

        private bool? locked = null;
        private bool? hidden = null;
        #endregion

        #region Constructor
        public Protection()
        {
        }
        #endregion
        #region Properties

        [System.Xml.Serialization.XmlAttribute("locked", Form = XmlSchemaForm.Qualified)]
        [OptionalAttribute]
        public bool? Locked
        {
            get { return locked; }
            set { locked = value; }
        }

        [OptionalAttribute]
        [System.Xml.Serialization.XmlAttribute("hidden", Form = XmlSchemaForm.Qualified)]
        public bool? Hidden
        {
            get { return hidden; }
            set { hidden = value; }
        }

        #endregion
    }
}

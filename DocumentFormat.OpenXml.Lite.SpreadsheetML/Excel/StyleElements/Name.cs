/*
 * Wraps a single string written as the val attribute of a name element, and implements ICopyable
 * so one Name can take over another's value.
 */
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    [System.Xml.Serialization.XmlRoot("name", Namespace = Constants.ExcelMain)]
    public class Name
        : XmlSerializable, ICopyable
    {
        #region Private Members

        private string value = null;
        #endregion

        #region Constructor
        public Name()
        {
        }
        #endregion
        #region Properties

        [System.Xml.Serialization.XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }
        #endregion

        #region ICopyable Members

        /// <summary>
        /// Copies only when obj is a Name; any other object, including null, fails the is test and
        /// leaves Value unchanged without raising an error.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Name)
            {
                Value = (obj as Name).Value;
            }
        }

        #endregion
    }
}

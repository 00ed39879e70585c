/*
 * Models the br run element with two optional attributes: type, an ST_BrType, and clear, an
 * ST_BrClear. It implements IRunElement but not ICopyable, so it has no Copy method.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunElements
{
    [XmlRoot("br", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Break : XmlSerializable, IRunElement
    {
        #region Fields

        /// <summary>
        /// Both fields are nullable enums, so null means the attribute was never set, as the
        /// Optional marker on each property allows.
        /// </summary>
        private ST_BrType? type;
        private ST_BrClear? clear;

        #endregion

        #region Properties

        [XmlAttribute("type", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_BrType? Type
        {
            get { return type; }
            set { type = value; }
        }

        [XmlAttribute("clear", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_BrClear? Clear
        {
            get { return clear; }
            set { clear = value; }
        }

        #endregion
    }
}

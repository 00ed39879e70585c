using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunElements
{
    /// <summary>
    /// Maps w:fldChar. It does not implement ICopyable, so it has no Copy method to keep in step
    /// when attributes are added.
    /// </summary>
    [XmlRoot("fldChar", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ComplexFieldCharacter : XmlSerializable, IRunElement
    {
        #region Fields

        /// <summary>
        /// All three fields are nullable, so an unset attribute is distinct from any enum value.
        /// </summary>
        private ST_FldCharType? charType;
        private ST_OnOff? fieldLock;
        private ST_OnOff? dirty;

        #endregion

        #region Properties

        /// <summary>
        ///     This attribute determines the function that this element serves.
        /// </summary>
        [XmlAttribute("fldCharType", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_FldCharType? CharType
        {
            get { return charType; }
            set { charType = value; }
        }

        /// <summary>
        ///     This attribute specifies whether the contents of this field may be overwritten, or if
        ///     they shall be fixed. If true, the field shall be locked and its contents shall not be
        ///     overwritten.
        /// </summary>
        [XmlAttribute("fldLock", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? FieldLock
        {
            get { return fieldLock; }
            set { fieldLock = value; }
        }

        /// <summary>
        ///     This attribute specifies whether the contents of this field are out of date, or if
        ///     they do not match the current state of the document. If true, the field shall be marked as
        ///     dirty and the contents recalculated next time the field is displayed.
        /// </summary>
        [XmlAttribute("dirty", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? Dirty
        {
            get { return dirty; }
            set { dirty = value; }
        }

        #endregion
    }
}

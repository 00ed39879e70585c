/*
 * Models the hidden row element with one nullable ST_OnOff value in an Optional val attribute.
 * Copy takes that value from another Hidden.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRoot("hidden", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Hidden : XmlSerializable, ITableRowPropElement, ICopyable
    {
        /// <summary>
        /// Null means this object holds no val value. Any ST_OnOff value is stored exactly as
        /// given.
        /// </summary>
        private ST_OnOff? value;

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified),Optional]
        public ST_OnOff? Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public Hidden() { }

        #region ICopyable

        /// <summary>
        /// Only a Hidden is copied from; null or any other type is ignored. A null Value on the
        /// source does overwrite the value here.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Hidden)
            {
                Value = (obj as Hidden).Value;
            }
        }

        #endregion
    }
}

/*
 * Models the tblCellSpacing row element as a nullable int in attribute w and a nullable
 * ST_TblWidth in attribute type, both marked Optional. Copy takes the two together from another
 * Spacing. It uses the same attribute pair as the table-level Width but is a row property element.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System;
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRoot("tblCellSpacing", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Spacing : XmlSerializable, ITableRowPropElement, ICopyable
    {
        /// <summary>
        /// The value is a signed int with no range check, so a negative value can be stored. Null
        /// means no value is held.
        /// </summary>
        private int? value;

        [XmlAttribute("w", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public int? Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// The type is independent of Value; either may be set without the other.
        /// </summary>
        private ST_TblWidth? type;

        [XmlAttribute("type", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_TblWidth? Type
        {
            get { return type; }
            set { type = value; }
        }

        public Spacing() { }

        #region ICopyable

        /// <summary>
        /// Both are copied only when obj is a Spacing, and null source values overwrite the values
        /// here. For null or any other type, nothing changes.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Spacing)
            {
                Type = (obj as Spacing).Type;
                Value = (obj as Spacing).Value;
            }
        }

        #endregion
    }
}

/*
 * Represents the tblW element as a nullable width number in attribute w and a nullable ST_TblWidth
 * kind in attribute type, both marked Optional. Copy takes the pair from another Width.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    using System;
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRoot("tblW", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Width : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// Specifies the width of the table
        /// </summary>
        private int? value;

        [XmlAttribute("w", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public int? Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Type is stored apart from Value, and nothing ties the two together. A Value without a
        /// Type, or a Type without a Value, is kept as is.
        /// </summary>
        private ST_TblWidth? type;

        [XmlAttribute("type", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_TblWidth? Type
        {
            get { return type; }
            set { type = value; }
        }

        public Width() { }

        #region ICopyable

        /// <summary>
        /// Both properties are copied only when obj is a Width. For null or any other type, nothing
        /// changes. A null source value does overwrite the value here.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Width)
            {
                Type = (obj as Width).Type;
                Value = (obj as Width).Value;
            }
        }

        #endregion
    }
}

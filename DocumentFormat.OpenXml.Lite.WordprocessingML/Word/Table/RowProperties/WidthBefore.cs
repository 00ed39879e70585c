/*
 * Models the wBefore row element: a nullable int in attribute w, exposed as Width, and a nullable
 * ST_TblWidth in attribute type, both marked Optional. Copy takes the two together from another
 * WidthBefore.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System;
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRoot("wBefore", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class WidthBefore : XmlSerializable, ITableRowPropElement, ICopyable
    {
        /// <summary>
        /// The width is a signed int with no range check, so a negative value is stored as given.
        /// Null means no width.
        /// </summary>
        private int? width;

        [XmlAttribute("w", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public int? Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// The type is independent of Width; either may be set alone, and neither setter looks at
        /// the other.
        /// </summary>
        private ST_TblWidth? type;

        [XmlAttribute("type", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_TblWidth? Type
        {
            get { return type; }
            set { type = value; }
        }

        public WidthBefore() { }

        #region ICopyable

        /// <summary>
        /// Both are copied only from a WidthBefore, including null source values. For null or any
        /// other type, this object stays unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is WidthBefore)
            {
                Type = (obj as WidthBefore).Type;
                Width = (obj as WidthBefore).Width;
            }
        }

        #endregion
    }
}

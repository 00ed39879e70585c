/*
 * Describes the trHeight row element as a nullable unsigned height in val and a nullable
 * ST_HeightRule in hRule, both marked Optional. Copy takes the two together from another Height.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System;
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRoot("trHeight", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Height : XmlSerializable, ITableRowPropElement, ICopyable
    {
        /// <summary>
        /// The height is unsigned, so a negative height can't be stored. Null means no height is
        /// held.
        /// </summary>
        private uint? value;

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public uint? Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// The rule is independent of Value: either one may be set without the other, and neither
        /// setter checks the other.
        /// </summary>
        private ST_HeightRule? type;

        [XmlAttribute("hRule", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public ST_HeightRule? Type
        {
            get { return type; }
            set { type = value; }
        }

        public Height() { }

        #region ICopyable

        /// <summary>
        /// Type and Value are copied only when obj is a Height, and null source values overwrite
        /// the values here. For null or any other type, nothing changes.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Height)
            {
                Type = (obj as Height).Type;
                Value = (obj as Height).Value;
            }
        }

        #endregion
    }
}

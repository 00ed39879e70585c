/*
 * Wraps the row's jc element as one nullable ST_Jc value in the val attribute. Copy takes that
 * value from another Alignment.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRoot("jc", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Alignment : XmlSerializable, ITableRowPropElement, ICopyable
    {
        private ST_Jc? value;

        /// <summary>
        /// Unlike most attributes in these classes, val here has no Optional marker, although the
        /// property can still be null.
        /// </summary>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Jc? Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public Alignment() { }

        #region ICopyable

        /// <summary>
        /// A null argument, or an object that is not an Alignment, leaves the current value as it
        /// is.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Alignment)
            {
                Value = (obj as Alignment).Value;
            }
        }

        #endregion
    }
}

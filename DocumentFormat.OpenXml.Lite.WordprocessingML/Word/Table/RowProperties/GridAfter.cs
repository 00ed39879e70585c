/*
 * Keeps the gridAfter val attribute as a string and copies it from another GridAfter.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRoot("gridAfter", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class GridAfter : XmlSerializable, ITableRowPropElement, ICopyable
    {
        /// <summary>
        /// The value is text, not a number. No parsing or range check happens here, so a numeric
        /// string and any other text are stored alike.
        /// </summary>
        private string value;

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public GridAfter() { }

        #region ICopyable

        /// <summary>
        /// Anything that is not a GridAfter, null included, is ignored. The copied string reference
        /// is shared, which is harmless because strings are immutable.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is GridAfter)
            {
                Value = (obj as GridAfter).Value;
            }
        }

        #endregion
    }
}

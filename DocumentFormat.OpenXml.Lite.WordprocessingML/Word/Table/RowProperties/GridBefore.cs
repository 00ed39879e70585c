/*
 * Keeps the gridBefore val attribute as a string and copies it from another GridBefore.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRoot("gridBefore", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class GridBefore : XmlSerializable, ITableRowPropElement, ICopyable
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

        public GridBefore() { }

        #region ICopyable

        /// <summary>
        /// Anything that is not a GridBefore, null included, is ignored. The copied string
        /// reference is shared, which is harmless because strings are immutable.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is GridBefore)
            {
                Value = (obj as GridBefore).Value;
            }
        }

        #endregion
    }
}

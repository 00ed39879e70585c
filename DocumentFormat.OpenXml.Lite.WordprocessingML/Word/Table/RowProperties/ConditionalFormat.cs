/*
 * Stores the cnfStyle val attribute as a plain string. Because it implements both the row and the
 * cell property interfaces, the same class can serve in either list. Copy takes the string from
 * another ConditionalFormat.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Xml;
    using DocumentFormat.OpenXml.Lite.Interfaces;

    [XmlRoot("cnfStyle", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ConditionalFormat : XmlSerializable, ITableRowPropElement, ITableCellPropElement, ICopyable
    {
        /// <summary>
        /// The string is held exactly as given; nothing here parses it or checks its length or
        /// content.
        /// </summary>
        private string value;

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public ConditionalFormat() { }

        #region ICopyable

        /// <summary>
        /// The copy shares the source's string reference, which is harmless because strings are
        /// immutable.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is ConditionalFormat)
            {
                Value = (obj as ConditionalFormat).Value;
            }
        }

        #endregion
    }
}

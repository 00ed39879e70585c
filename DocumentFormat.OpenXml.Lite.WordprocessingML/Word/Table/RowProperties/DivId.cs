/*
 * Keeps the divId val attribute as a plain int and copies it from another DivId.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Xml;
    using DocumentFormat.OpenXml.Lite.Interfaces;

    [XmlRoot("divId", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class DivId : XmlSerializable, ITableRowPropElement, ICopyable
    {
        /// <summary>
        /// The field is not nullable and has no Optional marker. A new DivId therefore holds 0
        /// until it is set, and it can't express an absent value.
        /// </summary>
        private int value;

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public DivId() { }

        #region ICopyable

        /// <summary>
        /// Null or any type other than DivId is ignored, so the current number stays.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is DivId)
            {
                Value = (obj as DivId).Value;
            }
        }

        #endregion
    }
}

/*
 * Maps the divId paragraph property to one qualified integer val attribute and can copy it from
 * another DivId.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Serialization;

    [XmlRoot("divId", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class DivId : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// A plain int, so an unassigned DivId reports 0 and has no way to express an absent value.
        /// </summary>
        private int val;

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value
        {
            get { return this.val; }
            set { this.val = value; }
        }

        /// <summary>
        /// A null or non-DivId argument is ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is DivId)
            {
                Value = (obj as DivId).Value;
            }
        }
    }
}

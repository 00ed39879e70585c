/*
 * Maps the cnfStyle paragraph property to one qualified val attribute, stored as an unchecked
 * string, and can copy that string from another ConditionalFormatting.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Serialization;

    [XmlRoot("cnfStyle", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ConditionalFormatting : XmlSerializable, IParagraphPropElement, ICopyable
    {
        private string val;

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Value
        {
            get { return this.val; }
            set { this.val = value; }
        }

        /// <summary>
        /// Copies only Value, null included; a null or other-typed argument changes nothing.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is ConditionalFormatting)
            {
                Value = (obj as ConditionalFormatting).Value;
            }
        }
    }
}

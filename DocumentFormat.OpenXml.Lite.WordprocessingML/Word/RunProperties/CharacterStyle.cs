/*
 * Holds the rStyle run property, whose one val attribute names a character style by its identifier
 * string. The string is stored exactly as given, with no check.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    [XmlRoot("rStyle", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class CharacterStyle : XmlSerializable, IRunPropElement, ICopyable
    {
        private string styleId;

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public string Value
        {
            get => styleId;
            set => styleId = value;
        }

        /// <summary>
        /// Takes the identifier only from another CharacterStyle. Null or any other type fails the
        /// type test and changes nothing.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is CharacterStyle)
            {
                Value = (obj as CharacterStyle).Value;
            }
        }
    }
}

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.ParagraphStyle class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: pStyle)
    /// </summary>
    [XmlRoot("pStyle", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ParagraphStyle : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// Holds the style identifier as given. The setter rejects neither null nor empty strings.
        /// </summary>
        private string val;

        /// <summary>
        /// ParagraphStyle instances's value. Type: string. Cannot be null.
        /// </summary>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public string Value
        {
            get
            {
                return this.val;
            }
            set
            {
                this.val = value;
            }
        }

        /// <summary>
        /// Copies the specified ParagraphStyle's values to current instance.
        /// </summary>
        /// <param name="obj">The ParagraphStyle to be copied.</param>
        public void Copy(object obj)
        {
            // A null or differently typed argument fails this test, so Copy leaves the instance
            // unchanged.
            if (obj is ParagraphStyle)
            {
                // The string reference is shared, which is harmless because strings are immutable.
                // A null source value is copied over as well.
                this.Value = (obj as ParagraphStyle).Value;
            }
        }     
    }
}

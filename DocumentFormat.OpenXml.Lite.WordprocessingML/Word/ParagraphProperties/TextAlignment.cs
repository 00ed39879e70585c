namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.TextAlignment class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: textAlignment)
    /// </summary>
    [XmlRoot("textAlignment", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TextAlignment : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// Written as w:val of the textAlignment element. An int cast to ST_TextAlignment that
        /// matches no named member is not rejected by the setter.
        /// </summary>
        private ST_TextAlignment val;

        /// <summary>
        /// TextAlignment instances's value. Type: ST_TextAlignment. Cannot be null.
        /// </summary>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_TextAlignment Value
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
        /// Copies the specified TextAlignment's values to current instance.
        /// </summary>
        /// <param name="obj">The TextAlignment to be copied.</param>
        public void Copy(object obj)
        {
            // A null or differently typed argument fails this test, so Copy leaves the instance
            // unchanged and does not throw.
            if (obj is TextAlignment)
            {
                this.Value = (obj as TextAlignment).Value;
            }
        }       
    }
}

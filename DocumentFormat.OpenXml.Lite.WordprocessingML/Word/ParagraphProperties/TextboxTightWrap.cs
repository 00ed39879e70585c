namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.TextboxTightWrap class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: textboxTightWrap)
    /// </summary>
    [XmlRoot("textboxTightWrap", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TextboxTightWrap : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// Written as w:val of the textboxTightWrap element. An int cast to ST_TextboxTightWrap
        /// that matches no named member is not rejected by the setter.
        /// </summary>
        private ST_TextboxTightWrap val;

        /// <summary>
        /// TextboxTightWrap instances's value. Type: ST_TextboxTightWrap. Cannot be null.
        /// </summary>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_TextboxTightWrap Value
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
        /// Copies the specified TextboxTightWrap's values to current instance.
        /// </summary>
        /// <param name="obj">The TextboxTightWrap to be copied.</param>
        public void Copy(object obj)
        {
            // A null or differently typed argument fails this test, so Copy leaves the instance
            // unchanged and does not throw.
            if (obj is TextboxTightWrap)
            {
                this.Value = (obj as TextboxTightWrap).Value;
            }
        }       
    }
}

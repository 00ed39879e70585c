namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.ParagraphAlignment class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: jc)
    /// </summary>
    [XmlRoot("jc", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ParagraphAlignment : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// Written as w:val of the jc element. An int cast to ST_Jc that matches no named member is
        /// not rejected by the setter.
        /// </summary>
        private ST_Jc val;

        /// <summary>
        /// ParagraphAlignment instances's value. Type: ST_Jc. Cannot be null.
        /// </summary>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public ST_Jc Value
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
        /// Copies the specified ParagraphAlignment's values to current instance.
        /// </summary>
        /// <param name="obj">The ParagraphAlignment to be copied.</param>
        public void Copy(object obj)
        {
            // A null or differently typed argument fails this test, so Copy leaves the instance
            // unchanged and does not throw.
            if (obj is ParagraphAlignment)
            {
                this.Value = (obj as ParagraphAlignment).Value;
            }
        }           
    }
}

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.OutlineLevel class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: outlineLvl)
    /// </summary>
    [XmlRoot("outlineLvl", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class OutlineLevel : XmlSerializable, IParagraphPropElement, ICopyable
    {
        /// <summary>
        /// Written as w:val of the outlineLvl element. Any int is accepted, and no bounds are
        /// enforced on the level.
        /// </summary>
        private int val;

        /// <summary>
        /// OutlineLevel instances's value. Type: int. Cannot be null.
        /// </summary>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
        public int Value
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
        /// Copies the specified OutlineLevel's values to current instance.
        /// </summary>
        /// <param name="obj">The OutlineLevel to be copied.</param>
        public void Copy(object obj)
        {
            // A null or differently typed argument fails this test, so Copy leaves the instance
            // unchanged and does not throw.
            if (obj is OutlineLevel)
            {
                this.Value = (obj as OutlineLevel).Value;
            }
        }   
    }
}

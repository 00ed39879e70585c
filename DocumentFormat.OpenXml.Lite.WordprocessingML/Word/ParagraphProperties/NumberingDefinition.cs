namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    using DocumentFormat.OpenXml.Lite.Xml;
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Class resprestentig the ParagraphProperties.NumberingDefinition class, http://schemas.openxmlformats.org/wordprocessingml/2006/main. (complexType/element Xml name: numId)
    /// </summary>
    [XmlRoot("numId", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class NumberingDefinition : XmlSerializable
    {
        /// <summary>
        /// Written as w:val of the numId element. Any int is accepted, zero and negatives included,
        /// and it is not looked up against any numbering definition here.
        /// </summary>
        private int val;

        /// <summary>
        /// Value of the NumberingDefinition instance. Type: int. Cannot be null.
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
    }
}

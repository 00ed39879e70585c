using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies the language which shall be used to check the spelling and grammar of
    /// the text contents in this run when such processing occurs.
    /// </summary>
    [XmlRoot(ElementName = "lang", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Languages : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Language which shall be used to check the spelling of the contents in this run
        /// when proofing such characters.
        /// </summary>
        [XmlAttribute(AttributeName = "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string Value { get; set; }


        /// <summary>
        /// Language which shall be used to check the spelling of the contents in this run when
        /// proofing East Asian or complex script characters.
        /// </summary>
        [XmlAttribute(AttributeName = "eastAsia", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string EastAsia { get; set; }


        /// <summary>
        /// Language which shall be used to check the spelling of the contents in this run
        /// when proofing complex script characters.
        /// </summary>
        [XmlAttribute(AttributeName = "bidi", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string ComplexLanguage { get; set; }


        /// <summary>
        /// Constructor.
        /// </summary>
        public Languages()
        {

        }

        /// <summary>
        /// Copies this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // A null or non-Languages argument does nothing, and nothing signals that the copy did
            // not happen.
            if (obj is Languages)
            {
                // All three strings are assigned even when null, so a source with only Value set
                // clears EastAsia and ComplexLanguage here.
                this.Value = (obj as Languages).Value;
                // Strings are immutable, so sharing them does not tie the two objects together.
                this.EastAsia = (obj as Languages).EastAsia;
                // ComplexLanguage maps to the bidi attribute, not to cs. Keep that XML name if the
                // property is renamed.
                this.ComplexLanguage = (obj as Languages).ComplexLanguage;
            }
        }
    }
}

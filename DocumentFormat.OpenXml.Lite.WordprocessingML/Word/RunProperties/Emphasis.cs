using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the specified east asian typography emphasis mark shall be displayed above or under every visible character in the contents of this run when displayed in the document.
    /// </summary>
    [XmlRoot(ElementName = "em", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Emphasis : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Emphasis mark type
        /// </summary>
        [XmlAttribute(AttributeName = "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Em Type { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Emphasis()
        {

        }

        /// <summary>
        /// Copy this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // Anything that is not an Emphasis, including null, is ignored, so a mismatched call
            // keeps the current mark.
            if (obj is Emphasis)
            {
                // Type is a non-nullable enum, so the source's value always overwrites the current
                // one, even the enum default.
                this.Type = (obj as Emphasis).Type;
            }
        }
    }
}

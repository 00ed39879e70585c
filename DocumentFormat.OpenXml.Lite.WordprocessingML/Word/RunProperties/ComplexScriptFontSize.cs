using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies the font size for complex script characters.
    /// </summary>
    [XmlRoot(ElementName = "szCs", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ComplexScriptFontSize : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Fontsize for complex script.
        /// </summary>
        [XmlAttribute(AttributeName = "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint FontSize { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ComplexScriptFontSize()
        {

        }

        /// <summary>
        /// Copies this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // Copy ignores null or any other type without raising an error; `is` also accepts
            // subclasses of ComplexScriptFontSize.
            if (obj is ComplexScriptFontSize)
            {
                // In WordprocessingML this value is in half-points, so 24 means 12 pt. Being uint,
                // it can never be negative.
                this.FontSize = (obj as ComplexScriptFontSize).FontSize;
            }
        }
    }
}

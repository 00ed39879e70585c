using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the specified highlighting color be applied to the background of this run when displayed in the document.
    /// </summary>
    [XmlRoot(ElementName = "highlight", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Highlight : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Color to highlight.
        /// </summary>
        [XmlAttribute(AttributeName = "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_HighlightColor Color { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Highlight()
        {

        }

        /// <summary>
        /// Copies this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // Null or any other type is ignored, so the current color stays in place.
            if (obj is Highlight)
            {
                // Color is a non-nullable enum, so the source's value always overwrites this one,
                // even when the source never set it and holds the enum default.
                this.Color = (obj as Highlight).Color;
            }
        }
    }
}

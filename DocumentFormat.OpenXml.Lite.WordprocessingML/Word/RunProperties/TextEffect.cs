using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies an animated text effect, where motion is added around the edges of glyphs to add emphasis to the text in question.
    /// </summary>
    [XmlRoot(ElementName = "effect", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TextEffect : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Text effect that should be applied to the text.
        /// </summary>
        [XmlAttribute(AttributeName = "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TextEffect Effect { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TextEffect()
        {
        }

        /// <summary>
        /// Copy this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // A null or non-TextEffect argument does nothing, so the current effect stays.
            if (obj is TextEffect)
            {
                // Effect is a non-nullable enum, so the source value always replaces this one,
                // including its default when it was never set.
                this.Effect = (obj as TextEffect).Effect;
            }
        }
    }
}

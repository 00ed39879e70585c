using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies whether font kerning shall be applied to the contents of this run when displayed in the document.
    /// </summary>
    [XmlRoot(ElementName = "kern", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class FontKerning : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// In half-points, smallest font size that kerning is applied to.
        /// </summary>
        [XmlAttribute(AttributeName = "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint Measurement { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public FontKerning()
        {

        }

        /// <summary>
        /// Copies this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // Null or a different type leaves Measurement untouched, and no exception is raised.
            if (obj is FontKerning)
            {
                // Measurement is in half-points, so 24 means kerning starts at 12 pt. A source
                // that never set it copies 0, and uint cannot go negative.
                this.Measurement = (obj as FontKerning).Measurement;
            }
        }
    }
}

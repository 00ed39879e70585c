using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies the font size that shall be used to display all non-complex script characters within the contents of this run.
    /// </summary>
    [XmlRoot(ElementName = "sz", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class FontSize : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// Font size.
        /// </summary>
        [XmlAttribute(AttributeName = "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint Size { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public FontSize()
        {

        }

        /// <summary>
        /// Copy this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // Mismatched or null arguments are ignored silently, the same as in the other run
            // property copies.
            if (obj is FontSize)
            {
                // In WordprocessingML this value is in half-points, so 22 means 11 pt. It covers
                // non-complex characters only; szCs covers complex script.
                this.Size = (obj as FontSize).Size;
            }
        }
    }
}

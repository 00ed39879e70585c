using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that the contents of this run shall be displayed above the current
    /// baseline by the specified number of half-points. This value causes both the
    /// font height and the baseline for text to be increased by the specified amount.
    /// </summary>
    [XmlRoot(ElementName = "position", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class RaisedText : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// The ("hp" - half point) half points to move the text; negative lowers it.
        /// </summary>
        [XmlAttribute(AttributeName = "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Measure { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public RaisedText()
        {

        }

        /// <summary>
        /// Copy this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // If obj is not a RaisedText, or is null, the call does nothing and Measure keeps its
            // current value.
            if(obj is RaisedText)
            {
                // Measure is in half-points, so 6 raises the text by 3 points and -4 lowers it by
                // 2 points.
                this.Measure = (obj as RaisedText).Measure;
            }
        }
    }
}

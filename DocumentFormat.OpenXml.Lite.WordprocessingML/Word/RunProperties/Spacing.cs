using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that following non-complex script characters within the contents of this run shall have their character spacing expanded or condensed by the amount specified when displayed.
    /// </summary>
    [XmlRoot(ElementName = "spacing", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Spacing : XmlSerializable, IRunPropElement, ICopyable
    {
        /// <summary>
        /// The twentieth of a point that shall be added to or removed from the spacing between individual characters within this run.
        /// </summary>
        [XmlAttribute(AttributeName = "val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Size { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Spacing()
        {

        }

        /// <summary>
        /// Copies this object.
        /// </summary>
        /// <param name="obj">This object</param>
        public void Copy(object obj)
        {
            // Null or a different type leaves Size unchanged without any error.
            if (obj is Spacing)
            {
                // Size is in signed twentieths of a point, so 20 widens spacing by 1 pt and -10
                // narrows it by half a point. An unset source copies 0.
                this.Size = (obj as Spacing).Size;
            }
        }
    }
}

using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunElements
{
    /// <summary>
    /// Maps to w:commentReference. This type implements IRunElement only, so it has no Copy.
    /// </summary>
    [XmlRoot("commentReference", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ContentReference : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable, IRunElement
    {
        #region Fields

        /// <summary>
        /// A plain int, so an instance whose Id was never set holds 0 rather than being absent.
        /// </summary>
        private int id;

        #endregion

        #region Properties

        /// <summary>
        ///     The id specifies the identification number of the comment anchored to this comment
        ///     reference mark. The id attribute's value must match the id attribute of a comment element in the
        ///     comments part.
        /// </summary>
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Id
        {
            // No range check is made here; any int, including negative ones, is stored.
            get { return id; }
            set { id = value; }
        }

        #endregion
    }
}

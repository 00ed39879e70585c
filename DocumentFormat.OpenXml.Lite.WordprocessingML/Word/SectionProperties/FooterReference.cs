using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Symbolizes the footerReference element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("footerReference", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class FooterReference : XmlSerializable, ISectionPropElement, ICopyable
    {
        #region Fields

        /// <summary>
        /// The field is not nullable, so a reference whose Type is never set carries the enum's
        /// zero value.
        /// </summary>
        private ST_HdrFtr _type;
        /// <summary>
        /// This backs the id attribute, which lives in the relationships namespace rather than the
        /// main one. It stays null until set.
        /// </summary>
        private string _id;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the relationship id of the element.
        /// </summary>
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string RelationshipId
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the element.
        /// </summary>
        [XmlAttribute("type", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_HdrFtr Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FooterReference"/> class.
        /// </summary>
        public FooterReference()
            : base()
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new instance of this class and copies all elements from the specified element.
        /// </summary>
        /// <param name="obj">The element which should be copied.</param>
        public void Copy(object obj)
        {
            // An argument of any other type, or null, is ignored and nothing is changed.
            if (obj is FooterReference)
            {
                // The two properties do not depend on each other, so the order of these
                // assignments has no effect.
                this.Type = (obj as FooterReference).Type;
                // Strings are immutable, so sharing the source's reference is enough and later
                // changes to either side stay separate.
                this.RelationshipId = (obj as FooterReference).RelationshipId;
            }
        }

        #endregion
    }
}

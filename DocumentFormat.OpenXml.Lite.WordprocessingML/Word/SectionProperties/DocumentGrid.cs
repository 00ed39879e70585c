using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Symbolizes the docGrid element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("docGrid", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class DocumentGrid : XmlSerializable, ISectionPropElement, ICopyable
    {
        #region Fields

        private ST_DocGrid? _type;
        /// <summary>
        /// LinePitch and CharacterPitch are signed, unlike the unsigned widths in ColumnDefinition,
        /// so negative values can be stored.
        /// </summary>
        private int? _linePitch;
        private int? _characterPitch;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the docGrid element's type attribute.
        /// </summary>
        [XmlAttribute("type", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_DocGrid? Type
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

        /// <summary>
        /// Gets or sets the docGrid element's linePitch attribute.
        /// </summary>
        [XmlAttribute("linePitch", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? LinePitch
        {
            get
            {
                return _linePitch;
            }
            set
            {
                _linePitch = value;
            }
        }

        /// <summary>
        /// Gets or sets the docGrid element's charSpace attribute.
        /// </summary>
        [XmlAttribute("charSpace", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? CharacterPitch
        {
            get
            {
                return _characterPitch;
            }
            set
            {
                _characterPitch = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentGrid"/> class.
        /// </summary>
        public DocumentGrid()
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
            // The copy is a full overwrite. Nulls on the source clear Type, LinePitch and
            // CharacterPitch here instead of keeping the existing values.
            if (obj is DocumentGrid)
            {
                // If obj is null or a different type, nothing is copied and no error is raised.
                this.Type = (obj as DocumentGrid).Type;
                this.LinePitch = (obj as DocumentGrid).LinePitch;
                this.CharacterPitch = (obj as DocumentGrid).CharacterPitch;
            }
        }

        #endregion
    }
}

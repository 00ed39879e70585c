using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Symbolizes the vertAlign element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("vertAlign", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class VerticalAlign : XmlSerializable, IRunPropElement, ICopyable
    {
        #region Fields

        /// <summary>
        /// The field is not nullable, so an instance whose Type is never set holds the enum's zero
        /// value rather than "no value".
        /// </summary>
        private ST_VerticalAlignRun _type;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the val element.
        /// </summary>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_VerticalAlignRun Type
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
        /// Initializes a new instance of the <see cref="VerticalAlign"/> class.
        /// </summary>
        public VerticalAlign()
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
            // An argument of any other type, or null, is ignored and leaves this instance
            // unchanged.
            if (obj is VerticalAlign)
            {
                // The value is copied onto this existing instance; no new object is created here.
                this.Type = (obj as VerticalAlign).Type;
            }
        }

        #endregion
    }
}

using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Symbolizes the titlePg element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("titlePg", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class FirstPageTitle : XmlSerializable, ISectionPropElement, ICopyable
    {
        #region Fields

        /// <summary>
        /// Null stands for an omitted val, which keeps "not given" apart from every explicit on or
        /// off setting.
        /// </summary>
        private ST_OnOff? _value;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the titlePg element's val attribute.
        /// </summary>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FirstPageTitle"/> class.
        /// </summary>
        public FirstPageTitle()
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
            // An argument of any other type, or null, is ignored, and this instance keeps its
            // current value.
            if (obj is FirstPageTitle)
            {
                // Null is copied as well, so an unset source also unsets this instance.
                this.Value = (obj as FirstPageTitle).Value;
            }
        }

        #endregion
    }
}

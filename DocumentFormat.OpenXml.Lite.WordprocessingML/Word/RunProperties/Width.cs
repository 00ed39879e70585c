using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Symbolizes the w element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("fitText", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Width : XmlSerializable, IRunPropElement, ICopyable
    {
        #region Fields

        /// <summary>
        /// The field is unsigned, so a negative width cannot be stored. The range is 0 to
        /// 4294967295, and an unset instance holds 0.
        /// </summary>
        private uint _value;
        /// <summary>
        /// The field is nullable, so a missing id stays distinct from an id of 0.
        /// </summary>
        private int? _id;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value attribute of the width element.
        /// </summary>
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint Value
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

        /// <summary>
        /// Gets or sets the id attribute of the width element.
        /// </summary>
        [Optional]
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Id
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

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Width"/> class.
        /// </summary>
        public Width()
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
            // An object of any other type, or null, is ignored without error and nothing changes.
            if (obj is Width)
            {
                // Both values are taken as they are, so a null Id on the source clears any Id set
                // here.
                this.Id = (obj as Width).Id;
                this.Value = (obj as Width).Value;
            }
        }

        #endregion
    }
}

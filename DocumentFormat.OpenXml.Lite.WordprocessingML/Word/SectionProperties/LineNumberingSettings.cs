using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Symbolizes the lnNumType element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("lnNumType", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class LineNumberingSettings : XmlSerializable, ISectionPropElement, ICopyable
    {
        #region Fields

        /// <summary>
        /// All four fields are nullable, so each attribute can be left unset on its own, distinct
        /// from a set value of 0.
        /// </summary>
        private int? _countBy;
        /// <summary>
        /// The value is signed and no range is checked here, so whatever number is assigned is kept
        /// as given.
        /// </summary>
        private int? _distance;
        private int? _start;
        /// <summary>
        /// Null means no restart mode was given. It does not mean the enum's zero member.
        /// </summary>
        private ST_LineNumberRestart? _restart;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the LineNumberingSettings element's countBy attribute.
        /// </summary>
        [Optional]
        [XmlAttribute("countBy", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? CountBy
        {
            get
            {
                return _countBy;
            }
            set
            {
                _countBy = value;
            }
        }

        /// <summary>
        /// Gets or sets the LineNumberingSettings element's start attribute.
        /// </summary>
        [Optional]
        [XmlAttribute("start", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Start
        {
            get
            {
                return _start;
            }
            set
            {
                _start = value;
            }
        }

        /// <summary>
        /// Gets or sets the LineNumberingSettings element's distance attribute.
        /// </summary>
        [Optional]
        [XmlAttribute("distance", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int? Distance
        {
            get
            {
                return _distance;
            }
            set
            {
                _distance = value;
            }
        }

        /// <summary>
        /// Gets or sets the LineNumberingSettings element's restart attribute.
        /// </summary>
        [Optional]
        [XmlAttribute("restart", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_LineNumberRestart? Restart
        {
            get
            {
                return _restart;
            }
            set
            {
                _restart = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LineNumberingSettings"/> class.
        /// </summary>
        public LineNumberingSettings()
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
            // An argument of any other type, or null, is ignored and this instance is left exactly
            // as it was.
            if (obj is LineNumberingSettings)
            {
                // Every field is copied, nulls included, so afterwards this instance matches the
                // source. An attribute unset on the source becomes unset here too, and any earlier
                // value is lost.
                this.CountBy = (obj as LineNumberingSettings).CountBy;
                this.Start = (obj as LineNumberingSettings).Start;
                this.Distance = (obj as LineNumberingSettings).Distance;
                // The four assignments do not depend on each other, so their order has no effect.
                this.Restart = (obj as LineNumberingSettings).Restart;
            }
        }

        #endregion
    }
}

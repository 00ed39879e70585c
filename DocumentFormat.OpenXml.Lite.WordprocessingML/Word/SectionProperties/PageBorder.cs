using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml;
using System.Xml.Serialization;
using BorderDefinition = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties.BorderDefinition;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Symbolizes the borders element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("pgBorders", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class PageBorder : XmlSerializable, ISectionPropElement, ICopyable
    {
        #region Fields

        private ST_PageBorderZOrder? _zOrder;
        private ST_PageBorderDisplay? _display;
        private ST_PageBorderOffset? _offsetFrom;
        /// <summary>
        /// A null side means that border element is not set.
        /// </summary>
        private BorderDefinition _top;
        private BorderDefinition _bottom;
        private BorderDefinition _left;
        private BorderDefinition _right;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the borders element's ZOrder element.
        /// </summary>
        [Optional]
        [XmlAttribute("zOrder", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_PageBorderZOrder? ZOrder
        {
            get
            {
                return _zOrder;
            }
            set
            {
                _zOrder = value;
            }
        }

        /// <summary>
        /// Gets or sets the borders element's Display element.
        /// </summary>
        [Optional]
        [XmlAttribute("display", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_PageBorderDisplay? Display
        {
            get
            {
                return _display;
            }
            set
            {
                _display = value;
            }
        }

        /// <summary>
        /// Gets or sets the borders element's OffsetFrom element.
        /// </summary>
        [Optional]
        [XmlAttribute("offsetFrom", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_PageBorderOffset? OffsetFrom
        {
            get
            {
                return _offsetFrom;
            }
            set
            {
                _offsetFrom = value;
            }
        }

        /// <summary>
        /// Gets or sets the borders element's Top element.
        /// </summary>
        [XmlElement("top", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition Top
        {
            get
            {
                return _top;
            }
            set
            {
                _top = value;
            }
        }

        /// <summary>
        /// Gets or sets the borders element's Left element.
        /// </summary>
        [XmlElement("left", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition Left
        {
            get
            {
                return _left;
            }
            set
            {
                _left = value;
            }
        }

        /// <summary>
        /// Gets or sets the borders element's Bottom element.
        /// </summary>
        [XmlElement("bottom", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition Bottom
        {
            get
            {
                return _bottom;
            }
            set
            {
                _bottom = value;
            }
        }

        /// <summary>
        /// Gets or sets the borders element's Right element.
        /// </summary>
        [XmlElement("right", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public BorderDefinition Right
        {
            get
            {
                return _right;
            }
            set
            {
                _right = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PageBorder"/> class.
        /// </summary>
        public PageBorder()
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
            // A null or non-PageBorder argument leaves this object unchanged.
            if (obj is PageBorder)
            {
                // All seven members are assigned unconditionally, so unset attributes and sides on
                // the source become unset here too.
                this.ZOrder = (obj as PageBorder).ZOrder;
                this.Display = (obj as PageBorder).Display;
                this.OffsetFrom = (obj as PageBorder).OffsetFrom;
                // The four sides are assigned as they are held by the source, with no separate
                // copy step in this method.
                this.Top = (obj as PageBorder).Top;
                this.Bottom = (obj as PageBorder).Bottom;
                this.Left = (obj as PageBorder).Left;
                this.Right = (obj as PageBorder).Right;
            }
        }

        #endregion
    }
}

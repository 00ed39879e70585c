using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties
{
    /// <summary>
    /// Symbolizes the cols element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("cols", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ColumnDefinitions : XmlSerializable, ISectionPropElement, ICopyable
    {
        #region Fields

        private ST_OnOff? _equalWidth;
        private uint? _space;
        private int? _numberOfEqualWidthColumns;
        private ST_OnOff? _separator;

        /// <summary>
        /// The constructor sets this list, but the public setter can replace it with null.
        /// </summary>
        private XmlList<ColumnDefinition> _definitions;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the cols element's equalWidth attribute.
        /// </summary>
        [Optional]
        [XmlAttribute("equalWidth", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? EqualWidth
        {
            get
            {
                return _equalWidth;
            }
            set
            {
                _equalWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets the cols element's space attribute.
        /// </summary>
        [Optional]
        [XmlAttribute("space", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Space
        {
            get
            {
                return _space;
            }
            set
            {
                _space = value;
            }
        }

        /// <summary>
        /// Gets or sets the cols element's num attribute.
        /// </summary>
        [XmlAttribute("num", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? NumberOfEqualWidthColumns
        {
            get
            {
                return _numberOfEqualWidthColumns;
            }
            set
            {
                _numberOfEqualWidthColumns = value;
            }
        }

        /// <summary>
        /// Gets or sets the cols element's sep attribute.
        /// </summary>
        [Optional]
        [XmlAttribute("sep", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? Separator
        {
            get
            {
                return _separator;
            }
            set
            {
                _separator = value;
            }
        }

        /// <summary>
        /// Gets or sets the definition child elements of the cols element.
        /// </summary>
        [XmlElement("col", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<ColumnDefinition> Definitions
        {
            get
            {
                return _definitions;
            }
            set
            {
                _definitions = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnDefinitions"/> class.
        /// </summary>
        public ColumnDefinitions()
            : base()
        {
            // The list starts empty so callers can add col entries without a null check.
            Definitions = new XmlList<ColumnDefinition>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new instance of this class and copies all elements from the specified element.
        /// </summary>
        /// <param name="obj">The element which should be copied.</param>
        public void Copy(object obj)
        {
            // Every field is overwritten, so unset values on the source clear the matching values
            // on this object.
            if (obj is ColumnDefinitions)
            {
                this.Space = (obj as ColumnDefinitions).Space;
                this.Separator = (obj as ColumnDefinitions).Separator;
                this.EqualWidth = (obj as ColumnDefinitions).EqualWidth;
                // A new list is used so that adding or removing columns on this copy does not
                // change the source's list. The ColumnDefinition entries themselves are the same
                // instances in both lists.
                this.Definitions = new XmlList<ColumnDefinition>();
                this.Definitions.AddRange((obj as ColumnDefinitions).Definitions);
                // NumberOfEqualWidthColumns is copied as well, even though it is set last. Every
                // attribute of the cols element carries over.
                this.NumberOfEqualWidthColumns = (obj as ColumnDefinitions).NumberOfEqualWidthColumns;
            }
        }

        #endregion
    }

    /// <summary>
    /// Symbolizes the col element in the WordprocessingML namespace.
    /// </summary>
    [XmlRoot("col", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class ColumnDefinition : XmlSerializable
    {
        #region Fields

        /// <summary>
        /// Both values are unsigned and nullable. Null leaves the attribute unset, and negative
        /// widths cannot be represented.
        /// </summary>
        private uint? _width;
        private uint? _space;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the col element's w attribute.
        /// </summary>
        [Optional]
        [XmlAttribute("w", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        /// <summary>
        /// Gets or sets the col element's space attribute.
        /// </summary>
        [Optional]
        [XmlAttribute("space", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Space
        {
            get
            {
                return _space;
            }
            set
            {
                _space = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ColumnDefinition"/> class.
        /// </summary>
        public ColumnDefinition()
            : base()
        {
            
        }

        #endregion
    }
}

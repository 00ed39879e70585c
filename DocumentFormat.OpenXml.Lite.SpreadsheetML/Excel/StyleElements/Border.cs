/*
 * Describes a 'border' element: three nullable flags set as attributes, and up to seven edges
 * (left, right, top, bottom, diagonal, vertical, horizontal), each a BorderElement child. Every
 * member is marked Optional and starts as null, so a new Border has no edges and no flags until
 * the caller sets them. The class stores references only, so the edges are plain objects the
 * caller builds and assigns.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents the border element 'border'.
    /// </summary>
    [XmlRoot("border", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Border : XmlSerializable
    {
        /// <summary>
        /// DiagonalUp and DiagonalDown are independent flags that can both be true; both share the
        /// single Diagonal edge below for their style and color.
        /// </summary>
        private bool? diagonalUp;

        private bool? diagonalDown;

        /// <summary>
        /// Nullable like the diagonal flags, so null means the attribute is not given, which is not
        /// the same as false.
        /// </summary>
        private bool? outline;

        /// <summary>
        /// Edges are held by reference: assigning one BorderElement to two sides shares it, so
        /// changing its Color or style changes both.
        /// </summary>
        private BorderElement left;

        private BorderElement right;

        private BorderElement top;

        private BorderElement bottom;

        private BorderElement diagonal;

        private BorderElement vertical;

        private BorderElement horizontal;

        [Optional] 
        [XmlAttribute("diagonalUp", Form = XmlSchemaForm.Qualified)]
        public bool? DiagonalUp
        {
            get { return diagonalUp; }
            set { diagonalUp = value; }
        }

        [Optional]
        [XmlAttribute("diagonalDown", Form = XmlSchemaForm.Qualified)]
        public bool? DiagonalDown
        {
            get { return diagonalDown; }
            set { diagonalDown = value; }
        }

        [Optional]
        [XmlAttribute("outline", Form = XmlSchemaForm.Qualified)]
        public bool? Outline
        {
            get { return outline; }
            set { outline = value; }
        }

        /// <summary>
        /// Each edge element is given the main namespace explicitly, matching the namespace of the
        /// Border root.
        /// </summary>
        [XmlElement("left", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public BorderElement Left
        {
            get { return left; }
            set { left = value; }
        }

        [Optional]
        [XmlElement("right", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public BorderElement Right
        {
            get { return right; }
            set { right = value; }
        }

        [XmlElement("top", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public BorderElement Top
        {
            get { return top; }
            set { top = value; }
        }

        [XmlElement("bottom", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public BorderElement Bottom
        {
            get { return bottom; }
            set { bottom = value; }
        }

        [Optional]
        [XmlElement("diagonal", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public BorderElement Diagonal
        {
            get { return diagonal; }
            set { diagonal = value; }
        }

        [XmlElement("vertical", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public BorderElement Vertical
        {
            get { return vertical; }
            set { vertical = value; }
        }

        [XmlElement("horizontal", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        [Optional]
        public BorderElement Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; }
        }
    }
}

using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
    /// <summary>
    /// Specifies that this run shall use the document grid when laying out its text contents when displayed in the document.
    /// </summary>
    [XmlRoot(ElementName = "snapToGrid", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class SnapToGrid : SimpleProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SnapToGrid()
        {

        }
    }
}

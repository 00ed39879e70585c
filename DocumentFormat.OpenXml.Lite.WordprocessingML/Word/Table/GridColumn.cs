using DocumentFormat.OpenXml.Lite.Xml;
using OptionalAttribute = DocumentFormat.OpenXml.Lite.Xml.OptionalAttribute;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// Grid Column Definition
    /// </summary>
    [XmlRoot("gridCol", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class GridColumn : XmlSerializable
    {
        /// <summary>
        /// Grid Column Width (twentieths of a point)
        /// </summary>
        [XmlAttribute("w", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Width { get; set; }
    }
}

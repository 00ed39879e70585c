/*
 * An empty del element for row properties, with no attributes of its own and no Copy method.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
    using System.Xml.Serialization;

    [XmlRoot("del", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class DeletedRow : DocumentFormat.OpenXml.Lite.Xml.XmlSerializable
    {
        public DeletedRow() { }
    }
}

using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Types;
using System.Xml.Serialization;
using System.Xml.Schema;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements
{
    /// <summary>
    /// Holds the custData entries and an optional tags relationship. The list starts out empty
    /// rather than null.
    /// </summary>
    public class CustomerDataList : XmlSerializable
    {
        [XmlElement("custData", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public XmlList<CustomerData> CustomerData { get; set; }
        [XmlElement("tags", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public RelationshipElement Tags { get; set; }
        public CustomerDataList()
        {
            // Start with an empty list so that entries can be added without first creating it.
            CustomerData = new XmlList<CustomerData>();
        }
    }

    [XmlRoot("custData", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class CustomerData : XmlSerializable
    {
        /// <summary>
        /// The id attribute is qualified with the relationships namespace, so it belongs to that
        /// namespace rather than being a plain, unprefixed attribute.
        /// </summary>
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = XmlSchemaForm.Qualified)]
        public string RelationshipId { get; set; }
        public CustomerData()
        {
        }
    }
}

/*
 * Maps an id-list entry that carries both an optional numeric id and a relationship id.
 * Presentation uses it for slide and slide master entries, filling in both values when it creates
 * a part.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.Core;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base
{
    public class SimpleIdElement : XmlSerializable
    {
        /// <summary>
        /// This attribute and RelationshipId share the local name id. Only the relationships
        /// namespace on the second one keeps them apart in the XML.
        /// </summary>
        [XmlAttribute("id", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? Id { get; set; }
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = XmlSchemaForm.Qualified)]
        public string RelationshipId { get; set; }
        public SimpleIdElement()
        {
        }
        /// <summary>
        /// Sets only the relationship id, and Id stays null until it is assigned.
        /// </summary>
        public SimpleIdElement(string relId)
        {
            RelationshipId = relId;
        }
    }
}

/*
 * Models the DrawingML blip element as a serializable class. It has two string attributes, embed
 * and link, both in the relationships namespace. It also has an optional compression state, a list
 * of child elements typed by IBlipElement, and an optional extension list.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    [XmlRoot("blip", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class Blip : XmlSerializable
    {
        #region Attributes
        /// <summary>
        /// EmbeddedPictureReference and LinkedPictureReference are independent strings. Nothing
        /// here requires one of them or stops both from being set at once.
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("embed", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string EmbeddedPictureReference { get; set; }

        [OptionalAttribute]
        [XmlAttribute("link", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string LinkedPictureReference { get; set; }

        /// <summary>
        /// CompressionState is nullable, so it stays null until assigned and an unset state is
        /// distinct from any ST_BlipCompression value.
        /// </summary>
        [OptionalAttribute]
        [XmlAttribute("cstate", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_BlipCompression? CompressionState { get; set; }
        #endregion

        #region Elements
        [OptionalAttribute]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public XmlList<IBlipElement> Elements { get; set; }

        [OptionalAttribute]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList { get; set; }
        #endregion

        public Blip()
        {
            // Elements starts as an empty list rather than null, so callers can add child elements
            // right after construction. The other members stay null until set.
            Elements = new XmlList<IBlipElement>();
        }
    }
}

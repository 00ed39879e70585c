/*
 * Maps the cNvPr element, which carries an object's non-visual identity: a numeric id and a name
 * as attributes, plus an optional description, hidden flag, click and hover hyperlinks and
 * extension list. NonVisualPictureProperties reuses this type under the picture namespace.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.Xml;

#pragma warning disable CS1591

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties
{
    [XmlRoot(ElementName = "cNvPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class NonVisualProperties : XmlSerializable
    {
        /// <summary>
        /// Being a uint, the id ranges from 0 to 4294967295 and cannot be negative.
        /// </summary>
        [XmlAttribute(AttributeName = "id", Form = XmlSchemaForm.Qualified)]
        public uint Id { get; set; }

        [XmlAttribute(AttributeName = "name", Form = XmlSchemaForm.Qualified)]
        public string Name { get; set; }

        [XmlAttribute(AttributeName = "descr", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, so null can mean that no hidden value was set, as distinct from an explicit
        /// false.
        /// </summary>
        [Optional]
        [XmlAttribute(AttributeName = "hidden", Form = XmlSchemaForm.Qualified)]
        public bool? Hidden { get; set; }

        [XmlElement(ElementName = "hlinkClick", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public Hyperlink HyperlinkClick { get; set; }

        [XmlElement(ElementName = "hlinkHover", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public Hyperlink HyperlinkHover { get; set; }

        [XmlElement(ElementName = "extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }

    }
}

/*
 * Maps the PresentationML placeholder element "ph" to a class for XML serialization. Its five
 * attributes are all optional and held as nullable fields, so a missing attribute stays null and
 * is not mistaken for a default value. An optional extension list child is also kept.
 */
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Types;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.PresentationML.Drawing
{
    [XmlRoot("ph", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class PlaceholderShape : XmlSerializable
    {
        /// <summary>
        /// A null in any of these fields means the attribute is absent, not zero or false.
        /// </summary>
        private ST_PlaceholderType? type;
        private ST_Direction? orient;
        private ST_PlaceholderSize? sz;
        /// <summary>
        /// The index is unsigned, so it cannot hold a negative number.
        /// </summary>
        private uint? idx;
        private bool? hasCustomPrompt;
        private ExtensionList extLst;

        [Optional]
        [XmlAttribute("type", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_PlaceholderType? Type
        {
            get { return type; }
            set { type = value; }
        }

        [Optional]
        [XmlAttribute("orient", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_Direction? Direction
        {
            get { return orient; }
            set { orient = value; }
        }

        [Optional]
        [XmlAttribute("sz", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_PlaceholderSize? Size
        {
            get { return sz; }
            set { sz = value; }
        }

        [Optional]
        [XmlAttribute("idx", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint? Index
        {
            get { return idx; }
            set { idx = value; }
        }

        [Optional]
        [XmlAttribute("hasCustomPrompt", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public bool? HasCustomPrompt
        {
            get { return hasCustomPrompt; }
            set { hasCustomPrompt = value; }
        }

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public ExtensionList ExtensionList
        {
            get { return extLst; }
            set { extLst = value; }
        }
    }
}

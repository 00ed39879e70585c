/*
 * Maps the DrawingML lstStyle element to an object: one default paragraph-properties slot, nine
 * per-level slots from lvl1pPr to lvl9pPr, and an extension list. Each slot holds a
 * ParagraphProperties value, so one type describes both the default and every list level.
 * TextProperties carries an instance of this class as its lstStyle child.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties
{
    [XmlRoot("lstStyle", Namespace = Namespaces.DrawingML.Main)]
    public class TextListStyles : XmlSerializable
    {
        /// <summary>
        /// Unlike the nine level slots and the extension list, this default slot carries no
        /// Optional marker.
        /// </summary>
        [XmlElement("defPPr", Namespace = Namespaces.DrawingML.Main)]
        public ParagraphProperties DefaultProperties { get; set; }
        /// <summary>
        /// The level is fixed by the element name, lvl1pPr through lvl9pPr, not by member order.
        /// The Optional marker sits before or after XmlElement across these slots, and C# gives
        /// attribute order no meaning.
        /// </summary>
        [XmlElement("lvl1pPr", Namespace = Namespaces.DrawingML.Main)]
        [Optional]public ParagraphProperties ListLevel1Style { get; set; }
        [XmlElement("lvl2pPr", Namespace = Namespaces.DrawingML.Main)]
        [Optional] public ParagraphProperties ListLevel2Style { get; set; }
        [XmlElement("lvl3pPr", Namespace = Namespaces.DrawingML.Main)]
        [Optional] public ParagraphProperties ListLevel3Style { get; set; }
        [Optional][XmlElement("lvl4pPr", Namespace = Namespaces.DrawingML.Main)]
        public ParagraphProperties ListLevel4Style { get; set; }
        [Optional][XmlElement("lvl5pPr", Namespace = Namespaces.DrawingML.Main)]
        public ParagraphProperties ListLevel5Style { get; set; }
        [XmlElement("lvl6pPr", Namespace = Namespaces.DrawingML.Main)]
        [Optional] public ParagraphProperties ListLevel6Style { get; set; }
        [Optional][XmlElement("lvl7pPr", Namespace = Namespaces.DrawingML.Main)]
        public ParagraphProperties ListLevel7Style { get; set; }
        [Optional][XmlElement("lvl8pPr", Namespace = Namespaces.DrawingML.Main)]
        public ParagraphProperties ListLevel8Style { get; set; }
        [Optional][XmlElement("lvl9pPr", Namespace = Namespaces.DrawingML.Main)]
        public ParagraphProperties ListLevel9Style { get; set; }
        [Optional, XmlElement("extLst", Namespace = Namespaces.DrawingML.Main)]
        public ExtensionList ExtensionList { get; set; }
    }
}

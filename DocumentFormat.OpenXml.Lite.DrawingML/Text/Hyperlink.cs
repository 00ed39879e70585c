/*
 * Hyperlink holds a link target by relationship id, along with optional display, history,
 * highlight and sound settings. Unlike the other classes here it has no XmlRoot, so its element
 * name comes from whatever property holds it. RelationshipId is the only attribute bound to a
 * namespace of its own: the relationship namespace, which Theme declares under the prefix r.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Media;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// Hyperlink
    /// </summary>
    public class Hyperlink : XmlSerializable
    {
        /// <summary>
        /// Relationship Id
        /// </summary>
        [XmlAttribute("id", Namespace = Constants.Relationship, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string RelationshipId
        {
            // This id points at a relationship entry, not at a URL, and stays null if no target is
            // set.
            get;
            set;
        }

        /// <summary>
        /// Load if to be displayed incorrectly
        /// </summary>
        [XmlAttribute("invalidUrl", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string InvalidUrl
        {
            // Plain strings; null means the attribute is absent. No format is checked.
            get;
            set;
        }

        /// <summary>
        /// Action
        /// </summary>
        [XmlAttribute("action", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string Action
        {
            get;
            set;
        }

        /// <summary>
        /// Target frame
        /// </summary>
        [XmlAttribute("tgtFrame", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string TargetFrame
        {
            get;
            set;
        }

        /// <summary>
        /// Tooltip
        /// </summary>
        [XmlAttribute("tooltip", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string Tooltip
        {
            get;
            set;
        }

        /// <summary>
        /// Show the URL in web
        /// </summary>
        [XmlAttribute("history", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public bool? History
        {
            // The three flags below are nullable, so an unset flag stays distinct from false.
            get;
            set;
        }

        /// <summary>
        /// Hyperlink color
        /// </summary>
        [XmlAttribute("highlightClick", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public bool? HighlightClick
        {
            get;
            set;
        }

        /// <summary>
        /// Ignore other sounds
        /// </summary>
        [XmlAttribute("endSnd", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public bool? EndSound
        {
            get;
            set;
        }

        /// <summary>
        /// Sound
        /// </summary>
        [XmlElement("snd", Namespace = Constants.DrawingMlNamespace)]
        [Optional]
        public Sound HyperlinkSound
        {
            // Sound is optional and is written as a snd child element in the DrawingML namespace,
            // unlike the attributes above.
            get;
            set;
        }

        /// <summary>
        /// Extension List
        /// </summary>
        [XmlElement("extLst", Namespace = Constants.DrawingMlNamespace)]
        [Optional]
        public ExtensionList ExtensionList
        {
            // The extension list is optional and comes last among the members.
            get;
            set;
        }
    }
}

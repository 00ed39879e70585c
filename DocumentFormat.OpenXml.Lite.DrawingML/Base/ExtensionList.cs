using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Base
{
    /// <summary>
    /// Extension list (a:extLst)
    /// </summary>
    [XmlRoot("extLst", Namespace = Constants.Main)]
    public class ExtensionList : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the extensions
        /// </summary>
        [Optional]
        [XmlElement("ext", Namespace = Constants.Main)]
        public XmlList<Extension> Extensions { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtensionList" /> class
        /// </summary>
        public ExtensionList()
        {
            // The list starts empty rather than null, so extensions can be added without a null
            // check. The chart namespace declares its own ExtensionList and Extension with the
            // same names; this pair uses the main namespace.
            Extensions = new XmlList<Extension>();
        }
    }

    /// <summary>
    /// Extension (a:ext); only its uri is kept
    /// </summary>
    [XmlRoot("ext", Namespace = Constants.Main)]
    public class Extension : XmlSerializable
    {
        /// <summary>
        /// Gets or sets the URI that identifies the extension
        /// </summary>
        [XmlAttribute("uri", Form = XmlSchemaForm.Qualified)]
        public string Uri { get; set; }
    }
}

/*
 * Holds the extended (application) document properties of an Open XML package and converts them to
 * and from XML bytes. Each optional property maps through an XmlElement attribute to a child
 * element in the extended-properties namespace. Serialize writes the Properties root element and
 * its namespace declarations itself, then hands the same writer to the inherited WriteXml for the
 * child elements. Deserialize positions a reader on that root element before calling the inherited
 * ReadXml, so both directions share the same root and namespace.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Core.Office.VariantTypes;
using DocumentFormat.OpenXml.Lite.Core.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.Core.Office {
    public class AppProperties : XmlSerializable, ISerializable {
        /// <summary>
        /// Namespace URI for the variant types; the constructor binds it to the "vt" prefix.
        /// </summary>
        const string VT = "http://schemas.openxmlformats.org/officeDocument/2006/docPropsVTypes";
        /// <summary>
        /// Namespace URI for the root element and every property element; the constructor makes it
        /// the default, unprefixed namespace.
        /// </summary>
        const string ExtendedProps = "http://schemas.openxmlformats.org/officeDocument/2006/extended-properties";
        /// <summary>
        /// The constructor fills this collection, and Serialize reads it to emit prefix
        /// declarations on the root. Replacing or clearing it changes which prefixes appear in the
        /// written XML.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }
        [XmlElement("Template", Namespace = ExtendedProps)]
        [Optional]
        public SimpleElement<string> Template { get; set; }
        [XmlElement("Manager", Namespace = ExtendedProps)]
        [Optional]
        public SimpleElement<string> Manager { get; set; }
        [XmlElement("Company", Namespace = ExtendedProps)]
        [Optional]
        public SimpleElement<string> Company { get; set; }
        [Optional]
        [XmlElement("Pages", Namespace = ExtendedProps)]
        public SimpleElement<int> Pages { get; set; }
        [Optional]
        [XmlElement("Words", Namespace = ExtendedProps)]
        public SimpleElement<int> Words { get; set; }
        [Optional]
        [XmlElement("Characters", Namespace = ExtendedProps)]
        public SimpleElement<int> Characters { get; set; }
        [Optional]
        [XmlElement("PresentationFormat", Namespace = ExtendedProps)]
        public SimpleElement<string> PresentationFormat { get; set; }
        [Optional]
        [XmlElement("Lines", Namespace = ExtendedProps)]
        public SimpleElement<int> Lines { get; set; }
        [Optional]
        [XmlElement("Paragraphs", Namespace = ExtendedProps)]
        public SimpleElement<int> Paragraphs { get; set; }
        [Optional]
        [XmlElement("Slides", Namespace = ExtendedProps)]
        public SimpleElement<int> Slides { get; set; }
        [XmlElement("Notes", Namespace = ExtendedProps)]
        [Optional]
        public SimpleElement<int> Notes { get; set; }
        [Optional]
        [XmlElement("TotalTime", Namespace = ExtendedProps)]
        public SimpleElement<int> TotalTime { get; set; }
        [Optional]
        [XmlElement("HiddenSlides", Namespace = ExtendedProps)]
        public SimpleElement<int> HiddenSlides { get; set; }
        [Optional]
        [XmlElement("MMClips", Namespace = ExtendedProps)]
        public SimpleElement<int> MMClips { get; set; }
        [Optional]
        [XmlElement("ScaleCrop", Namespace = ExtendedProps)]
        public SimpleElement<bool> ScaleCrop { get; set; }
        /// <summary>
        /// HeadingPairs, TitlesOfParts and HLinks are VectorContainer values instead of
        /// SimpleElement, since they hold collections rather than a single value.
        /// </summary>
        [Optional]
        [XmlElement("HeadingPairs", Namespace = ExtendedProps)]
        public VectorContainer HeadingPairs { get; set; }
        [Optional]
        [XmlElement("TitlesOfParts", Namespace = ExtendedProps)]
        public VectorContainer TitlesOfParts { get; set; }
        [Optional]
        [XmlElement("LinksUpToDate", Namespace = ExtendedProps)]
        public SimpleElement<bool> LinksUpToDate { get; set; }
        [XmlElement("CharactersWithSpaces", Namespace = ExtendedProps)]
        [Optional]
        public SimpleElement<int> CharactersWithSpaces { get; set; }
        [XmlElement("SharedDoc", Namespace = ExtendedProps)]
        [Optional]
        public SimpleElement<bool> SharedDoc { get; set; }
        [Optional]
        [XmlElement("HyperlinkBase", Namespace = ExtendedProps)]
        public SimpleElement<string> HyperlinkBase { get; set; }
        [XmlElement("HLinks", Namespace = ExtendedProps)]
        [Optional]
        public VectorContainer HLinks { get; set; }
        [Optional]
        [XmlElement("HyperlinksChanged", Namespace = ExtendedProps)]
        public SimpleElement<bool> HyperlinksChanged { get; set; }
        /// <summary>
        /// DigSig wraps a BinaryBlob, not a string or number like the other simple elements.
        /// </summary>
        [Optional]
        [XmlElement("DigSig", Namespace = ExtendedProps)]
        public SimpleElement<BinaryBlob> DigSig { get; set; }
        [Optional]
        [XmlElement("Application", Namespace = ExtendedProps)]
        public SimpleElement<string> Application { get; set; }
        [XmlElement("AppVersion", Namespace = ExtendedProps)]
        [Optional]
        public SimpleElement<string> AppVersion { get; set; }
        [XmlElement("DocSecurity", Namespace = ExtendedProps)]
        [Optional]
        public SimpleElement<int> DocSecurity { get; set; }
        /// <summary>
        /// Namespaces must be populated before serializing, because Serialize adds no namespaces of
        /// its own beyond what this list holds.
        /// </summary>
        public AppProperties() {
            Namespaces = new XmlSerializerNamespaces();
            Namespaces.Add("", ExtendedProps);
            Namespaces.Add("vt", VT);
        }
        /// <summary>
        /// Builds the whole document in memory and returns its bytes, encoded as UTF-8 through the
        /// StreamWriter.
        /// </summary>
        public byte[] Serialize() {
            using (var ms = new MemoryStream()) {
                using (var sw = new StreamWriter(ms, Encoding.UTF8)) {
                    using (var xw = XmlWriter.Create(sw)) {
                        // An empty prefix with the ExtendedProps URI makes that URI the default
                        // namespace of the root, so child elements in the same namespace need no
                        // prefix.
                        xw.WriteStartElement("", "Properties", ExtendedProps);
                        foreach (var ns in Namespaces.ToArray()) {
                            // The empty-prefix entry is skipped because WriteStartElement has
                            // already declared the default namespace; only named prefixes such as
                            // "vt" are written here as xmlns attributes.
                            if (ns.Name != "") {
                                xw.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
                            }
                        }
                        // The inherited writer adds the child elements inside the still-open
                        // Properties element.
                        WriteXml(xw);
                    }
                    // The bytes are copied after the XmlWriter's using block ends, so output it
                    // still held has been handed to the StreamWriter by then.
                    return ms.ToArray();
                }
            }
        }
        public void Deserialize(System.IO.Stream content) {
            using (var reader = XmlReader.Create(content)) {
                // Moves the reader to the first Properties element in the extended-properties
                // namespace, so the inherited ReadXml starts on the root and not on the XML
                // declaration or any content before it.
                reader.ReadToDescendant("Properties", ExtendedProps);
                ReadXml(reader);
            }
        }
    }
}

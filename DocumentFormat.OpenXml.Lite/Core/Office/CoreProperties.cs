/*
 * Holds the package's core properties and turns them into the docProps/core.xml bytes and back.
 * Serialize opens the cp:coreProperties root itself, declares the other prefixes from Namespaces
 * on it, then hands the writer to the inherited WriteXml for the properties. Deserialize moves a
 * reader onto that root and hands it to the inherited ReadXml. The two dates use W3CDTFDate so
 * that they carry an xsi:type attribute when written.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.Core.Office {
    public class CoreProperties : XmlSerializable, ISerializable {
        internal const string CP = "http://schemas.openxmlformats.org/package/2006/metadata/core-properties";
        const string DC = "http://purl.org/dc/elements/1.1/";
        internal const string DCTerms = "http://purl.org/dc/terms/";
        /// <summary>
        /// Internal because W3CDTFDate, outside this class, writes its xsi:type attribute in this
        /// namespace.
        /// </summary>
        internal const string XSI = "http://www.w3.org/2001/XMLSchema-instance";
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }
        [Optional]
        [XmlElement("title", Namespace = DC)]
        public SimpleElement<string> Title { get; set; }
        [Optional]
        [XmlElement("subject", Namespace = DC)]
        public SimpleElement<string> Subject { get; set; }
        [Optional]
        [XmlElement("creator", Namespace = DC)]
        public SimpleElement<string> Creator { get; set; }
        [Optional]
        [XmlElement("keywords", Namespace = CP)]
        public SimpleElement<string> Keywords { get; set; }
        [Optional]
        [XmlElement("description", Namespace = DC)]
        public SimpleElement<string> Description { get; set; }
        [Optional]
        [XmlElement("lastModifiedBy", Namespace = CP)]
        public SimpleElement<string> LastModifiedBy { get; set; }
        [Optional]
        [XmlElement("revision", Namespace = CP)]
        public SimpleElement<string> Revision { get; set; }
        [Optional]
        [XmlElement("created", Namespace = DCTerms)]
        public W3CDTFDate Created { get; set; }
        [Optional]
        [XmlElement("modified", Namespace = DCTerms)]
        public W3CDTFDate Modified { get; set; }
        [Optional]
        [XmlElement("category", Namespace = CP)]
        public SimpleElement<string> Category { get; set; }
        /// <summary>
        /// Each instance starts with the five prefixes that Serialize declares on the root element.
        /// </summary>
        public CoreProperties() {
            Namespaces = new XmlSerializerNamespaces();
            Namespaces.Add("cp", CP);
            Namespaces.Add("dc", DC);
            Namespaces.Add("dcterms", DCTerms);
            Namespaces.Add("dcmitype", "http://purl.org/dc/dcmitype/");
            Namespaces.Add("xsi", XSI);
        }
        public byte[] Serialize() {
            using (var ms = new MemoryStream()) {
                using (var sw = new StreamWriter(ms, Encoding.UTF8)) {
                    using (var xw = XmlWriter.Create(sw)) {
                        // The root element is not ended here; disposing the XmlWriter closes it
                        // before ms.ToArray reads the bytes.
                        xw.WriteStartElement("cp", "coreProperties", CP);
                        foreach (var ns in Namespaces.ToArray()) {
                            // The cp prefix is skipped because WriteStartElement has already
                            // declared it for the root, so it is not declared twice.
                            if (ns.Name != "cp") {
                                xw.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
                            }
                        }
                        WriteXml(xw);
                    }
                    return ms.ToArray();
                }
            }
        }
        public void Deserialize(System.IO.Stream content) {
            using (var reader = XmlReader.Create(content)) {
                // Skips the XML declaration and moves onto the root element in the cp namespace,
                // where ReadXml starts.
                reader.ReadToDescendant("coreProperties", CP);
                ReadXml(reader);
            }
        }
    }

    /// <summary>
    /// A date of the core properties (dcterms:created, dcterms:modified), written as xsi:type="dcterms:W3CDTF".
    /// </summary>
    public class W3CDTFDate : SimpleElement<DateTime> {
        public W3CDTFDate() : base() { }
        public W3CDTFDate(DateTime value) : base(value) { }
        public override void WriteXml(XmlWriter writer) {
            // The attribute must be written before base.WriteXml writes the date text, since an
            // XmlWriter accepts no attributes after element content; reading is left to the base
            // class.
            writer.WriteAttributeString("xsi", "type", CoreProperties.XSI, "dcterms:W3CDTF");
            base.WriteXml(writer);
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style;
using DocumentFormat.OpenXml.Lite.Xml;
using Image = DocumentFormat.OpenXml.Lite.Shared.Image;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// The main document part of a Word document (word/document.xml)
    /// </summary>
    [XmlRoot("document", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Document : XmlSerializable, ISerializable
    {
        /// <summary>
        /// Set only by the internal constructor. Id, Save and every Create method read it, so on an
        /// instance made by the private constructor alone they throw NullReferenceException.
        /// </summary>
        [XmlIgnore]
        private WordDocument manager;

        /// <summary>
        /// Id of the document (and of its sandbox)
        /// </summary>
        [XmlIgnore]
        public Guid Id { get { return manager.Id; } }

        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }

        /// <summary>
        /// Document body
        /// </summary>
        [XmlElement("body", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public Body Body { get; set; }

        /// <summary>
        /// Both prefixes are declared from the start, so every serialized document carries xmlns:w
        /// and xmlns:r on its root.
        /// </summary>
        private Document()
        {
            Namespaces = new XmlSerializerNamespaces();
            Namespaces.Add("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            Namespaces.Add("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
        }

        internal Document(WordDocument parent)
            : this()
        {
            manager = parent;
            // The body takes the parent's id, so elements added to it are stamped with the same
            // document.
            Body = new Body();
            Body.DocumentId = parent.Id;
        }

        #region Methods

        /// <summary>
        /// Adds a namespace declaration to the root element, if the prefix is not declared yet
        /// </summary>
        public void AddNamespace(string prefix, string ns)
        {
            // Declarations are matched by prefix only. Once r is declared, AddNamespace("r",
            // other) changes nothing.
            if (!Namespaces.ToArray().Any(n => n.Name == prefix))
            {
                Namespaces.Add(prefix, ns);
            }
        }

        public byte[] Serialize()
        {
            using (var memory = new MemoryStream())
            {
                using (var sw = new StreamWriter(memory, Encoding.UTF8))
                using (var xw = XmlWriter.Create(sw))
                {
                    // The root is written by hand with the w prefix so the declarations can be
                    // placed on it. An empty-prefix declaration is skipped; only prefixed ones
                    // become xmlns:name attributes.
                    xw.WriteStartElement("w", "document", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
                    foreach (var ns in Namespaces.ToArray())
                    {
                        if (ns.Name != "")
                            xw.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
                    }
                    WriteXml(xw);
                }
                // Read only after both writers are disposed, which flushes their buffers into
                // memory. Disposing the StreamWriter also closes the MemoryStream, but ToArray
                // still works on a closed one. Encoding.UTF8 puts a byte order mark before the
                // XML.
                return memory.ToArray();
            }
        }

        public void Deserialize(Stream content)
        {
            using (var reader = XmlReader.Create(content))
            {
                reader.ReadToDescendant("document", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
                // Every root attribute value is tried, not just xmlns ones. Values for which
                // GetDefaultPrefix gives an empty string are skipped.
                for (int i = 0; i < reader.AttributeCount; i++)
                {
                    string ns = reader.GetAttribute(i);
                    if (Constants.GetDefaultPrefix(ns) != string.Empty)
                    {
                        AddNamespace(Constants.GetDefaultPrefix(ns), ns);
                    }
                }
                ReadXml(reader);
            }

            // Content without w:body leaves Body null here. A new body keeps AddParagraph and
            // AddSectionProperty usable.
            if (Body == null)
            {
                Body = new Body();
            }

            // DocumentId is not serialized, so after reading it is set again on the body and its
            // top-level elements. Nested content is not visited here.
            Body.DocumentId = Id;
            foreach (var element in Body.Elements)
            {
                element.DocumentId = Id;
            }
        }

        /// <summary>
        /// Saves the document to a path
        /// </summary>
        public void Save(string path)
        {
            DocumentManager.Instance.SaveDocument(manager.Id, path);
        }

        /// <summary>
        /// Saves the document to a stream
        /// </summary>
        public void Save(Stream stream)
        {
            DocumentManager.Instance.SaveDocument(manager.Id, stream);
        }

        /// <summary>
        /// Creates the styles part (word/styles.xml), or returns it if it exists
        /// </summary>
        public Styles CreateStyle()
        {
            return manager.CreateStyle();
        }

        /// <summary>
        /// Creates a header part; refer to it with a HeaderReference of its RelationshipId
        /// </summary>
        public Header CreateHeader()
        {
            return manager.CreateHeader();
        }

        /// <summary>
        /// Creates a footer part; refer to it with a FooterReference of its RelationshipId
        /// </summary>
        public Footer CreateFooter()
        {
            return manager.CreateFooter();
        }

        /// <summary>
        /// Stores a chart part and returns the id of its relationship from the document
        /// </summary>
        public string CreateChartElement(IDrawingElement chart)
        {
            return manager.CreateChartElement(chart);
        }

        /// <summary>
        /// Stores an image under word/media for a part and returns the id of its relationship from that part
        /// </summary>
        public string CreatePictureElementFor(ISerializable obj, Image image)
        {
            return manager.CreatePictureElementFor(obj, image);
        }

        #endregion
    }
}

/*
 * Shared base for header and footer parts: it keeps paragraphs and tables in one list and
 * serializes them under a root element named by the subclass's XmlRoot. It reads them back in the
 * same way. Every element added to the list gets the part's DocumentId through the list's Changing
 * event, so AddParagraph, AddTable and a direct Elements.Add all tie content to the same document.
 * Set DocumentId before adding content, because elements already in the list are not restamped
 * when it changes.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base
{
    /// <summary>
    /// Content of a header or footer part: paragraphs and tables, as in the body
    /// </summary>
    public abstract class HeaderFooter : XmlSerializable, ISerializable
    {
        /// <summary>
        /// Document ID
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get; set; }

        /// <summary>
        /// Id of the relationship from the main document to this part
        /// </summary>
        [XmlIgnore]
        public string RelationshipId { get; set; }

        /// <summary>
        /// Serialize writes these as xmlns attributes on the root and skips any entry with an empty
        /// prefix.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }

        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<IOfficeElement> Elements { get; set; }

        protected HeaderFooter()
        {
            Namespaces = new XmlSerializerNamespaces();
            Namespaces.Add("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            Namespaces.Add("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");

            Elements = new XmlList<IOfficeElement>();
            // The handler is attached to this list instance only; assigning a new list to Elements
            // drops the DocumentId stamping.
            Elements.Changing += Elements_Changing;
        }

        public Paragraph AddParagraph()
        {
            var par = new Paragraph();
            par.DocumentId = DocumentId;
            Elements.Add(par);

            return par;
        }

        public Table.Table AddTable(int columns, int rows)
        {
            var table = new Table.Table(columns, rows);
            table.DocumentId = DocumentId;
            Elements.Add(table);

            return table;
        }

        public byte[] Serialize()
        {
            // Takes the element name and namespace from the concrete subclass, for example hdr for
            // Header and ftr for Footer. On a subclass without XmlRoot, the [0] index throws
            // IndexOutOfRangeException.
            var root = (XmlRootAttribute)GetType().GetCustomAttributes(typeof(XmlRootAttribute), false)[0];
            using (var memory = new MemoryStream())
            {
                using (var sw = new StreamWriter(memory, Encoding.UTF8))
                using (var xw = XmlWriter.Create(sw))
                {
                    // The root is written here with the w prefix before WriteXml. No matching end
                    // call is made, because disposing the XmlWriter closes any element left open.
                    xw.WriteStartElement("w", root.ElementName, root.Namespace);
                    foreach (var ns in Namespaces.ToArray())
                    {
                        if (ns.Name != "")
                            xw.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
                    }
                    WriteXml(xw);
                }
                // The array is read only after both writers are disposed, so their buffered output
                // has been flushed into memory.
                return memory.ToArray();
            }
        }

        public void Deserialize(Stream content)
        {
            var root = (XmlRootAttribute)GetType().GetCustomAttributes(typeof(XmlRootAttribute), false)[0];
            using (var reader = XmlReader.Create(content))
            {
                // Positions the reader on the root before ReadXml. Unlike Document.Deserialize,
                // the root's namespace declarations are not copied into Namespaces.
                reader.ReadToDescendant(root.ElementName, root.Namespace);
                ReadXml(reader);
            }
        }

        private void Elements_Changing(object sender, ListEventArgs<IOfficeElement> args)
        {
            // Removals need no stamping; for any other change type, each affected element gets
            // this part's DocumentId.
            if (args.Type == ListEventType.Remove) return;

            foreach (var item in args.Objects)
            {
                item.DocumentId = DocumentId;
            }
        }
    }

    /// <summary>
    /// Header part (w:hdr)
    /// </summary>
    [XmlRoot("hdr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Header : HeaderFooter
    {
    }

    /// <summary>
    /// Footer part (w:ftr)
    /// </summary>
    [XmlRoot("ftr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Footer : HeaderFooter
    {
    }
}

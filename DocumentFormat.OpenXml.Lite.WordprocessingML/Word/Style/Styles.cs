using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.WordprocessingML.SharedValues;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style
{
    /// <summary>
    /// Style definitions part (w:styles, word/styles.xml)
    /// </summary>
    [XmlRoot("styles", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Styles : XmlSerializable, ISerializable
    {
        /// <summary>
        /// Document ID
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get; set; }

        /// <summary>
        /// These declarations are written onto the root element by Serialize. Removing the "w"
        /// entry changes the prefixes that appear in the output.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }

        /// <summary>
        /// Style definitions
        /// 
        /// Use AddStyle method to add new style
        /// </summary>
        [Optional]
        [XmlElement("style", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<Style> Items { get; set; }

        public Styles()
        {
            // The "w" prefix is registered up front so that serialized output uses the w: prefix
            // for the WordprocessingML namespace.
            Namespaces = new XmlSerializerNamespaces();
            Namespaces.Add("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            Items = new XmlList<Style>();
        }

        /// <summary>
        /// Add a new style and return it
        /// </summary>
        /// <param name="type">Style type</param>
        /// <param name="styleId">Id that paragraphs, runs and tables refer to</param>
        /// <param name="name">Primary name of the style</param>
        public Style AddStyle(ST_StyleType type, string styleId, string name)
        {
            // Duplicate styleIds are not rejected. FindStyle returns the earliest of any
            // duplicates.
            var style = new Style() { Type = type, StyleId = styleId, Name = new RequiredValue<string>(name) };
            Items.Add(style);

            return style;
        }

        /// <summary>
        /// Find a style by its id
        /// </summary>
        public Style FindStyle(string styleId)
        {
            // The comparison is ordinal and case-sensitive. The method returns null when no style
            // matches or when Items is empty.
            return Items.FirstOrDefault(s => s.StyleId == styleId);
        }

        public byte[] Serialize()
        {
            using (var memory = new MemoryStream())
            {
                // Encoding.UTF8 makes the StreamWriter emit a byte order mark at the start of the
                // output.
                using (var sw = new StreamWriter(memory, Encoding.UTF8))
                using (var xw = XmlWriter.Create(sw))
                {
                    // The root is opened by hand here. WriteXml writes only the attributes and
                    // children.
                    xw.WriteStartElement("w", "styles", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
                    foreach (var ns in Namespaces.ToArray())
                    {
                        // Entries with an empty prefix are skipped, because a prefixed xmlns
                        // attribute needs a non-empty local name.
                        if (ns.Name != "")
                            xw.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
                    }
                    WriteXml(xw);
                }
                // ToArray is called only after both writers are disposed. Disposal flushes
                // buffered text and closes the still-open root element. MemoryStream.ToArray still
                // works after the stream has been closed.
                return memory.ToArray();
            }
        }

        public void Deserialize(Stream content)
        {
            using (var reader = XmlReader.Create(content))
            {
                // The reader is moved onto the w:styles element first, because ReadXml expects to
                // start on that element.
                reader.ReadToDescendant("styles", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
                ReadXml(reader);
            }
        }
    }

    /// <summary>
    /// Style definition (w:style)
    /// </summary>
    [XmlRoot("style", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class Style : XmlSerializable
    {
        /// <summary>
        /// Style type
        /// </summary>
        [Optional]
        [XmlAttribute("type", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_StyleType? Type { get; set; }

        /// <summary>
        /// Style ID
        /// </summary>
        [Optional]
        [XmlAttribute("styleId", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string StyleId { get; set; }

        /// <summary>
        /// Default style of its type
        /// </summary>
        [Optional]
        [XmlAttribute("default", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? Default { get; set; }

        /// <summary>
        /// User-defined style
        /// </summary>
        [Optional]
        [XmlAttribute("customStyle", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_OnOff? CustomStyle { get; set; }

        /// <summary>
        /// Primary style name
        /// </summary>
        [Optional]
        [XmlElement("name", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public RequiredValue<string> Name { get; set; }

        /// <summary>
        /// Parent style ID
        /// </summary>
        [Optional]
        [XmlElement("basedOn", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public RequiredValue<string> BasedOn { get; set; }

        /// <summary>
        /// Style for next paragraph
        /// </summary>
        [Optional]
        [XmlElement("next", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public RequiredValue<string> Next { get; set; }

        /// <summary>
        /// Linked style reference
        /// </summary>
        [Optional]
        [XmlElement("link", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public RequiredValue<string> Link { get; set; }

        /// <summary>
        /// Optional user interface sorting order
        /// </summary>
        [Optional]
        [XmlElement("uiPriority", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public RequiredValue<int> UIPriority { get; set; }

        /// <summary>
        /// Primary style
        /// </summary>
        [Optional]
        [XmlElement("qFormat", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public NullableValue<ST_OnOff?> PrimaryStyle { get; set; }

        /// <summary>
        /// Style paragraph properties
        /// </summary>
        [Optional]
        [XmlElement("pPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public ParagraphProperty ParagraphProperties { get; set; }

        /// <summary>
        /// Run properties
        /// </summary>
        [Optional]
        [XmlElement("rPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public RunProperty RunProperties { get; set; }

        /// <summary>
        /// Style table properties
        /// </summary>
        [Optional]
        [XmlElement("tblPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public TableProperties TableProperties { get; set; }

        /// <summary>
        /// Add paragraph property to the style
        /// </summary>
        public bool AddProperty(IParagraphPropElement element)
        {
            // The container stays null until the first paragraph property is added.
            if (ParagraphProperties == null) ParagraphProperties = new ParagraphProperty();

            return ParagraphProperties.AddProperty(element);
        }

        /// <summary>
        /// Add run property to the style
        /// </summary>
        public bool AddProperty(IRunPropElement element)
        {
            // The run property container is created on first use. Its result is passed back
            // unchanged.
            if (RunProperties == null) RunProperties = new RunProperty();

            return RunProperties.AddProperty(element);
        }
    }
}

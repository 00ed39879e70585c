/*
 * Theme models the root of a theme part: an optional name, the element definitions, optional
 * object defaults, two wrapped lists of extra color schemes and custom colors, and an extension
 * list. Serialize writes the root element and its namespace declarations by hand, then passes the
 * writer to the inherited WriteXml for the content. Deserialize moves to the root, adds namespace
 * pairs from the root's attribute values, then passes the reader to ReadXml. Namespaces is the
 * state the two share: the constructor seeds it with a and r, and Deserialize adds to it.
 */
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using DocumentFormat.OpenXml.Lite.DrawingML.Font;
using DocumentFormat.OpenXml.Lite.Xml;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Style
{
    [XmlRoot("theme", Namespace = Constants.DrawingMlNamespace)]
    public class Theme : XmlSerializable, ISerializable
    {
        /// <summary>
        /// Name of Theme
        /// </summary>
        [XmlAttribute("name", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Element Definitions
        /// </summary>
        [XmlElement("themeElements", Namespace = Constants.DrawingMlNamespace)]
        public ThemeElements Elements
        {
            get;
            set;
        }

        /// <summary>
        /// Default Object Properties
        /// </summary>
        [Optional]
        [XmlElement("objectDefaults", Namespace = Constants.DrawingMlNamespace)]
        public ObjectDefaults Defaults
        {
            get;
            set;
        }

        /// <summary>
        /// Custom Color Schemes
        /// </summary>
        [XmlArray("extraClrSchemeLst", Namespace = Constants.DrawingMlNamespace)]
        [XmlArrayItem("extraClrScheme", Namespace = Constants.DrawingMlNamespace)]
        [Optional]
        public XmlList<ExtraColorScheme> ExtraColorSchemes { get; set; }

        /// <summary>
        /// Extra Custom Color
        /// </summary>
        [XmlArray("custClrLst", Namespace = Constants.DrawingMlNamespace)]
        [XmlArrayItem("custClr", Namespace = Constants.DrawingMlNamespace)]
        [Optional]
        public XmlList<CustomColor> CustomColors
        {
            get;
            set;
        }

        public Theme()
        {
            // Seeds the prefixes a (DrawingML) and r (relationships). Serialize writes these as
            // declarations on the root.
            Namespaces = new XmlSerializerNamespaces();
            Namespaces.Add("a", Constants.DrawingMlNamespace);
            Namespaces.Add("r", Constants.Relationship);
            // Both lists start empty rather than null, so callers can add items without checking
            // for null first.
            CustomColors = new XmlList<CustomColor>();
            ExtraColorSchemes = new XmlList<ExtraColorScheme>();
        }

        /// <summary>
        /// Extension List
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.DrawingMlNamespace)]
        public ExtensionList ExtensionList
        {
            get;
            set;
        }

        /// <summary>
        /// XmlNamespaceDeclarations lets a serializer pick up these prefix and namespace pairs.
        /// Serialize also reads them directly.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }

        /// <summary>
        /// Returns UTF-8 bytes. Because it passes Encoding.UTF8, the StreamWriter puts a byte-order
        /// mark first.
        /// </summary>
        public byte[] Serialize()
        {
            using (var ms = new MemoryStream())
            using (var sw = new StreamWriter(ms, Encoding.UTF8))
            {
                using (var xw = XmlWriter.Create(sw))
                {
                    // The root is written with the prefix a and a literal DrawingML namespace URI,
                    // not through Constants.
                    xw.WriteStartElement("a", "theme", "http://schemas.openxmlformats.org/drawingml/2006/main");
                    var ns = Namespaces.ToArray();
                    for (var i = 0; i < ns.Length; i++)
                    {
                        var n = ns[i];
                        // An entry with an empty prefix is skipped, because it cannot be written
                        // as an xmlns:prefix attribute.
                        if (n.Name != "")
                            xw.WriteAttributeString("xmlns", n.Name, null, n.Namespace);
                    }

                    // WriteXml is called while the root element is still open, so the content
                    // lands inside it.
                    WriteXml(xw);
                }
                // This runs after the inner using has closed the XmlWriter, so the writer's
                // buffered output has been flushed before the bytes are copied out.
                return ms.ToArray();
            }
        }

        public void Deserialize(Stream content)
        {
            using (var xr = XmlReader.Create(content))
            {
                // Moves the reader to the first theme element in the DrawingML namespace, past the
                // declaration and any nodes before it.
                xr.ReadToDescendant("theme", "http://schemas.openxmlformats.org/drawingml/2006/main");
                // Loops over every attribute on the root, not just xmlns ones. Each value is
                // tested as a namespace URI. For name="Custom", the value Custom is kept only if
                // GetDefaultPrefix returns a non-empty prefix for it.
                for (int i = 0; i < xr.AttributeCount; i++)
                {
                    var ns = xr.GetAttribute(i);
                    if (Constants.GetDefaultPrefix(ns) != string.Empty)
                    {
                        Namespaces.Add(Constants.GetDefaultPrefix(ns), ns);
                    }
                }
                // GetAttribute by index does not move the reader, so ReadXml still starts on the
                // theme element.
                ReadXml(xr);
            }
        }
    }
}

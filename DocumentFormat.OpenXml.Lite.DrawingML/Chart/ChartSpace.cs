using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    /// <summary>
    /// Chart space
    /// </summary>
    [XmlRoot("chartSpace", Namespace = Constants.DrawingMLChartNamespace)]
    public class ChartSpace : XmlSerializable, IDrawingElement, ISerializable
    {
        /// <summary>
        /// Gets or sets the 1904 mode for asking date value, default 1900 mode
        /// </summary>
        [XmlElement("date1904", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public NullableValue<bool> Date1904Format { get; set; }

        /// <summary>
        /// Gets or sets the editing language
        /// </summary>
        [XmlElement("lang", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public RequiredValue<string> EditingLanguage { get; set; }

        /// <summary>
        /// Gets or sets the rounded corners
        /// </summary>
        [XmlElement("roundedCorners", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public NullableValue<bool> RoundedCorners { get; set; }

        /// <summary>
        /// Gets or sets the default style
        /// </summary>
        [OptionalAttribute]
        [XmlElement("style", Namespace = Constants.DrawingMLChartNamespace)]
        public RequiredValue<byte> Style { get; set; }

        /// <summary>
        /// Gets or sets the color map override
        /// </summary>
        [OptionalAttribute]
        [XmlElement("clrMapOvr", Namespace = Constants.DrawingMLChartNamespace)]
        public ColorMapOverride ColorMapOverride { get; set; }

        /// <summary>
        /// Gets or sets the pivot table source
        /// </summary>
        [XmlElement("pivotSource", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public PivotSource PivotSource { get; set; }

        /// <summary>
        /// Gets or sets the protection
        /// </summary>
        [XmlElement("protection", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public Protection Protection { get; set; }

        /// <summary>
        /// Gets or sets the chart data
        /// </summary>
        [XmlElement("chart", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public Chart Chart { get; set; }

        /// <summary>
        /// Gets or sets the shape properies
        /// </summary>
        [XmlElement("spPr", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public ShapeProperties ShapeProperties { get; set; }

        /// <summary>
        /// Gets or sets the text properties
        /// </summary>
        [OptionalAttribute]
        [XmlElement("txPr", Namespace = Constants.DrawingMLChartNamespace)]
        public TextProperties TextProperties { get; set; }

        /// <summary>
        /// Gets or sets the external data
        /// </summary>
        [OptionalAttribute]
        [XmlElement("externalData", Namespace = Constants.DrawingMLChartNamespace)]
        public ExternalData ExternalData { get; set; }

        /// <summary>
        /// Gets or sets the print settings
        /// </summary>
        [OptionalAttribute]
        [XmlElement("printSettings", Namespace = Constants.DrawingMLChartNamespace)]
        public PrintSettings PrintSettings { get; set; }

        /// <summary>
        /// Gets or sets the user shapes
        /// </summary>
        [XmlElement("userShapes", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public UserShapes UserShapes { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [XmlElement("extLst", Namespace = Constants.DrawingMLChartNamespace)]
        [OptionalAttribute]
        public ExtensionList ExtensionList { get; set; }


        /// <summary>
        /// Gets or sets the XML namespace
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartSpace" /> class
        /// </summary>
        public ChartSpace() : base()
        {
            // Every new instance starts with the a, c and r prefixes registered, so Serialize
            // always declares at least these three on the root element, and Deserialize adds any
            // further prefixes to this same set.
            Namespaces = new XmlSerializerNamespaces();
            Namespaces.Add("a", Constants.Main);
            Namespaces.Add("c", Constants.DrawingMLChartNamespace);
            Namespaces.Add("r", Constants.Relationship);
        }

        /// <summary>
        /// Returns the underlying XML
        /// </summary>
        /// <returns>Underlying XML</returns>
        public byte[] Serialize()
        {
            // A StreamWriter built with Encoding.UTF8 writes a byte order mark before the XML, so
            // the returned bytes start with it.
            using (var stream = new MemoryStream())
            using (StreamWriter sw = new StreamWriter(stream, System.Text.Encoding.UTF8))
            {
                // Leaving this block disposes the XmlWriter, which flushes its buffered output.
                // That is why ToArray is called after the block, so it sees the complete document.
                using (var writer = XmlWriter.Create(sw))
                {
                    // The root is opened here with the c prefix and the chart namespace. The
                    // prefix declarations must follow at once, because attributes can only be
                    // written while the start tag is still open.
                    writer.WriteStartElement("c", "chartSpace", Constants.DrawingMLChartNamespace);
                    // Entries with an empty prefix are skipped, because the prefix becomes the
                    // attribute's local name here. The default namespace is therefore never
                    // declared this way.
                    foreach (XmlQualifiedName ns in Namespaces.ToArray())
                        if (ns.Name != "")
                            writer.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
                    // Everything WriteXml writes lands inside the chartSpace element opened above.
                    // Disposing the writer closes any element still left open.
                    this.WriteXml(writer);
                }
                // ToArray copies the whole buffer and works even though the stream is still open.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Deserializes a given stream
        /// </summary>
        /// <param name="content">Stream</param>
        public void Deserialize(Stream content)
        {
            // The reader is moved onto the chartSpace start tag so that its attributes can be read
            // before the content.
            using (var reader = XmlReader.Create(content))
            {
                reader.ReadToDescendant("chartSpace", Constants.DrawingMLChartNamespace);
                // Every attribute value on the root is passed to GetDefaultPrefix, not only xmlns
                // declarations. Values it maps to no prefix come back empty and are skipped.
                for (int i = 0; i < reader.AttributeCount; i++)
                {
                    string attr = reader.GetAttribute(i);
                    if (Constants.GetDefaultPrefix(attr) != string.Empty)
                    {
                        Namespaces.Add(Constants.GetDefaultPrefix(attr), attr);
                    }

                }

                // GetAttribute(i) reads by position without moving the reader, so the reader is
                // still on the chartSpace start tag when ReadXml takes over.
                this.ReadXml(reader);
            }
        }

    }
}

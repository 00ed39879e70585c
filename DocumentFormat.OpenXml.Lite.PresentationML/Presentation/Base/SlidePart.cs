using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base
{
    /// <summary>
    /// A slide, slide layout or slide master part: written and read under the root its class names (p:sld, p:sldLayout, p:sldMaster).
    /// </summary>
    public abstract class SlidePart : XmlSerializable, ISerializable
    {
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }

        protected SlidePart()
        {
            Namespaces = new XmlSerializerNamespaces();
            Namespaces.Add("p", "http://schemas.openxmlformats.org/presentationml/2006/main");
            Namespaces.Add("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            Namespaces.Add("a", "http://schemas.openxmlformats.org/drawingml/2006/main");
        }

        private XmlRootAttribute Root
        {
            get { return (XmlRootAttribute)GetType().GetCustomAttributes(typeof(XmlRootAttribute), false)[0]; }
        }

        public byte[] Serialize()
        {
            using (var memory = new MemoryStream())
            {
                using (var sw = new StreamWriter(memory, Encoding.UTF8))
                using (var xw = XmlWriter.Create(sw))
                {
                    xw.WriteStartElement("p", Root.ElementName, Root.Namespace);
                    foreach (var ns in Namespaces.ToArray())
                    {
                        if (ns.Name != "")
                            xw.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
                    }
                    WriteXml(xw);
                }
                return memory.ToArray();
            }
        }

        public void Deserialize(Stream content)
        {
            using (var reader = XmlReader.Create(content))
            {
                reader.ReadToDescendant(Root.ElementName, Root.Namespace);
                ReadXml(reader);
            }
        }
    }
}

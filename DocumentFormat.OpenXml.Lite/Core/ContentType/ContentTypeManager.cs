using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.Core.ContentType
{
    /// <summary>
    /// Manages the content of the [Content_Types].xml file.
    /// </summary>
    [XmlRoot("Types")]
    public class ContentTypeManager : ISerializable
    {
        /// <summary>
        /// Defaults.
        /// </summary>
        private List<Default> defaults;

        /// <summary>
        /// Overrides.
        /// </summary>
        private List<Override> overrides;

        /// <summary>
        /// Namespaces.
        /// </summary>
        private XmlSerializerNamespaces namespaces;

        /// <summary>
        /// Gets or sets Default.
        /// </summary>
        [XmlElement("Default")]
        public List<Default> Defaults
        {
            get
            {
                return defaults;
            }

            set
            {
                defaults = value;
            }
        }

        /// <summary>
        /// Gets or sets Override.
        /// </summary>
        [XmlElement("Override")]
        public List<Override> Overrides
        {
            get
            {
                return overrides;
            }

            set
            {
                overrides = value;
            }
        }

        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { 
            get
            {
                return namespaces;
            }

            set
            {
                namespaces = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ContentTypeManager()
        {
            Defaults = new List<Default>();
            Overrides = new List<Override>();
            Namespaces = new XmlSerializerNamespaces();
            // The empty prefix makes the content-types URI the default namespace, so Types,
            // Default and Override are written without a prefix.
            Namespaces.Add(string.Empty, URI.ContentTypes.GetDescription());
        }

        /// <summary>
        /// Creates an Override to a file.
        /// </summary>
        /// <param name="type">Content type.</param>
        /// <param name="target">Target file.</param>
        public void CreateOverride(ContentType type, DocumentFS.File target)
        {
            // PartName is the package path with a leading slash. GetXmlPath already drops the root
            // and sandbox segments, so "/{guid}/word/document.xml" becomes "/word/document.xml".
            this.Overrides.Add(
                new Override
                {
                    ContentType = type.GetDescription(),
                    PartName = '/' + target.GetXmlPath()
                });
        }

        /// <summary>
        /// Creates an Default to a file.
        /// </summary>
        /// <param name="type">Content type.</param>
        /// <param name="extension">Extension.</param>
        public void CreateDefault(ContentType type, ExtensionType extension)
        {
            this.Defaults.Add(
                new Default
                {
                    ContentType = type.GetDescription(),
                    Extension = extension.GetDescription()
                });
        }

        /// <summary>
        /// Creates an Default to an image.
        /// </summary>
        /// <param name="image">Image.</param>
        public void CreateDefaultForImage(Image image)
        {
            // Image Defaults are keyed by the image's ContentType value, which is stored as the
            // Extension. A second image with an already listed value adds nothing, so each value
            // appears at most once.
            if (Defaults.Any(d => d.Extension == image.ContentType))
            {
                return;
            }

            Defaults.Add(
                new Default
                {
                    ContentType = image.MimeType,
                    Extension = image.ContentType
                });
        }

        public byte[] Serialize()
        {
            // The serializer uses the content-types URI as its default namespace, matching the
            // declaration added in the constructor.
            XmlSerializer s = new XmlSerializer(this.GetType(), URI.ContentTypes.GetDescription());
            using (MemoryStream ms = new MemoryStream())
            {
                // With Encoding.UTF8 the writer emits a byte order mark before the XML.
                using (StreamWriter sw = new StreamWriter(ms, Encoding.UTF8))
                {
                    s.Serialize(sw, this, Namespaces);
                    return ms.ToArray();
                }
            }
        }

        public void Deserialize(Stream content)
        {
            XmlSerializer s = new XmlSerializer(this.GetType(), URI.ContentTypes.GetDescription());

            ContentTypeManager manager = s.Deserialize(content) as ContentTypeManager;

            // Only the lists are taken from the parsed instance. Namespaces keeps the declaration
            // set up by this instance's constructor.
            Defaults = manager.Defaults;
            Overrides = manager.Overrides;

            // This is a deferred query, so the enum descriptions are enumerated again for every
            // Contains call below.
            var supportedTags = Enum.GetValues(typeof(ContentType)).Cast<ContentType>().Select(e => e.GetDescription());

            // ToList takes a snapshot first, because removing from a List while enumerating it
            // throws. Any "image/" type is kept even if it is not in the enum, so image Defaults
            // survive a load.
            Defaults.Where(d => !supportedTags.Contains(d.ContentType) && !d.ContentType.StartsWith("image/")).ToList().ForEach(d => Defaults.Remove(d)); // Remove non-supported elements and attributes.
            // Overrides have no image exception; any content type outside the enum is dropped.
            Overrides.Where(o => !supportedTags.Contains(o.ContentType)).ToList().ForEach(o => Overrides.Remove(o)); // Remove non-supported elements and attributes.
        }
    }

    /// <summary>
    /// Default element.
    /// </summary>
    public class Default
    {
        /// <summary>
        /// Extension.
        /// </summary>
        private string extension;
        
        /// <summary>
        /// Content type.
        /// </summary>
        private string contentType;

        /// <summary>
        /// Gets or sets Extension attribute.
        /// </summary>
        [XmlAttribute("Extension")]
        public string Extension
        {
            get
            {
                return this.extension;
            }

            set
            {
                this.extension = value;
            }
        }

        /// <summary>
        /// Gets or sets ContentType attribute.
        /// </summary>
        [XmlAttribute("ContentType")]
        public string ContentType
        {
            get
            {
                return this.contentType;
            }

            set
            {
                this.contentType = value;
            }
        }
    }

    /// <summary>
    /// Override element.
    /// </summary>
    public class Override
    {
        /// <summary>
        /// PartName.
        /// </summary>
        private string partName;

        /// <summary>
        /// ContentType.
        /// </summary>
        private string contentType;

        /// <summary>
        /// Gets or sets PartName attribute.
        /// </summary>
        [XmlAttribute("PartName")]
        public string PartName
        {
            get
            {
                return this.partName;
            }

            set
            {
                this.partName = value;
            }
        }

        /// <summary>
        /// Gets or sets ContentType attribute.
        /// </summary>
        [XmlAttribute("ContentType")]
        public string ContentType
        {
            get
            {
                return this.contentType;
            }

            set
            {
                this.contentType = value;
            }
        }
    }
}

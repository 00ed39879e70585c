/*
 * Models the root presentation part. Its XML attributes and child lists hold document-wide
 * settings, and the PresentationDocument in manager supplies identity, properties, part creation
 * and file lookup. Slides and SlideMasters resolve each stored relationship id through manager.
 * The Create methods have manager build a part, then append an id entry, so the serialized id
 * lists point at the new part. Serialize opens the root element and writes its namespace
 * declarations before handing off to WriteXml, and Deserialize places the reader on the root and
 * records known prefixes before ReadXml. Only the internal constructor sets manager, and every
 * member that reads it depends on that.
 */
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base
{
    [XmlRoot("presentation", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class Presentation : XmlSerializable, ISerializable
    {
        /// <summary>
        /// The owning document. Id, the property accessors, the Save methods and all part creation
        /// and lookup go through it.
        /// </summary>
        [XmlIgnore]
        private PresentationDocument manager;
        [XmlIgnore]
        public Guid Id { get { return manager.Id; } }
        [XmlIgnore]
        public AppProperties AppProperties
        {
            get
            {
                return manager.AppProperties;
            }
            set
            {
                manager.AppProperties = value;
            }
        }
        [XmlIgnore]
        public CoreProperties CoreProperties
        {
            get
            {
                return manager.CoreProperties;
            }
            set
            {
                manager.CoreProperties = value;
            }
        }
        /// <summary>
        /// A new list is built on every read, in SlideIds order, so adding to or removing from the
        /// returned list does not change the presentation.
        /// </summary>
        [XmlIgnore]
        public List<Slide> Slides
        {
            get
            {
                var list = new List<Slide>();
                foreach (var s in SlideIds)
                {
                    list.Add(manager.FindElementFor<Slide>(this, s.RelationshipId));
                }
                return list;
            }
        }
        /// <summary>
        /// Built the same way as Slides, from MasterIds in stored order.
        /// </summary>
        [XmlIgnore]
        public List<SlideMaster> SlideMasters
        {
            get
            {
                var list = new List<SlideMaster>();
                foreach (var s in MasterIds)
                {
                    list.Add(manager.FindElementFor<SlideMaster>(this, s.RelationshipId));
                }
                return list;
            }
        }
        /// <summary>
        /// Serialize writes these prefixes as xmlns declarations on the root. The constructor seeds
        /// p, r and a, and Deserialize adds any further prefixes it recognises.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Namespaces { get; set; }
        [XmlAttribute("serverZoom", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? ServerZoom { get; set; }
        [XmlAttribute("firstSlideNum", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? FirstSlideNumber { get; set; }
        [XmlAttribute("showSpecialPlsOnTitleSld", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? ShowHeaderAndFooterPlaceholdersOnTitles { get; set; }
        [XmlAttribute("rtl", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? RightToLeftViews { get; set; }
        [XmlAttribute("removePersonalInfoOnSave", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? RemovePersonalInfoOnSave { get; set; }
        [XmlAttribute("compatMode", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? CompatibilityMode { get; set; }
        [XmlAttribute("strictFirstAndLastChars", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? StrictFirstAndLastChars { get; set; }
        [XmlAttribute("embedTrueTypeFonts", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? EmbedTrueTypeFonts { get; set; }
        [XmlAttribute("saveSubsetFonts", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? SaveSubsetFonts { get; set; }
        [XmlAttribute("autoCompressPictures", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? AutoCompressPictures { get; set; }
        [XmlAttribute("bookmarkIdSeed", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? BookmarkIdSeed { get; set; }
        /// <summary>
        /// Each entry pairs a numeric id with the relationship id of a slide master part, and
        /// CreateSlideMaster appends to this list.
        /// </summary>
        [XmlArray("sldMasterIdLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [XmlArrayItem("sldMasterId", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public XmlList<SimpleIdElement> MasterIds { get; set; }
        [XmlArray("notesMasterIdLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [XmlArrayItem("notesMasterId", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public XmlList<RelationshipElement> NotesMasterIds { get; set; }
        [XmlArray("handoutMasterIdLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [XmlArrayItem("handoutMasterId", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public XmlList<RelationshipElement> HandoutMasterIds { get; set; }
        /// <summary>
        /// The order here is the slide order exposed by Slides, and CreateSlide appends new slides
        /// at the end.
        /// </summary>
        [XmlArray("sldIdLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [XmlArrayItem("sldId", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public XmlList<SimpleIdElement> SlideIds { get; set; }
        [XmlElement("sldSz", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public SlideSize SlideSize { get; set; }
        /// <summary>
        /// Unlike the surrounding children, this element carries no Optional marker.
        /// </summary>
        [XmlElement("notesSz", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public NoteSize NoteSize { get; set; }
        [XmlElement("smartTags", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public RelationshipElement SmartTags { get; set; }
        [XmlArray("embeddedFontLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [XmlArrayItem("embeddedFont", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public XmlList<EmbeddedFont> EmbeddedFonts { get; set; }
        [XmlElement("photoAlbum", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public PhotoAlbum PhotoAlbum { get; set; }
        [XmlElement("custDataLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public CustomerDataList CustomerDataList { get; set; }
        [XmlElement("kinsoku", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public Kinsoku Kinsoku { get; set; }
        [XmlElement("defaultTextStyle", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public TextListStyles DefaultTextStyle { get; set; }
        [XmlElement("modifyVerifier", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public ModifyVerifier ModifyVerifier { get; set; }
        /// <summary>
        /// Seeds the namespace prefixes and creates every id list empty, so the Create methods and
        /// the reader can add to them straight away.
        /// </summary>
        private Presentation()
        {
            Namespaces = new XmlSerializerNamespaces();
            Namespaces.Add("p", "http://schemas.openxmlformats.org/presentationml/2006/main");
            Namespaces.Add("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            Namespaces.Add("a", "http://schemas.openxmlformats.org/drawingml/2006/main");
            MasterIds = new XmlList<SimpleIdElement>();
            NotesMasterIds = new XmlList<RelationshipElement>();
            HandoutMasterIds = new XmlList<RelationshipElement>();
            SlideIds = new XmlList<SimpleIdElement>();
            EmbeddedFonts = new XmlList<EmbeddedFont>();
        }
        /// <summary>
        /// Binds the presentation to its document, which is required before Id, the properties,
        /// Save or any Create or Find method is used.
        /// </summary>
        internal Presentation(PresentationDocument parent) : this()
        {
            manager = parent;
        }
        #region Methods

        /// <summary>
        /// Writes the root element by hand, then lets WriteXml fill in attributes and children. The
        /// bytes are taken only after both writers are disposed, so their buffered output has
        /// reached the stream. Because Encoding.UTF8 is passed to the StreamWriter, the output
        /// begins with a UTF-8 byte order mark.
        /// </summary>
        public byte[] Serialize()
        {
            using (var memory = new MemoryStream())
            {
                using (var sw = new StreamWriter(memory, Encoding.UTF8))
                // Write XML to the memory block.  
                using (var xw = XmlWriter.Create(sw))
                {
                    // The root is written explicitly with the p prefix because WriteXml only
                    // writes what goes inside it.
                    xw.WriteStartElement("p", "presentation", "http://schemas.openxmlformats.org/presentationml/2006/main");
                    foreach (var ns in Namespaces.ToArray())
                    {
                        // An entry with an empty prefix is skipped, since it would give an xmlns
                        // attribute with no local name.
                        if (ns.Name != "")
                            xw.WriteAttributeString("xmlns", ns.Name, null, ns.Namespace);
                    }
                    // The root element is left open here, and disposing the XmlWriter at the end
                    // of this block closes it.
                    WriteXml(xw);
                }
                return memory.ToArray();
            }
        }
        /// <summary>
        /// Attributes are read off the root before ReadXml runs, so recognised namespace prefixes
        /// are known and kept for a later Serialize.
        /// </summary>
        public void Deserialize(Stream content)
        {
            using (var reader = XmlReader.Create(content))
            {
                // If no presentation element is found, the reader ends up with no attributes and
                // the loop below does nothing.
                reader.ReadToDescendant("presentation", "http://schemas.openxmlformats.org/presentationml/2006/main");
                for (int i = 0; i < reader.AttributeCount; i++)
                {
                    // Every attribute value is checked, not just xmlns declarations; only values
                    // that GetDefaultPrefix maps to a non-empty prefix are recorded.
                    string ns = reader.GetAttribute(i);
                    if (Constants.GetDefaultPrefix(ns) != string.Empty)
                    {
                        Namespaces.Add(Constants.GetDefaultPrefix(ns), ns);
                    }
                }
                ReadXml(reader);
            }
        }
        /// <summary>
        /// Saves the whole document that owns this presentation, looked up by its id, not just this
        /// part.
        /// </summary>
        public void Save(string path)
        {
            DocumentManager.Instance.SaveDocument(manager.Id, path);
        }
        public void Save(Stream stream)
        {
            DocumentManager.Instance.SaveDocument(manager.Id, stream);
        }
        /// <summary>
        /// The part and its relationship come from manager, and only the id entry is added here.
        /// </summary>
        public SlideMaster CreateSlideMaster()
        {
            var rel = string.Empty;
            var slideMaster = manager.CreateSlideMaster(out rel);
            MasterIds.Add(new SimpleIdElement()
            {
                RelationshipId = rel,
                Id = (uint)(manager.NextInt() + (long)int.MaxValue + 1)
            });
            return slideMaster;
        }
        public Slide CreateSlide(SlideLayout layout)
        {
            var rel = string.Empty;
            var slide = manager.CreateSlide(layout, out rel);
            SlideIds.Add(new SimpleIdElement()
            {
                RelationshipId = rel,
                Id = (uint)manager.NextInt(256, int.MaxValue)
            });
            return slide;
        }
        /// <summary>
        /// Part creation, including any relationship to the master, is left entirely to manager.
        /// </summary>
        public SlideLayout CreateLayout(SlideMaster master)
        {
            return manager.CreateLayout(master);
        }
        public Theme CreateTheme(SlideMaster master)
        {
            return manager.CreateTheme(master);
        }
        /// <summary>
        /// Finds the slide's own file by reference to the same object, reads the .rels file beside
        /// it, and follows the first slide layout relationship. A slide that is not in the sandbox,
        /// or that has no such relationship, leads to a null being dereferenced and a
        /// NullReferenceException.
        /// </summary>
        public SlideLayout FindLayoutForSlide(Slide slide)
        {
            var sandbox = DocumentFS.GetSandbox(manager.Id);
            var files = sandbox.GetFilesRecursive();
            var slideFile = files.FirstOrDefault(f => f.Object == slide);
            // For a slide file named slide1.xml, this reads slide1.xml.rels from the _rels folder
            // under the slide's parent directory.
            var slideRels = sandbox.GetFile(slideFile.Parent.GetXmlPath() + "_rels/" + slideFile.Name + ".rels");
            var layoutRel = (slideRels.Object as RelationshipManager).RelationshipTags.FirstOrDefault(r => r.Type == RelationshipURI.SlideLayout.GetDescription()).Target;
            // The relationship target is relative, so it is resolved against the slide's parent
            // directory. A file there that is not a SlideLayout yields null.
            return sandbox.GetFile(Directory.Combine(slideFile.Parent, layoutRel)).Object as SlideLayout;
        }
        /// <summary>
        /// Lists the files in ppt/theme of this document's sandbox. Because of the as cast, any
        /// file whose object is not a Theme gives a null entry instead of being dropped.
        /// </summary>
        public List<Theme> FindThemes()
        {
            List<Theme> list = new List<Theme>();
            var root = DocumentFS.GetSandbox(manager.Id);
            list.AddRange(root.GetDirectory("ppt/theme").GetFiles().Select(f => f.Object as Theme));
            return list;
        }
        #endregion
    }
}

/*
 * Builds and reloads a Word package inside a per-document virtual file tree (the sandbox) keyed by
 * Id. ExtractFile routes each incoming part by path to the matching deserializer and stores the
 * result in the sandbox, while CreateDefault lays down the minimal skeleton of main document, root
 * relationships and content types. The Create methods add new parts such as styles, headers,
 * footers, charts and images. Each one registers a content type and a relationship, usually in
 * word/_rels/document.xml.rels, which is created on demand. The charts and images counters are
 * shared between loading and creating so that new part names continue the loaded numbering.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style;
using DocumentFormat.OpenXml.Lite.Core.ContentType;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.Shared;
using Document = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base.Document;
using Footer = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base.Footer;
using Header = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base.Header;
using DocumentFormat.OpenXml.Lite.Helper;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML
{
    internal class WordDocument : DocumentBase
    {

        #region Private Fields

        /// <summary>
        /// ExtractFile advances these for each loaded chart or recognised media file, and the
        /// Create methods pre-increment them. After loading two charts, the next created chart is
        /// chart3.xml.
        /// </summary>
        private int charts = 0;
        private int images = 0;

        #endregion

        #region Public Properties

        /// <summary>
        /// Only assigned in CreateDefault, so that must have run before ExtractFile reaches
        /// word/document.xml, which deserializes into this existing instance.
        /// </summary>
        public Document Document { get; private set; }

        #endregion

        #region Constructors

        public WordDocument(Guid id, DocumentType type) : base(id, type) { }

        #endregion

        #region Overrided methods

        /// <summary>
        /// Accepts paths with either backslash or forward slash separators and stores parts under a
        /// forward-slash path. Returns true when a part is handled and false for media files with
        /// an unrecognised extension.
        /// </summary>
        public override bool ExtractFile(string file, Stream content)
        {

            var sandbox = DocumentFS.GetSandbox(Id);

            if (file == "[Content_Types].xml")
            {
                ContentTypeManager.Deserialize(content);
                return true;
            }

            if (file == @"_rels\.rels" || file == "_rels/.rels")
            {
                // The root relationships file is read into the manager already stored at
                // _rels/.rels rather than into a new one.
                var rels = sandbox.GetDirectory("_rels").GetFile(".rels").Object as RelationshipManager;
                rels.Deserialize(content);
                return true;
            }

            if (file == @"word\document.xml" || file == "word/document.xml")
            {
                Document.Deserialize(content);
                return true;
            }

            if (file.StartsWith(@"word\footer") || file.StartsWith("word/footer"))
            {
                Footer doc = new Footer();
                doc.Deserialize(content);
                doc.DocumentId = this.Id;
                sandbox.CreateFile(file.Replace('\\', '/'), doc);
                return true;
            }

            if (file.StartsWith(@"word\header") || file.StartsWith("word/header"))
            {
                Header doc = new Header();
                doc.Deserialize(content);
                doc.DocumentId = this.Id;
                sandbox.CreateFile(file.Replace('\\', '/'), doc);
                return true;
            }

            if (file.StartsWith(@"word\styles.xml") || file.StartsWith("word/styles.xml"))
            {
                var doc = new Styles();
                doc.Deserialize(content);
                doc.DocumentId = this.Id;
                sandbox.CreateFile(file.Replace('\\', '/'), doc);
                return true;
            }

            if (file.StartsWith(@"word\embeddings\") || file.StartsWith("word/embeddings/"))
            {
                var doc = new Shared.Embedding(null, file);
                doc.Deserialize(content);
                sandbox.CreateFile(file.Replace('\\', '/'), doc);
                return true;
            }
            else if (file.StartsWith(@"word\charts\chart") || file.StartsWith("word/charts/chart"))
            {
                charts++;
                // Chart and theme parts are passed to a static method of the DrawingML helper
                // type, which is loaded by name through reflection. When that type cannot be
                // resolved, the branch falls through to base.ExtractFile.
                var helperType = Type.GetType("DocumentFormat.OpenXml.Lite.DrawingML.Helper, DocumentFormat.OpenXml.Lite.DrawingML");

                if (helperType != null)
                {
                    var method = helperType.GetMethod("ExtractChart", BindingFlags.Static | BindingFlags.Public);
                    method.Invoke(null, new object[] { file, content, sandbox });
                    return true;
                }
            }
            else if (file.StartsWith(@"word\theme\theme") || file.StartsWith("word/theme/theme"))
            {
                var helperType = Type.GetType("DocumentFormat.OpenXml.Lite.DrawingML.Helper, DocumentFormat.OpenXml.Lite.DrawingML");

                if (helperType != null)
                {
                    var method = helperType.GetMethod("ExtractTheme", BindingFlags.Static | BindingFlags.Public);
                    method.Invoke(null, new object[] { file, content, sandbox });
                    return true;
                }
            }
            else if (file.StartsWith(@"word\media\") || file.StartsWith("word/media/")) {

                var type = Shared.ImageType.None;

                // The extension is the text after the last dot, lowercased, so
                // word/media/image3.PNG maps to PNG; any other extension leaves None.
                switch (file.Split(new char[] { '.' }).Last().ToLowerInvariant())
                {
                    case "bmp":
                        type = Shared.ImageType.BMP;
                        break;

                    case "gif":
                        type = Shared.ImageType.GIF;
                        break;

                    case "jpeg":
                        type = Shared.ImageType.JPEG;
                        break;

                    case "jpg":
                        type = Shared.ImageType.JPG;
                        break;

                    case "png":
                        type = Shared.ImageType.PNG;
                        break;

                    case "tiff":
                        type = Shared.ImageType.TIFF;
                        break;
                }

                // Unknown image types are rejected here and never reach base.ExtractFile.
                if (type == Shared.ImageType.None) return false;

                images++;
                var doc = new Shared.Image(null, type);
                doc.Deserialize(content);
                sandbox.CreateFile(file.Replace('\\', '/'), doc);
                return true;
            }
            else if (file.EndsWith(".rels"))
            {
                // Reached by any other relationships file, such as word/_rels/document.xml.rels,
                // because those paths match none of the earlier prefixes; each gets a fresh
                // manager.
                var doc = new RelationshipManager();
                doc.Deserialize(content);
                sandbox.CreateFile(file.Replace('\\', '/'), doc);
                return true;
            }

            // Parts matching no branch go to the base implementation, including chart or theme
            // parts when the helper type is missing.
            return base.ExtractFile(file, content);
        }

        /// <summary>
        /// Creates _rels/.rels with an OfficeDocument relationship to word/document.xml and
        /// registers that manager in RelationshipManagers. Also creates [Content_Types].xml with
        /// rels and xml defaults and an override for the main part.
        /// </summary>
        public override void CreateDefault()
        {
            var sandbox = DocumentFS.GetSandbox(this.Id);
            var relFolder = sandbox.CreateDirectory("_rels");
            var wordFolder = sandbox.CreateDirectory("word");

            Document = new Document(this);
            var docXML = wordFolder.CreateFile("document.xml", this.Document);

            var rel = new RelationshipManager();
            relFolder.CreateFile(".rels", rel);

            rel.CreateRelationship(RelationshipURI.OfficeDocument, docXML);
            this.RelationshipManagers.Add(rel);

            this.ContentTypeManager = new ContentTypeManager();
            sandbox.CreateFile("[Content_Types].xml", this.ContentTypeManager);


            this.ContentTypeManager.CreateDefault(ContentType.Rels, ExtensionType.Rels);
            this.ContentTypeManager.CreateDefault(ContentType.Xml, ExtensionType.Xml);

            this.ContentTypeManager.CreateOverride(ContentType.OfficeWord, docXML);
        }

        /// <summary>
        /// Stores the embedding under word/embeddings and links it from the part holding obj,
        /// returning the relationship id string. obj must already be stored in a file somewhere
        /// below word, because that file is found recursively and then dereferenced.
        /// </summary>
        public override string AddEmbeddingFor(ISerializable obj, Shared.Embedding em, RelationshipURI relUri, Core.ContentType.Default def)
        {
            // A Default content type is added only once per extension.
            if (!this.ContentTypeManager.Defaults.Any(d => d.Extension == def.Extension)) this.ContentTypeManager.Defaults.Add(def);

            var sandbox = DocumentFS.GetSandbox(this.Id);

            if (!sandbox.ExistsDirectory("word/embeddings"))
            {
                sandbox.CreateDirectory("word/embeddings");
            }

            var emFile = sandbox.CreateFile("word/embeddings/" + em.FileName, em);

            var file = sandbox.GetDirectory("word").GetFilesRecursive().FirstOrDefault(f => f.Object == obj);
            var fileName = file.Name;

            // The relationships file sits in a _rels folder beside the owning part and is named
            // after it, for example word/_rels/header1.xml.rels for word/header1.xml.
            if (!file.Parent.ExistsDirectory("_rels"))
            {
                CreateRelationsipFile(file.Parent, fileName + ".rels");
            }
            else if (!file.Parent.ExistsFile("_rels/" + fileName + ".rels"))
            {
                var dMan = new RelationshipManager();
                file.Parent.CreateFile("_rels/" + fileName + ".rels", dMan);
            }

            var relFile = file.Parent.GetFile("_rels/" + fileName + ".rels");

            var rels = relFile.Object as RelationshipManager;
            var id = rels.CreateRelationship(relUri, emFile, file.Parent);

            return RelationshipManager.GetRelationshipId(id);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns the stored styles part when word/styles.xml already exists, discarding the new
        /// instance. Otherwise it stores the new part, adds its content type override and adds a
        /// Style relationship from document.xml.rels.
        /// </summary>
        public Styles CreateStyle()
        {
            var styles = new Styles();
            styles.DocumentId = this.Id;

            var sandbox = DocumentFS.GetSandbox(this.Id);

            if (sandbox.ExistsFile("word/styles.xml"))
            {
                return sandbox.GetFile("word/styles.xml").Object as Styles;
            }

            var styleXML = sandbox.CreateFile("word/styles.xml", styles);

            this.ContentTypeManager.CreateOverride(ContentType.WordStyle, styleXML);

            // The check is on the folder, not the file, and the GetFile call below expects
            // document.xml.rels to exist inside it.
            if (!sandbox.ExistsDirectory("word/_rels"))
            {
                CreateRelationsipFile(sandbox.GetDirectory("word"), "document.xml.rels");
            }

            var relFile = sandbox.GetFile("word/_rels/document.xml.rels");

            var rel = relFile.Object as RelationshipManager;

            rel.CreateRelationship(RelationshipURI.Style, styleXML, sandbox.GetDirectory("word"));

            return styles;
        }

        /// <summary>
        /// Adds word/headerN.xml with the lowest free N and registers its content type and a header
        /// relationship from document.xml.rels. The returned id is stored in the header's
        /// RelationshipId.
        /// </summary>
        public Header CreateHeader()
        {
            var header = new Header();
            header.DocumentId = this.Id;

            var sandbox = DocumentFS.GetSandbox(this.Id);

            var headerXML = sandbox.CreateFile(NextFileName(sandbox, "word/header"), header);

            this.ContentTypeManager.CreateOverride(ContentType.WordHeader, headerXML);

            if (!sandbox.ExistsDirectory("word/_rels"))
            {
                CreateRelationsipFile(sandbox.GetDirectory("word"), "document.xml.rels");
            }

            var relFile = sandbox.GetFile("word/_rels/document.xml.rels");

            var rel = relFile.Object as RelationshipManager;

            var id = rel.CreateRelationship(RelationshipURI.WordHeader, headerXML, sandbox.GetDirectory("word"));

            header.RelationshipId = RelationshipManager.GetRelationshipId(id);

            return header;
        }

        /// <summary>
        /// Follows the same steps as CreateHeader, but for a footer part.
        /// </summary>
        public Footer CreateFooter()
        {
            var footer = new Footer();
            footer.DocumentId = this.Id;

            var sandbox = DocumentFS.GetSandbox(this.Id);

            var footerXML = sandbox.CreateFile(NextFileName(sandbox, "word/footer"), footer);

            this.ContentTypeManager.CreateOverride(ContentType.WordFooter, footerXML);

            if (!sandbox.ExistsDirectory("word/_rels"))
            {
                CreateRelationsipFile(sandbox.GetDirectory("word"), "document.xml.rels");
            }

            var relFile = sandbox.GetFile("word/_rels/document.xml.rels");

            var rel = relFile.Object as RelationshipManager;

            var id = rel.CreateRelationship(RelationshipURI.WordFooter, footerXML, sandbox.GetDirectory("word"));

            footer.RelationshipId = RelationshipManager.GetRelationshipId(id);

            return footer;
        }

        /// <summary>
        /// Names the chart from the charts counter rather than by searching for a free name, adds
        /// its override and a Chart relationship from document.xml.rels, and returns the
        /// relationship id.
        /// </summary>
        public string CreateChartElement(IDrawingElement chart)
        {
            var sandbox = DocumentFS.GetSandbox(this.Id);

            if (!sandbox.ExistsDirectory("word/charts"))
            {
                sandbox.CreateDirectory("word/charts");
            }

            var chartXML = sandbox.CreateFile("word/charts/chart" + (++charts) + ".xml", chart);

            this.ContentTypeManager.CreateOverride(ContentType.Chart, chartXML);

            if (!sandbox.ExistsDirectory("word/_rels"))
            {
                CreateRelationsipFile(sandbox.GetDirectory("word"), "document.xml.rels");
            }

            var relFile = sandbox.GetFile("word/_rels/document.xml.rels");

            var rel = relFile.Object as RelationshipManager;

            var id = rel.CreateRelationship(RelationshipURI.Chart, chartXML, sandbox.GetDirectory("word"));

            return RelationshipManager.GetRelationshipId(id);
        }

        /// <summary>
        /// Saves the image as word/media/imageN, with the extension taken from the image type's
        /// description, and links it from the part holding obj. That part is searched only among
        /// files directly in word, and its rels file always goes in word/_rels.
        /// </summary>
        public string CreatePictureElementFor(ISerializable obj, Shared.Image image)
        {
            this.ContentTypeManager.CreateDefaultForImage(image);

            var sandbox = DocumentFS.GetSandbox(this.Id);

            if (!sandbox.ExistsDirectory("word/media"))
            {
                sandbox.CreateDirectory("word/media");
            }

            var imageXML = sandbox.CreateFile("word/media/image" + (++images) + "." + image.Type.GetDescription(), image);

            var file = sandbox.GetDirectory("word").GetFiles().FirstOrDefault(f => f.Object == obj);
            var fileName = file.Name;

            if (!sandbox.ExistsDirectory("word/_rels"))
            {
                CreateRelationsipFile(sandbox.GetDirectory("word"), fileName + ".rels");
            }
            else if (!sandbox.ExistsFile("word/_rels/" + fileName + ".rels"))
            {
                var dMan = new RelationshipManager();
                sandbox.CreateFile("word/_rels/" + fileName + ".rels", dMan);
            }

            var relFile = sandbox.GetFile("word/_rels/" + fileName + ".rels");

            var rel = relFile.Object as RelationshipManager;

            var id = rel.CreateRelationship(RelationshipURI.Image, imageXML, sandbox.GetDirectory("word"));

            return RelationshipManager.GetRelationshipId(id);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Probes prefix1.xml, prefix2.xml and so on, returning the first name that is missing.
        /// With header1.xml and header3.xml present, the result is header2.xml.
        /// </summary>
        private static string NextFileName(Core.DocumentFS.Directory sandbox, string prefix)
        {
            var i = 1;
            while (sandbox.ExistsFile(prefix + i + ".xml")) i++;
            return prefix + i + ".xml";
        }

        /// <summary>
        /// Creates a _rels folder in dir holding a new relationship manager under fileName and adds
        /// that manager to RelationshipManagers. Callers use it only when dir has no _rels folder
        /// yet.
        /// </summary>
        private void CreateRelationsipFile(Core.DocumentFS.Directory dir, string fileName)
        {
            var dMan = new RelationshipManager();
            this.RelationshipManagers.Add(dMan);
            var relFolder = dir.CreateDirectory("_rels");
            relFolder.CreateFile(fileName, dMan);
        }

        #endregion
    }
}

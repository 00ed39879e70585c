/*
 * Builds and reads a presentation package kept as a per-document sandbox of directories and files
 * inside DocumentFS. CreateDefault lays down the skeleton: the presentation part, package and
 * presentation relationship parts, the content-type manager, and the slide, master, layout and
 * theme folders. The Create methods and ExtractFile depend on that skeleton and find its parts by
 * fixed paths. Each Create method bumps a per-kind counter to name the new part, registers a
 * content-type override, and links the part through relationship managers. ExtractFile routes each
 * incoming package entry by its path into the matching object and bumps the same counters, so
 * later Create calls keep numbering after the loaded parts.
 */
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Core.ContentType;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;

namespace DocumentFormat.OpenXml.Lite.PresentationML
{
    class PresentationDocument : DocumentBase
    {
        /// <summary>
        /// Only CreateDefault assigns this, so deserializing presentation.xml needs CreateDefault
        /// to have run first.
        /// </summary>
        private Presentation.Base.Presentation presentation;

        public Presentation.Base.Presentation Presentation
        {
            get { return presentation; }
            private set { presentation = value; }
        }


        /// <summary>
        /// A single generator per document, used through NextInt, for example to draw slide layout
        /// ids.
        /// </summary>
        private Random random = new Random();

        /// <summary>
        /// Each counter holds how many parts of that kind exist. A Create method increments its
        /// counter before using it in the new file name, so the first master becomes
        /// slideMaster1.xml.
        /// </summary>
        private int masters = 0;
        private int layouts = 0;
        private int slides = 0;
        private int themes = 0;
        private int charts = 0;
        private int images = 0;

        public PresentationDocument(Guid id, DocumentType type)
            : base(id, type)
        {

        }

        /// <summary>
        /// Returns a non-negative value below int.MaxValue, as Random.Next does.
        /// </summary>
        internal int NextInt()
        {
            return this.random.Next();
        }

        /// <summary>
        /// The min bound is inclusive and the max bound is exclusive.
        /// </summary>
        internal int NextInt(int min, int max)
        {
            return this.random.Next(min, max);
        }

        /// <summary>
        /// Routes one package entry by its path and accepts both backslash and forward-slash
        /// separators. It returns true when the entry was handled, and false for a media file whose
        /// extension is not recognized. Anything else falls through to the .rels check and then to
        /// the base class.
        /// </summary>
        public override bool ExtractFile(string file, Stream content)
        {
            Directory sandbox = DocumentFS.GetSandbox(this.Id);

            // The content types are read into the manager that CreateDefault already placed in the
            // sandbox.
            if (file == "[Content_Types].xml")
            {
                this.ContentTypeManager.Deserialize(content);
                return true;
            }
            else if (file == "_rels\\.rels" || file == "_rels/.rels")
            {
                // This relies on the _rels/.rels file that CreateDefault created, so the package
                // relationships load into that existing manager.
                RelationshipManager rm = sandbox.GetDirectory("_rels").GetFile(".rels").Object as RelationshipManager;
                rm.Deserialize(content);
                return true;
            }
            else if (file == "ppt\\presentation.xml" || file == "ppt/presentation.xml")
            {
                this.Presentation.Deserialize(content);
                return true;
            }
            else if (file.StartsWith("ppt\\slideMasters\\slideMaster") || file.StartsWith("ppt/slideMasters/slideMaster"))
            {
                // Counting extracted parts means a later CreateSlideMaster continues the sequence.
                // After two masters are loaded, the next new one is slideMaster3.xml.
                this.masters++;
                SlideMaster sm = new SlideMaster();
                sm.Deserialize(content);
                // The stored path is normalized to forward slashes, so
                // "ppt\slideMasters\slideMaster1.xml" is kept as
                // "ppt/slideMasters/slideMaster1.xml".
                sandbox.CreateFile(file.Replace('\\', '/'), sm);
                return true;
            }
            else if (file.StartsWith("ppt\\slideLayouts\\slideLayout") || file.StartsWith("ppt/slideLayouts/slideLayout"))
            {
                this.layouts++;
                SlideLayout sl = new SlideLayout();
                sl.Deserialize(content);
                sandbox.CreateFile(file.Replace('\\', '/'), sl);
                return true;
            }
            else if (file.StartsWith("ppt\\slides\\slide") || file.StartsWith("ppt/slides/slide"))
            {
                // Slide relationship files sit under ppt/slides/_rels, so they do not match this
                // prefix and are handled by the .rels branch below.
                this.slides++;
                Slide sld = new Slide();
                sld.Deserialize(content);
                sandbox.CreateFile(file.Replace('\\', '/'), sld);
                return true;
            }
            else if (file.StartsWith("ppt\\theme\\theme") || file.StartsWith("ppt/theme/theme"))
            {
                this.themes++;
                Theme theme = new Theme();
                theme.Deserialize(content);
                sandbox.CreateFile(file.Replace('\\', '/'), theme);
                return true;
            }
            else if (file.StartsWith("ppt\\charts\\chart") || file.StartsWith("ppt/charts/chart"))
            {
                this.charts++;

                // The chart helper is looked up by name at run time. If that type cannot be
                // loaded, the entry falls through to the .rels check and then to the base class.
                Type hType = Type.GetType("DocumentFormat.OpenXml.Lite.DrawingML.Helper, DocumentFormat.OpenXml.Lite.DrawingML");

                if (hType != null)
                {
                    MethodInfo mInfo = hType.GetMethod("ExtractChart", BindingFlags.Public | BindingFlags.Static);

                    mInfo.Invoke(null, new object[] { file, content, sandbox });

                    return true;
                }
            }
            else if (file.StartsWith("ppt\\media\\") || file.StartsWith("ppt/media/"))
            {
                ImageType type = ImageType.None;

                // Only the text after the last dot counts, in lower case, so
                // "ppt/media/image1.PNG" gives "png". A name with no dot is compared whole and
                // matches nothing.
                switch (file.Split('.').Last().ToLowerInvariant())
                {
                    case "bmp":
                        type = ImageType.BMP;
                        break;
                    case "gif":
                        type = ImageType.GIF;
                        break;
                    case "jpg":
                        type = ImageType.JPG;
                        break;
                    case "jpeg":
                        type = ImageType.JPEG;
                        break;
                    case "png":
                        type = ImageType.PNG;
                        break;
                    case "tiff":
                        type = ImageType.TIFF;
                        break;
                }

                // An unrecognized media extension is reported as unhandled and is not stored.
                if (type == ImageType.None)
                {
                    return false;
                }

                this.images++;

                Image img = new Image(null, type);

                img.Deserialize(content);

                sandbox.CreateFile(file.Replace('\\', '/'), img);

                return true;
            }

            // Every relationship part outside the paths above ends here, for example
            // "ppt/slides/_rels/slide1.xml.rels".
            if (file.EndsWith(".rels"))
            {
                RelationshipManager rManager;
                if (file == "ppt\\_rels\\presentation.xml.rels" || file == "ppt/_rels/presentation.xml.rels")
                {
                    // presentation.xml.rels is loaded into the manager CreateDefault made, which
                    // is the one the Create methods later fetch by that path. Any other .rels file
                    // gets a new manager stored at its own path.
                    rManager = sandbox.GetFile(file.Replace('\\', '/')).Object as RelationshipManager;
                    rManager.Deserialize(content);
                }
                else
                {
                    rManager = new RelationshipManager();

                    rManager.Deserialize(content);

                    sandbox.CreateFile(file.Replace('\\', '/'), rManager);
                }
                return true;
            }


            return base.ExtractFile(file, content);
        }

        /// <summary>
        /// The order matters here. Each part's File object must exist before a relationship or
        /// content-type override can point at it. ppt/_rels/presentation.xml.rels must exist before
        /// CreateSlideMaster, CreateSlide or CreateTheme run, because they look it up by that path.
        /// </summary>
        public override void CreateDefault()
        {
            Directory dir = DocumentFS.GetSandbox(this.Id);

            Directory doc_rels = dir.CreateDirectory("_rels");

            Directory ppt = dir.CreateDirectory("ppt");

            this.Presentation = new Presentation.Base.Presentation(this);
            this.Presentation.SlideSize = new SlideSize() { Width = 9144000, Height = 6858000 };
            // The notes size is the slide size with width and height swapped.
            this.Presentation.NoteSize = new NoteSize() { Width = 6858000, Height = 9144000 };
            
            Core.DocumentFS.File presentation = ppt.CreateFile("presentation.xml", this.Presentation);

            RelationshipManager rManager = new RelationshipManager();

            doc_rels.CreateFile(".rels", rManager);

            // The package-level relationship points at presentation.xml as the office document.
            rManager.CreateRelationship(RelationshipURI.OfficeDocument, presentation);

            this.RelationshipManagers.Add(rManager);

            this.ContentTypeManager = new ContentTypeManager();

            dir.CreateFile("[Content_Types].xml", this.ContentTypeManager);

            // Default content types cover the .xml and .rels extensions. presentation.xml then
            // gets its own override.
            this.ContentTypeManager.CreateDefault(ContentType.Xml, ExtensionType.Xml);
            this.ContentTypeManager.CreateDefault(ContentType.Rels, ExtensionType.Rels);

            this.ContentTypeManager.CreateOverride(ContentType.Presentation, presentation);

            Directory slides = ppt.CreateDirectory("slides");

            slides.CreateDirectory("_rels");

            Directory masters = ppt.CreateDirectory("slideMasters");

            masters.CreateDirectory("_rels");

            Directory layouts = ppt.CreateDirectory("slideLayouts");

            layouts.CreateDirectory("_rels");

            Directory themes = ppt.CreateDirectory("theme");

            RelationshipManager presentation_rels = new RelationshipManager();

            this.RelationshipManagers.Add(presentation_rels);

            Directory ppt_rels = ppt.CreateDirectory("_rels");

            ppt_rels.CreateFile("presentation.xml.rels", presentation_rels);
        }

        /// <summary>
        /// Adds a new slide master part, gives it a content-type override and a relationship from
        /// the presentation. It returns that relationship's id through relId, for the caller to
        /// reference the master from the presentation.
        /// </summary>
        public SlideMaster CreateSlideMaster(out string relId)
        {
            this.masters++;

            SlideMaster slideMaster = new SlideMaster();

            Directory sandBox = DocumentFS.GetSandbox(this.Id);

            Core.DocumentFS.File file = sandBox.GetDirectory("ppt/slideMasters").CreateFile("slideMaster" + this.masters + ".xml", slideMaster);

            ContentTypeManager ctManager = sandBox.GetFile("[Content_Types].xml").Object as ContentTypeManager;

            ctManager.CreateOverride(ContentType.SlideMaster, file);

            RelationshipManager presentation_rels = sandBox.GetFile("ppt/_rels/presentation.xml.rels").Object as RelationshipManager;

            // The relationship is made relative to the ppt directory. The numeric id it returns is
            // turned into the id string by GetRelationshipId.
            int id = presentation_rels.CreateRelationship(RelationshipURI.SlideMaster, file, sandBox.GetDirectory("ppt"));

            relId = RelationshipManager.GetRelationshipId(id);

            return slideMaster;
        }

        /// <summary>
        /// Adds a new slide part, links it from the presentation, and writes its own relationship
        /// file pointing to the given layout. The returned relId is the presentation's relationship
        /// id for the slide.
        /// </summary>
        public Slide CreateSlide(SlideLayout layout, out string relId)
        {
            this.slides++;

            Slide slide = new Slide();

            Directory sandBox = DocumentFS.GetSandbox(this.Id);

            Core.DocumentFS.File file = sandBox.GetDirectory("ppt/slides").CreateFile("slide" + this.slides + ".xml", slide);

            ContentTypeManager ctManager = sandBox.GetFile("[Content_Types].xml").Object as ContentTypeManager;

            ctManager.CreateOverride(ContentType.Slide, file);

            RelationshipManager presentation_rels = sandBox.GetFile("ppt/_rels/presentation.xml.rels").Object as RelationshipManager;

            int id = presentation_rels.CreateRelationship(RelationshipURI.Slide, file, sandBox.GetDirectory("ppt"));

            relId = RelationshipManager.GetRelationshipId(id);

            // The layout's file is found by object identity, searching every file in the sandbox.
            Core.DocumentFS.File lFile = sandBox.GetFilesRecursive().FirstOrDefault(f => f.Object == layout);

            RelationshipManager sRelM = new RelationshipManager();

            // The slide-to-layout link is made relative to the slides directory, where the slide
            // lives.
            sRelM.CreateRelationship(RelationshipURI.SlideLayout, lFile, file.Parent);

            this.RelationshipManagers.Add(sRelM);

            if (!sandBox.GetDirectory("ppt/slides").ExistsDirectory("_rels"))
            {
                sandBox.GetDirectory("ppt/slides").CreateDirectory("_rels");
            }

            // The relationship file name follows the slide's number, so slide4.xml gets
            // slides/_rels/slide4.xml.rels.
            sandBox.GetDirectory("ppt/slides/_rels").CreateFile("slide" + this.slides + ".xml.rels", sRelM);

            return slide;
        }

        /// <summary>
        /// Adds a new layout under the given master. Three links are made: one from the master's
        /// relationship file to the layout, an id entry in the master's SlideLayoutIds, and a new
        /// relationship file from the layout back to the master.
        /// </summary>
        public SlideLayout CreateLayout(SlideMaster master)
        {
            this.layouts++;

            SlideLayout layout = new SlideLayout();

            Directory sandBox = DocumentFS.GetSandbox(this.Id);

            Core.DocumentFS.File file = sandBox.GetDirectory("ppt/slideLayouts").CreateFile("slideLayout" + this.layouts + ".xml", layout);

            ContentTypeManager ctManager = sandBox.GetFile("[Content_Types].xml").Object as ContentTypeManager;

            ctManager.CreateOverride(ContentType.SlideLayout, file);

            Core.DocumentFS.File masterFile = sandBox.GetFilesRecursive().FirstOrDefault(f => f.Object == master);

            // A master that is not stored in this document's sandbox is rejected.
            if (masterFile == null) throw new OpenXmlException("Invalid slide master!");

            // The master's relationship file sits in a _rels folder beside it, named after the
            // master plus ".rels", for example _rels/slideMaster1.xml.rels. It is created on first
            // use.
            string relPath = masterFile.Parent.GetXmlPath() + "_rels/" + masterFile.Name + ".rels";

            if (!sandBox.ExistsFile(relPath))
            {
                sandBox.CreateFile(relPath, new RelationshipManager());
            }

            RelationshipManager rel = sandBox.GetFile(relPath).Object as RelationshipManager;

            int id = rel.CreateRelationship(RelationshipURI.SlideLayout, file, masterFile.Parent);

            // In the default unchecked context, the sum wraps around and the cast lands the id in
            // 2147483648 to 4294967294. A draw of 0 gives 0 + int.MaxValue = 2147483647, and
            // adding 1 wraps to int.MinValue, which casts to 2147483648.
            master.SlideLayoutIds.Add(new SimpleIdElement()
            {
                Id = (uint)(NextInt() + int.MaxValue + 1),
                RelationshipId = RelationshipManager.GetRelationshipId(id)
            });

            RelationshipManager rManager = new RelationshipManager();

            rManager.CreateRelationship(RelationshipURI.SlideMaster, masterFile, file.Parent);

            this.RelationshipManagers.Add(rManager);

            if (!sandBox.GetDirectory("ppt/slideLayouts").ExistsDirectory("_rels"))
            {
                sandBox.GetDirectory("ppt/slideLayouts").CreateDirectory("_rels");
            }

            sandBox.GetDirectory("ppt/slideLayouts/_rels").CreateFile("slideLayout" + this.layouts + ".xml.rels", rManager);

            return layout;
        }

        /// <summary>
        /// Adds a theme part and links it to the given master. The presentation is linked only to
        /// the first theme it meets, while every theme is linked from its master.
        /// </summary>
        public Theme CreateTheme(SlideMaster master)
        {
            this.themes++;

            Theme theme = new Theme();

            Directory sandBox = DocumentFS.GetSandbox(this.Id);

            Core.DocumentFS.File file = sandBox.GetDirectory("ppt/theme").CreateFile("theme" + this.themes + ".xml", theme);

            ContentTypeManager ctManager = sandBox.GetFile("[Content_Types].xml").Object as ContentTypeManager;

            ctManager.CreateOverride(ContentType.Theme, file);

            RelationshipManager presentation_rels = sandBox.GetFile("ppt/_rels/presentation.xml.rels").Object as RelationshipManager;

            // The presentation's relationship part gets a theme relationship only if none exists
            // yet, so a second theme is not added there.
            if (!presentation_rels.RelationshipTags.Any(r => r.Type == RelationshipURI.Theme.GetDescription()))
            {
                presentation_rels.CreateRelationship(RelationshipURI.Theme, file, sandBox.GetDirectory("ppt"));
            }

            Core.DocumentFS.File masterFile = sandBox.GetFilesRecursive().FirstOrDefault(f => f.Object == master);

            if (masterFile == null) throw new OpenXmlException("Invalid slide master!");

            string relPath = masterFile.Parent.GetXmlPath() + "_rels/" + masterFile.Name + ".rels";

            if (!sandBox.ExistsFile(relPath))
            {
                sandBox.CreateFile(relPath, new RelationshipManager());
            }

            RelationshipManager rel = sandBox.GetFile(relPath).Object as RelationshipManager;

            // The master's relationship file is created if missing, the same way as in
            // CreateLayout.
            rel.CreateRelationship(RelationshipURI.Theme, file, masterFile.Parent);

            return theme;
        }
    }
}

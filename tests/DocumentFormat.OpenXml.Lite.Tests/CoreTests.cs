/*
 * Runs the core pieces of the library through small round trips. The tests place parts in a
 * sandbox and check how paths resolve and move. They write XML lists, relationships, content types
 * and document properties, read that output back into fresh objects, and compare the results. Each
 * test creates its own sandbox id, so no test depends on files another one left behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.ContentType;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Core.Office.VariantTypes;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.Core.Shared;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using Xunit;
using DocumentFormat.OpenXml.Lite.Core;
using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;
using File = DocumentFormat.OpenXml.Lite.Core.DocumentFS.File;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class CoreTests
    {
        [Fact]
        public void DocumentFSFindsFilesAndDirectoriesByPath()
        {
            Guid id = DocumentFS.CreateSandbox();
            Directory sandbox = DocumentFS.GetSandbox(id);
            File part = sandbox.CreateFile("word/document.xml", new Image(new byte[] { 1 }, ImageType.PNG));
            File rels = sandbox.CreateFile("word/_rels/document.xml.rels", new RelationshipManager());
            sandbox.CreateFile("word/media/image1.png", new Image(new byte[] { 2 }, ImageType.PNG));

            Assert.Equal("word/document.xml", part.GetXmlPath());
            Assert.Same(part, DocumentFS.GetFile(part.GetPath()));
            // The full path is "/", then the sandbox id, then the path inside the sandbox;
            // GetXmlPath leaves out that prefix.
            Assert.Same(sandbox.GetDirectory("word"), DocumentFS.GetDirectory("/" + id + "/word"));
            Assert.True(DocumentFS.Exists("/" + id + "/word/_rels/document.xml.rels"));
            Assert.True(DocumentFS.Exists("/" + id + "/word/media"));
            Assert.False(DocumentFS.Exists("/" + id + "/word/styles.xml"));
            // A file at an existing path is refused rather than replaced, which is why
            // DocumentBase.SetPackagePart checks ExistsFile first.
            Assert.Throws<OpenXmlException>(() => sandbox.CreateFile("word/document.xml", new RelationshipManager()));

            // a relationship target is relative to the part's directory, and resolves back to the part
            File image = sandbox.GetFile("word/media/image1.png");
            // With a file and a directory, Combine gives the file's path relative to that
            // directory; with a directory and a target, it gives the path inside the sandbox, and
            // ".." climbs out of _rels.
            Assert.Equal("media/image1.png", Directory.Combine(image, part.Parent));
            Assert.Equal("word/media/image1.png", Directory.Combine(part.Parent, "media/image1.png"));
            Assert.Equal("word/document.xml", Directory.Combine(rels.Parent, "../document.xml"));

            // a moved file, and a moved directory with all it holds, are found at the new path
            Assert.True(DocumentFS.Move(image.GetPath(), "/" + id + "/word/media/image2.png"));
            Assert.False(DocumentFS.Exists("/" + id + "/word/media/image1.png"));
            // Moving a directory moves everything under it: the same File object is found under
            // the new name, and its XML path changes with it.
            Assert.True(DocumentFS.Move("/" + id + "/word", "/" + id + "/doc"));
            Assert.Same(part, DocumentFS.GetFile("/" + id + "/doc/document.xml"));
            Assert.Equal("doc/media/image2.png", DocumentFS.GetFile("/" + id + "/doc/media/image2.png").GetXmlPath());
        }

        /// <summary>
        /// Exercises XmlList with a string, a number and an enum item type, each wrapped in an
        /// XmlArray element.
        /// </summary>
        [XmlRoot("lists", Namespace = "urn:lists")]
        public class SimpleLists : XmlSerializable
        {
            public SimpleLists()
            {
                this.Names = new XmlList<string>();
                this.Sizes = new XmlList<int>();
                this.Types = new XmlList<ST_VectorBaseType>();
            }

            [XmlArray("names", Namespace = "urn:lists")]
            [XmlArrayItem("name", Namespace = "urn:lists")]
            public XmlList<string> Names { get; set; }

            [XmlArray("sizes", Namespace = "urn:lists")]
            [XmlArrayItem("size", Namespace = "urn:lists")]
            public XmlList<int> Sizes { get; set; }

            [XmlArray("types", Namespace = "urn:lists")]
            [XmlArrayItem("type", Namespace = "urn:lists")]
            public XmlList<ST_VectorBaseType> Types { get; set; }
        }

        [Fact]
        public void XmlArraysOfSimpleItemsAreWrittenAndReadBack()
        {
            var lists = new SimpleLists();
            lists.Names.Add("Sheet1");
            lists.Names.Add("Sheet2");
            lists.Sizes.Add(12);
            lists.Types.Add(ST_VectorBaseType.LPSTR);

            var xml = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(xml))
            {
                writer.WriteStartElement("lists", "urn:lists");
                lists.WriteXml(writer);
                writer.WriteEndElement();
            }

            // The enum value must be written as "lpstr", not as its member name LPSTR.
            Assert.Contains("<type>lpstr</type>", xml.ToString());

            var back = new SimpleLists();
            using (XmlReader reader = XmlReader.Create(new StringReader(xml.ToString())))
            {
                // MoveToContent puts the reader on the root element, the position ReadXml is given
                // in this test.
                reader.MoveToContent();
                back.ReadXml(reader);
            }

            Assert.Equal(new[] { "Sheet1", "Sheet2" }, back.Names);
            Assert.Equal(new[] { 12 }, back.Sizes);
            Assert.Equal(new[] { ST_VectorBaseType.LPSTR }, back.Types);
        }

        [Fact]
        public void RelationshipIdsGoOnAfterReload()
        {
            Guid id = DocumentFS.CreateSandbox();
            Directory sandbox = DocumentFS.GetSandbox(id);
            File doc = sandbox.CreateFile("word/document.xml", new RelationshipManager());
            File style = sandbox.CreateFile("word/styles.xml", new RelationshipManager());
            var manager = new RelationshipManager();
            // No directory is given here, while the next call passes word/ so that its target is
            // stored relative to it.
            manager.CreateRelationship(RelationshipURI.OfficeDocument, doc);
            manager.CreateRelationship(RelationshipURI.Style, style, doc.Parent);

            var reloaded = new RelationshipManager();
            reloaded.Deserialize(new MemoryStream(manager.Serialize()));
            // After reading two relationships, the next id continues from the highest read: rId1
            // and rId2 come back, and the new one is rId3.
            int next = reloaded.CreateRelationship(RelationshipURI.Style, style, doc.Parent);

            Assert.Equal(new[] { "rId1", "rId2", "rId3" }, reloaded.RelationshipTags.Select(r => r.Id));
            Assert.Equal("rId3", RelationshipManager.GetRelationshipId(next));
            // The target is relative to doc.Parent, so it is "styles.xml", not "word/styles.xml".
            Assert.Equal("styles.xml", reloaded.RelationshipTags[1].Target);
        }

        [Fact]
        public void ContentTypesKeepImageDefaultsOnceAndDropUnknownTypes()
        {
            Guid id = DocumentFS.CreateSandbox();
            File doc = DocumentFS.GetSandbox(id).CreateFile("word/document.xml", new RelationshipManager());
            var manager = new ContentTypeManager();
            manager.CreateDefault(ContentType.Rels, ExtensionType.Rels);
            manager.CreateDefaultForImage(new Image(new byte[0], ImageType.JPG));
            // Adding a second JPG image must not add a second jpg default; only one is expected
            // after the reload.
            manager.CreateDefaultForImage(new Image(new byte[0], ImageType.JPG));
            manager.CreateOverride(ContentType.OfficeWord, doc);
            // An override whose content type is not recognised is expected to be gone after the
            // reload, leaving only the document override.
            manager.Overrides.Add(new Override { PartName = "/word/settings.xml", ContentType = "application/x-unknown" });

            var reloaded = new ContentTypeManager();
            reloaded.Deserialize(new MemoryStream(manager.Serialize()));

            Assert.Equal(new[] { "rels", "jpg" }, reloaded.Defaults.Select(d => d.Extension));
            Assert.Equal("image/jpeg", reloaded.Defaults[1].ContentType);
            // Part names keep a leading slash, the same form SetPackagePart looks for when
            // checking for an existing override.
            Assert.Equal("/word/document.xml", reloaded.Overrides.Single().PartName);
        }

        [Fact]
        public void DocumentPropertiesAreWrittenAndReadBack()
        {
            var app = new AppProperties
            {
                Application = new SimpleElement<string>("Lite"),
                Pages = new SimpleElement<int>(3),
                ScaleCrop = new SimpleElement<bool>(false),
                TitlesOfParts = new VectorContainer { Element = new Vector { BaseType = ST_VectorBaseType.LPSTR, Size = 1 } }
            };
            app.TitlesOfParts.Element.Elements.Add(new LPSTR { Value = "Sheet1" });
            byte[] appXml = app.Serialize();
            // A false bool is written as "false", not left out and not written as "0".
            Assert.Contains("<ScaleCrop>false</ScaleCrop>", Encoding.UTF8.GetString(appXml));

            var appBack = new AppProperties();
            appBack.Deserialize(new MemoryStream(appXml));
            Assert.Equal("Lite", appBack.Application.Value);
            Assert.Equal(3, appBack.Pages.Value);
            Assert.False(appBack.ScaleCrop.Value);
            Assert.Equal("Sheet1", ((LPSTR)appBack.TitlesOfParts.Element.Elements.Single()).Value);

            // a binary value compares with null like any other reference
            var blob = new BinaryBlob { Value = "AQID" };
            // Base64Binary's equality operators are checked against null in both forms, and then
            // against a second instance built from the same text, which must compare equal.
            Assert.True(blob.Value != null);
            Assert.False(blob.Value == null);
            Assert.True(blob.Value == new Base64Binary("AQID"));

            // The time has no fraction of a second and Kind Utc, so it survives SimpleElement's
            // whole-second UTC format exactly.
            var created = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            var core = new CoreProperties { Title = new SimpleElement<string>("Report"), Creator = new SimpleElement<string>("Ann"), Created = new W3CDTFDate(created) };
            byte[] coreXml = core.Serialize();
            Assert.Contains("xsi:type=\"dcterms:W3CDTF\"", Encoding.UTF8.GetString(coreXml));

            var coreBack = new CoreProperties();
            coreBack.Deserialize(new MemoryStream(coreXml));
            Assert.Equal("Report", coreBack.Title.Value);
            Assert.Equal("Ann", coreBack.Creator.Value);
            Assert.Equal(created, coreBack.Created.Value);
            // Subject was never set, so it is neither written nor created on reading, and stays
            // null.
            Assert.Null(coreBack.Subject);
        }
    }
}

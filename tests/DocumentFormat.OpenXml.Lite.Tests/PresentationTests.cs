/*
 * Builds presentations through DocumentManager and the Presentation factory methods, saves them to
 * a path or a memory stream, opens them again and checks slide titles, masters, layouts, themes,
 * ids and raw package entries. TitleShape makes a title placeholder shape. CreateDeck chains the
 * factory calls so that a master exists before its theme and layout, and a layout exists before
 * any slide. Reopen round-trips a deck through memory, Entry reads one zip entry as text, and
 * TitleOf reads a slide's title back. Other tests cover a deck made by LibreOffice and input that
 * is not a presentation package.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Core.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.DrawingML.Transformation;
using DocumentFormat.OpenXml.Lite.PresentationML.Drawing;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using Xunit;
using Shape = DocumentFormat.OpenXml.Lite.PresentationML.Drawing.Shape;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class PresentationTests
    {
        /// <summary>
        /// Gives the shape id 2 and a fixed position and size, and puts the given text in one run
        /// of one paragraph. An empty string still yields a run, as used for the master's shape.
        /// </summary>
        private static Shape TitleShape(string text)
        {
            var shape = new Shape();
            shape.NonVisualProperties = new NonVisualShapeProperties();
            shape.NonVisualProperties.NonVisualDrawingProperties = new NonVisualProperties() { Id = 2, Name = "Title" };
            shape.NonVisualProperties.ApplicationProperties.Placeholder = new PlaceholderShape() { Type = ST_PlaceholderType.Title };
            shape.Properties = new ShapeProperties()
            {
                Transform = new Transform2d()
                {
                    Offset = new Offset() { X = 457200, Y = 274638 },
                    Extents = new Extent() { Width = 8229600, Height = 1143000 }
                }
            };
            shape.Body = new Body();
            var paragraph = new Paragraph();
            paragraph.Elements.Add(new Run() { Text = new SimpleText(text) });
            shape.Body.Paragraphs.Add(paragraph);
            return shape;
        }

        /// <summary>
        /// Takes the first Shape in the slide's shape tree and joins the text of every Run in all
        /// its paragraphs. Paragraph elements that are not runs are skipped by OfType. First throws
        /// if the slide has no shape, which fails the test instead of returning an empty title.
        /// </summary>
        private static string TitleOf(Slide slide)
        {
            var shape = slide.CommonSlideData.ShapeTree.Elements.OfType<Shape>().First();
            return string.Concat(shape.Body.Paragraphs.SelectMany(p => p.Elements).OfType<Run>().Select(r => r.Text.Value));
        }

        /// <summary>
        /// The master gets an empty title shape, and each of the two slides gets its own shape,
        /// titled "First title" and "Second title" in that order. The out parameters hand the
        /// master and layout to tests that add more layouts.
        /// </summary>
        private static Presentation CreateDeck(out SlideMaster master, out SlideLayout layout)
        {
            var presentation = DocumentManager.Instance.CreatePresentation();
            master = presentation.CreateSlideMaster();
            presentation.CreateTheme(master);
            master.CommonSlideData.ShapeTree.Elements.Add(TitleShape(""));
            layout = presentation.CreateLayout(master);
            presentation.CreateSlide(layout).CommonSlideData.ShapeTree.Elements.Add(TitleShape("First title"));
            presentation.CreateSlide(layout).CommonSlideData.ShapeTree.Elements.Add(TitleShape("Second title"));
            return presentation;
        }

        private static Presentation Reopen(Presentation presentation)
        {
            var stream = new MemoryStream();
            presentation.Save(stream);
            // Save leaves the stream at its end, so it is rewound or OpenPresentation would start
            // reading past the data.
            stream.Position = 0;
            return DocumentManager.Instance.OpenPresentation(stream);
        }

        /// <summary>
        /// Saves a fresh copy on every call, so it reflects all changes made so far. If the entry
        /// is missing, GetEntry returns null and the Open call throws, which fails the test as an
        /// error rather than as an assertion.
        /// </summary>
        private static string Entry(Presentation presentation, string name)
        {
            var stream = new MemoryStream();
            presentation.Save(stream);
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Read))
            using (var reader = new StreamReader(zip.GetEntry(name).Open()))
            {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void CreatedPresentationWithTitledSlidesIsSavedToPathAndStreamAndReadBack()
        {
            var presentation = CreateDeck(out _, out _);
            // A Guid name keeps parallel or repeated runs from sharing the temp file, and the
            // finally block deletes it even when an assertion fails.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pptx");
            try
            {
                presentation.Save(path);
                Assert.True(DocumentManager.Instance.OpenPresentation(path, out var fromPath));
                Assert.Equal(new[] { "First title", "Second title" }, fromPath.Slides.Select(TitleOf));
                Assert.Single(fromPath.SlideMasters);
                Assert.Single(fromPath.FindThemes());
            }
            finally
            {
                File.Delete(path);
            }

            // The same in-memory deck is also saved to a stream, to check that the stream path
            // keeps the placeholder type and the shape width.
            var fromStream = Reopen(presentation);
            Assert.Equal(new[] { "First title", "Second title" }, fromStream.Slides.Select(TitleOf));
            // Single: the slide's shape tree holds only the one title shape added to it, not the
            // shapes of its layout or master.
            var shape = fromStream.Slides[0].CommonSlideData.ShapeTree.Elements.OfType<Shape>().Single();
            Assert.Equal(ST_PlaceholderType.Title, shape.NonVisualProperties.ApplicationProperties.Placeholder.Type);
            Assert.Equal(8229600, shape.Properties.Transform.Extents.Width);
        }

        [Fact]
        public void SlidesMastersLayoutsAndThemesAreFoundAgain()
        {
            var presentation = DocumentManager.Instance.CreatePresentation();
            var master = presentation.CreateSlideMaster();
            var theme = presentation.CreateTheme(master);
            var layout = presentation.CreateLayout(master);
            var first = presentation.CreateSlide(layout);
            var second = presentation.CreateSlide(layout);

            // Before saving, Same checks that each lookup returns the very instance the factory
            // created. After reopening, the originals can't be compared, so the test checks that
            // both slides resolve to one shared layout and that the master lists exactly one
            // layout id.
            Assert.Equal(new[] { first, second }, presentation.Slides);
            Assert.Same(master, presentation.SlideMasters.Single());
            Assert.Same(layout, presentation.FindLayoutForSlide(second));
            Assert.Same(theme, presentation.FindThemes().Single());

            var reopened = Reopen(presentation);
            var reopenedLayout = reopened.FindLayoutForSlide(reopened.Slides[1]);
            Assert.NotNull(reopenedLayout);
            Assert.Same(reopenedLayout, reopened.FindLayoutForSlide(reopened.Slides[0]));
            Assert.Single(reopened.SlideMasters.Single().SlideLayoutIds);
        }

        [Fact]
        public void DocumentPropertiesAreSavedAndReadBack()
        {
            var presentation = DocumentManager.Instance.CreatePresentation();
            // App properties carry a string and an int wrapped in SimpleElement, and core
            // properties carry two strings. Each must come back with its own type.
            presentation.AppProperties = new AppProperties() { Application = new SimpleElement<string>("Lite"), Slides = new SimpleElement<int>(2) };
            presentation.CoreProperties = new CoreProperties() { Title = new SimpleElement<string>("Deck"), Creator = new SimpleElement<string>("Ann") };

            var reopened = Reopen(presentation);

            Assert.Equal("Lite", reopened.AppProperties.Application.Value);
            Assert.Equal(2, reopened.AppProperties.Slides.Value);
            Assert.Equal("Deck", reopened.CoreProperties.Title.Value);
            Assert.Equal("Ann", reopened.CoreProperties.Creator.Value);
        }

        [Fact]
        public void LibreOfficePresentationOpensGetsANewSlideAndReadsBack()
        {
            // The file is copied to a data folder beside the test assembly, and it holds two
            // slides whose titles come first and second.
            var path = Path.Combine(AppContext.BaseDirectory, "data", "presentation_lo.pptx");
            Assert.True(DocumentManager.Instance.OpenPresentation(path, out var presentation));
            Assert.Equal(new[] { "LibreOffice first", "LibreOffice second" }, presentation.Slides.Select(TitleOf));

            // the part counters go on from the parts read, so the new slide does not overwrite slide1.xml
            var slide = presentation.CreateSlide(presentation.FindLayoutForSlide(presentation.Slides[0]));
            // The check runs on the raw package entry, so it proves the new slide landed in
            // slide3.xml. The reopened deck then lists it after the two slides that were read in.
            slide.CommonSlideData.ShapeTree.Elements.Add(TitleShape("Added title"));
            Assert.Contains("Added title", Entry(presentation, "ppt/slides/slide3.xml"));

            var reopened = Reopen(presentation);
            Assert.Equal(new[] { "LibreOffice first", "LibreOffice second", "Added title" }, reopened.Slides.Select(TitleOf));
        }

        [Fact]
        public void OpeningSomethingElseThanAPresentationPackageGivesOpenXmlException()
        {
            // A path with a non-package extension and three bytes that aren't a zip archive must
            // both give the library's own exception type.
            Assert.Throws<OpenXmlException>(() => DocumentManager.Instance.OpenPresentation("deck.ppt", out _));
            Assert.Throws<OpenXmlException>(() => DocumentManager.Instance.OpenPresentation(new MemoryStream(new byte[] { 1, 2, 3 })));
        }

        [Fact]
        public void IdsOfMastersLayoutsAndSlidesAreInTheirSchemaRanges()
        {
            // CreateDeck plus this extra layout leaves one master id and two layout ids.
            var presentation = CreateDeck(out var master, out _);
            presentation.CreateLayout(master);

            // Master ids and layout ids are pooled into one list. Every id must be at least
            // 2147483648, and no id may repeat across the two kinds. Slide ids must fall between
            // 256 and 2147483647, and the two slides must use different relationship ids.
            var masterIds = presentation.MasterIds.Select(i => i.Id.Value).Concat(master.SlideLayoutIds.Select(i => i.Id.Value)).ToList();
            Assert.All(masterIds, id => Assert.True(id >= 2147483648u));
            Assert.Equal(masterIds.Count, masterIds.Distinct().Count());
            Assert.All(presentation.SlideIds, i => Assert.InRange(i.Id.Value, 256u, 2147483647u));
            Assert.Equal(2, presentation.SlideIds.Select(i => i.RelationshipId).Distinct().Count());
        }

        [Fact]
        public void NewPresentationHasNotesSizeAndOneThemeRelationshipForTwoMasters()
        {
            var presentation = DocumentManager.Instance.CreatePresentation();
            presentation.CreateTheme(presentation.CreateSlideMaster());
            presentation.CreateTheme(presentation.CreateSlideMaster());

            // Only the notes size attribute values are matched, so other attributes after them
            // don't affect the test.
            Assert.Contains("<p:notesSz cx=\"6858000\" cy=\"9144000\"", Entry(presentation, "ppt/presentation.xml"));
            var rels = Entry(presentation, "ppt/_rels/presentation.xml.rels");
            // Splitting on the theme relationship type and skipping the first piece counts how
            // often it occurs. For example, text holding it once splits into two pieces, leaving
            // one. There are two masters, each with a theme, but the presentation's rels must name
            // a theme only once, while FindThemes still returns both.
            Assert.Single(rels.Split("relationships/theme\"").Skip(1));
            Assert.Equal(2, presentation.FindThemes().Count);
        }

        [Fact]
        public void EmbeddedFontListIsReadBack()
        {
            var presentation = DocumentManager.Instance.CreatePresentation();
            // Only the typeface is set. The test checks that the embedded font list itself is
            // written and parsed back.
            presentation.EmbeddedFonts.Add(new EmbeddedFont() { Font = new EmbeddedFontData() { Typeface = "Lite Sans" } });

            var reopened = Reopen(presentation);

            Assert.Equal("Lite Sans", reopened.EmbeddedFonts.Single().Font.Typeface);
        }

        [Fact]
        public void LayoutForAMasterOfAnotherPresentationIsRefused()
        {
            var presentation = DocumentManager.Instance.CreatePresentation();
            // A master made with new rather than through this presentation's CreateSlideMaster
            // must be refused with an OpenXmlException.
            Assert.Throws<OpenXmlException>(() => presentation.CreateLayout(new SlideMaster()));
        }
    }
}

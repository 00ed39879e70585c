/*
 * Tests a WordprocessingML library end to end through the DocumentManager singleton. Each test
 * builds or opens a document, then either saves and reopens it with Reopen to check the object
 * model, or unzips one saved part with Part to check the raw XML. Together they check formatting,
 * tables, section settings, styles, headers and footers, pictures, a document made by another
 * program, bad input, and merging a property into one of the same type. Text flattens a paragraph
 * to its text so results can be compared as plain strings.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Texts;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using Xunit;
using PP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties;
using RE = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunElements;
using RP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties;
using SP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.SectionProperties;
using TP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties;
using WT = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class WordTests
    {
        /// <summary>
        /// Joins the Value of every Text element across all runs, in order. Other run elements,
        /// such as symbol characters, are skipped, and a paragraph without text gives an empty
        /// string.
        /// </summary>
        private static string Text(Paragraph paragraph)
        {
            return string.Concat(paragraph.Runs.SelectMany(r => r.Elements).OfType<Text>().Select(t => t.Value));
        }

        /// <summary>
        /// Round-trips a document in memory: it saves, rewinds and parses again, so assertions run
        /// on what was read back, not on the objects that were built.
        /// </summary>
        private static Document Reopen(Document doc)
        {
            var stream = new MemoryStream();
            doc.Save(stream);
            // Save leaves the position at the end of the written data, so it is rewound first to
            // let the package be read from its start.
            stream.Position = 0;
            return DocumentManager.Instance.OpenWordDocument(stream);
        }

        /// <summary>
        /// Saves the document again on each call, so the XML reflects its state at that moment. The
        /// name is the entry path inside the zip, for example "word/document.xml". If no such entry
        /// exists, GetEntry returns null and the call fails.
        /// </summary>
        private static string Part(Document doc, string name)
        {
            var stream = new MemoryStream();
            doc.Save(stream);
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Read))
            using (var reader = new StreamReader(zip.GetEntry(name).Open()))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Builds a table border with the given style and width 8. The page border tests use it
        /// too, so PageBorder accepts these table border definitions.
        /// </summary>
        private static TP.BorderDefinition Line(ST_Border value)
        {
            return new TP.BorderDefinition { Value = value, Width = 8 };
        }

        /// <summary>
        /// Checks that a document saved to a file and one saved to a stream read back the same.
        /// </summary>
        [Fact]
        public void CreatedDocumentWithFormattedRunsSavesToPathAndStream()
        {
            var doc = DocumentManager.Instance.CreateWordDocument();
            var paragraph = doc.Body.AddParagraph();
            paragraph.AddProperty(new PP.ParagraphAlignment { Value = ST_Jc.Center });
            paragraph.AddProperty(new PP.Spacing { Before = 240, After = 120 });
            paragraph.AddProperty(new PP.Indentation { Left = 720 });
            var run = paragraph.AddRun();
            run.AddProperty(new RP.Bold());
            run.AddProperty(new RP.Italics());
            run.AddProperty(new RP.FontSize { Size = 48 });
            run.AddProperty(new RP.Color { Value = "FF0000" });
            run.AddProperty(new RP.Underline { Style = ST_Underline.Single });
            run.AddProperty(new RP.RaisedText { Measure = -6 });
            run.AddProperty(new RP.Border { Value = ST_Border.Single, Color = "00FF00", ThemeColorTint = "99" });
            // The symbol goes straight into the run's element list ahead of the text. Text skips
            // it, so the first paragraph still reads "Hello ".
            run.Elements.Add(new RE.SymbolCharacter { Font = "Wingdings", Code = "F04A" });
            run.AddText("Hello ");
            doc.Body.AddParagraph().AddRun().AddText("World");

            // A Guid file name keeps temp files from different runs apart.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            doc.Save(path);
            Assert.True(DocumentManager.Instance.OpenWordDocument(path, out Document fromPath));
            var fromStream = Reopen(doc);
            File.Delete(path);

            foreach (var back in new[] { fromPath, fromStream })
            {
                var paragraphs = back.Body.Elements.OfType<Paragraph>().ToList();
                Assert.Equal(new[] { "Hello ", "World" }, paragraphs.Select(Text));
                Assert.Equal(ST_Jc.Center, paragraphs[0].Properties.Elements.OfType<PP.ParagraphAlignment>().Single().Value);
                Assert.Equal(720, paragraphs[0].Properties.Elements.OfType<PP.Indentation>().Single().Left);
                var props = paragraphs[0].Runs[0].Properties.Elements;
                // The properties were added as Bold, Italics, FontSize, Color, Underline,
                // RaisedText, Border but come back as Bold, Italics, Color, RaisedText, FontSize,
                // Underline, Border. Their order comes from the library, not from the order of the
                // calls.
                Assert.Equal(new[] { "Bold", "Italics", "Color", "RaisedText", "FontSize", "Underline", "Border" }, props.Select(p => p.GetType().Name));
                Assert.Equal(48u, props.OfType<RP.FontSize>().Single().Size);
                Assert.Equal("FF0000", props.OfType<RP.Color>().Single().Value);
                Assert.Equal(ST_Underline.Single, props.OfType<RP.Underline>().Single().Style);
                Assert.Equal(-6, props.OfType<RP.RaisedText>().Single().Measure);
                Assert.Equal("00FF00", props.OfType<RP.Border>().Single().Color);
                Assert.Equal("99", props.OfType<RP.Border>().Single().ThemeColorTint);
                Assert.Equal("F04A", paragraphs[0].Runs[0].Elements.OfType<RE.SymbolCharacter>().Single().Code);
            }
        }

        /// <summary>
        /// Checks table layout and formatting, and that a nested table shares its parent's
        /// document.
        /// </summary>
        [Fact]
        public void TableHasGridParagraphInEveryCellAndProperties()
        {
            var doc = DocumentManager.Instance.CreateWordDocument();
            // The first argument sets the column count and the second the row count: the grid
            // reads back with 3 columns, and table[1][2] is the last cell of the second row.
            var table = doc.Body.AddTable(3, 2);
            table.AddProperty(new TP.Width { Value = 5000, Type = ST_TblWidth.Pct });
            table.AddProperty(new TP.Borders { Top = Line(ST_Border.Single), InsideHorizontalEdges = Line(ST_Border.Dotted) });
            table[0].AddProperty(new WT.RowProperties.Height { Value = 600, Type = ST_HeightRule.AtLeast });
            table[0].AddProperty(new WT.RowProperties.Spacing { Value = 20, Type = ST_TblWidth.Dxa });
            table[1][2].AddProperty(new PP.Shading { Value = ST_Shd.Clear, BackgroundColor = "FFFF00" });
            table[1][2].Paragraphs[0].AddRun().AddText("B3");
            // The nested table goes into the first cell, which already has its own paragraph.
            var nested = table[0][0].AddTable(2, 2);
            // The nested table's grid and its cell paragraphs carry the id of the outer document.
            Assert.Equal(doc.Id, nested.Grid.DocumentId);
            Assert.Equal(doc.Id, nested[1][1].Paragraphs[0].DocumentId);
            // Row Spacing is written as w:tblCellSpacing, and the check matches the exact text,
            // including the space before "/>".
            Assert.Contains("<w:tblCellSpacing w:w=\"20\" w:type=\"dxa\" />", Part(doc, "word/document.xml"));

            var back = Reopen(doc).Body.Elements.OfType<WT.Table>().Single();

            Assert.Equal(3, back.Grid.GridColumns.Count);
            // Every cell reads back with exactly one paragraph, including cell [0][0], which also
            // holds the nested table.
            Assert.All(back.Rows, row => Assert.All(row.Cells, cell => Assert.Single(cell.Paragraphs)));
            Assert.Equal("B3", Text(back[1][2].Paragraphs[0]));
            Assert.Equal(5000, back.Properties.Properties.OfType<TP.Width>().Single().Value);
            Assert.Equal(ST_Border.Dotted, back.Properties.Properties.OfType<TP.Borders>().Single().InsideHorizontalEdges.Value);
            Assert.Equal(600u, back[0].Properties.Properties.OfType<WT.RowProperties.Height>().Single().Value);
            Assert.Equal(ST_TblWidth.Dxa, back[0].Properties.Properties.OfType<WT.RowProperties.Spacing>().Single().Type);
            Assert.Equal(2, back[0][0].Tables.Single().Rows.Count);
            // Shading added through the cell reads back from its CellProperty.
            Assert.Equal("FFFF00", back[1][2].CellProperty.Properties.OfType<PP.Shading>().Single().BackgroundColor);
        }

        /// <summary>
        /// Checks where section properties go in the XML and in what order.
        /// </summary>
        [Fact]
        public void SectionPropertiesAreWrittenInSchemaOrderAfterTheContent()
        {
            var doc = DocumentManager.Instance.CreateWordDocument();
            doc.Body.AddParagraph().AddRun().AddText("text");
            // They are added in the order grid, columns, line numbers, page borders, which is the
            // reverse of the order they are written.
            doc.Body.AddSectionProperty(new SP.DocumentGrid { Type = ST_DocGrid.Lines, LinePitch = 360, CharacterPitch = 100 });
            doc.Body.AddSectionProperty(new SP.ColumnDefinitions { NumberOfEqualWidthColumns = 2, Space = 720 });
            doc.Body.AddSectionProperty(new SP.LineNumberingSettings { CountBy = 1, Restart = ST_LineNumberRestart.Continuous });
            doc.Body.AddSectionProperty(new SP.PageBorder { Top = Line(ST_Border.Double), Bottom = Line(ST_Border.Double) });

            var xml = Part(doc, "word/document.xml");
            // sectPr must come right after the last paragraph and be the last child of body, with
            // pgBorders, lnNumType, cols and docGrid in that order whatever the order they were
            // added.
            Assert.Matches("</w:p><w:sectPr><w:pgBorders>.*</w:pgBorders><w:lnNumType .*/><w:cols .*/><w:docGrid .*/></w:sectPr></w:body>", xml);
            // CharacterPitch is written as the w:charSpace attribute.
            Assert.Contains("w:charSpace=\"100\"", xml);

            var section = Reopen(doc).Body.SectionProperties.Elements;
            Assert.Equal(new[] { "PageBorder", "LineNumberingSettings", "ColumnDefinitions", "DocumentGrid" }, section.Select(e => e.GetType().Name));
            Assert.Equal(2, section.OfType<SP.ColumnDefinitions>().Single().NumberOfEqualWidthColumns);
            Assert.Equal(ST_Border.Double, section.OfType<SP.PageBorder>().Single().Bottom.Value);
        }

        /// <summary>
        /// Checks that a styles part stores paragraph and character styles that paragraphs and runs
        /// refer to.
        /// </summary>
        [Fact]
        public void StylesPartHoldsStylesThatParagraphsAndRunsReferTo()
        {
            var doc = DocumentManager.Instance.CreateWordDocument();
            // CreateStyle gets or creates the document's single styles object; the same instance
            // is checked below.
            var styles = doc.CreateStyle();
            var heading = styles.AddStyle(ST_StyleType.Paragraph, "MyHeading", "My Heading");
            heading.AddProperty(new PP.ParagraphAlignment { Value = ST_Jc.Center });
            heading.AddProperty(new RP.Bold());
            styles.AddStyle(ST_StyleType.Character, "MyRed", "My Red").AddProperty(new RP.Color { Value = "FF0000" });
            var paragraph = doc.Body.AddParagraph();
            paragraph.AddProperty(new PP.ParagraphStyle { Value = "MyHeading" });
            paragraph.AddRun().AddProperty(new RP.CharacterStyle { Value = "MyRed" });
            Assert.Same(styles, doc.CreateStyle());

            var back = Reopen(doc);
            // On a reopened document, CreateStyle returns the styles that were read back.
            var backStyles = back.CreateStyle();
            Assert.Equal(new[] { "MyHeading", "MyRed" }, backStyles.Items.Select(s => s.StyleId));
            Assert.Equal(ST_StyleType.Character, backStyles.FindStyle("MyRed").Type);
            Assert.Equal("My Heading", backStyles.FindStyle("MyHeading").Name.Value);
            // The heading was given an alignment and Bold, but only Bold reads back as a run
            // property. Paragraph and run properties of a style are kept apart by kind.
            Assert.IsType<RP.Bold>(backStyles.FindStyle("MyHeading").RunProperties.Elements.Single());
            var backParagraph = back.Body.Elements.OfType<Paragraph>().Single();
            Assert.Equal("MyHeading", backParagraph.Properties.Elements.OfType<PP.ParagraphStyle>().Single().Value);
            Assert.Equal("MyRed", backParagraph.Runs[0].Properties.Elements.OfType<RP.CharacterStyle>().Single().Value);
        }

        /// <summary>
        /// Checks header and footer parts and how the section refers to them by relationship id.
        /// </summary>
        [Fact]
        public void HeadersAndFootersAreReferencedFromTheSection()
        {
            var doc = DocumentManager.Instance.CreateWordDocument();
            var header = doc.CreateHeader();
            header.AddParagraph().AddRun().AddText("Header text");
            var footer = doc.CreateFooter();
            footer.AddParagraph().AddRun().AddText("Footer text");
            // A second header is created and never referenced. It still becomes a part, which the
            // content-type check for header2.xml relies on.
            var firstHeader = doc.CreateHeader();
            doc.Body.AddSectionProperty(new SP.FooterReference { RelationshipId = footer.RelationshipId, Type = ST_HdrFtr.Default });
            // The footer reference is added first, yet the header reference reads back at index 0.
            doc.Body.AddSectionProperty(new SP.HeaderReference { RelationshipId = header.RelationshipId, Type = ST_HdrFtr.Default });

            var back = Reopen(doc);
            // The manager found by document id resolves a relationship id to the header or footer
            // it points to.
            var manager = DocumentManager.Instance.FindDocument(back.Id);
            var section = back.Body.SectionProperties.Elements;
            Assert.IsType<SP.HeaderReference>(section[0]);
            var backHeader = manager.FindElementFor<Header>(back, section.OfType<SP.HeaderReference>().Single().RelationshipId);
            var backFooter = manager.FindElementFor<Footer>(back, section.OfType<SP.FooterReference>().Single().RelationshipId);
            Assert.Equal("Header text", Text(backHeader.Elements.OfType<Paragraph>().Single()));
            Assert.Equal("Footer text", Text(backFooter.Elements.OfType<Paragraph>().Single()));
            Assert.Contains("/word/header2.xml", Part(back, "[Content_Types].xml"));
        }

        /// <summary>
        /// Checks how two pictures with the same bytes are stored.
        /// </summary>
        [Fact]
        public void PicturesAreStoredWithOneContentTypeAndARelationshipEach()
        {
            // A small PNG image used as the picture data.
            var png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");
            var doc = DocumentManager.Instance.CreateWordDocument();
            var first = doc.CreatePictureElementFor(doc, new Image(png, ImageType.PNG));
            var second = doc.CreatePictureElementFor(doc, new Image(png, ImageType.PNG));

            // Each picture gets its own relationship id even though the bytes are identical.
            Assert.NotEqual(first, second);
            // The content types list the png extension once, however many PNG pictures there are.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(Part(doc, "[Content_Types].xml"), "Extension=\"png\""));
            var rels = Part(doc, "word/_rels/document.xml.rels");
            // The second picture is stored as media/image2.png under the image relationship type.
            Assert.Contains("Id=\"" + second + "\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/image\" Target=\"media/image2.png\"", rels);

            var back = Reopen(doc);
            var image = DocumentManager.Instance.FindDocument(back.Id).FindElementFor<Image>(back, first);
            // The first picture, found by its relationship id after reopening, gives back exactly
            // the bytes it was made from.
            Assert.Equal(png, image.Serialize());
        }

        /// <summary>
        /// Reads a document made by another program, edits it and saves it.
        /// </summary>
        [Fact]
        public void DocumentMadeByLibreOfficeIsReadChangedAndSaved()
        {
            // The file is looked up in a data folder next to the test binaries.
            var path = Path.Combine(AppContext.BaseDirectory, "data", "word_lo.docx");
            Assert.True(DocumentManager.Instance.OpenWordDocument(path, out Document doc));

            var paragraphs = doc.Body.Elements.OfType<Paragraph>().ToList();
            Assert.Equal("First LibreOffice paragraph", Text(paragraphs[0]));
            Assert.Equal("Loud", paragraphs[0].Properties.Elements.OfType<PP.ParagraphStyle>().Single().Value);
            var table = doc.Body.Elements.OfType<WT.Table>().Single();
            Assert.Equal(new[] { "A1", "B1", "A2", "B2" }, table.Rows.SelectMany(r => r.Cells).Select(c => Text(c.Paragraphs[0])));
            Assert.NotNull(doc.CreateStyle().FindStyle("Loud"));
            var manager = DocumentManager.Instance.FindDocument(doc.Id);
            var section = doc.Body.SectionProperties.Elements;
            Assert.Equal("LO header", Text(manager.FindElementFor<Header>(doc, section.OfType<SP.HeaderReference>().Single().RelationshipId).Elements.OfType<Paragraph>().Single()));
            Assert.Equal("LO footer", Text(manager.FindElementFor<Footer>(doc, section.OfType<SP.FooterReference>().Single().RelationshipId).Elements.OfType<Paragraph>().Single()));

            // Adds text to the first run of the second paragraph, in memory only.
            paragraphs[1].Runs[0].AddText(" changed");
            Document back;
            // Opening the file again shows the original text, so editing the object model did not
            // change the file on disk.
            using (var stream = File.OpenRead(path))
            {
                Assert.Equal("Second one", Text(DocumentManager.Instance.OpenWordDocument(stream).Body.Elements.OfType<Paragraph>().ElementAt(1)));
            }
            back = Reopen(doc);
            Assert.Equal("Second one changed", Text(back.Body.Elements.OfType<Paragraph>().ElementAt(1)));
            // After the round trip the table still has its four cells, A1 to B2.
            Assert.Equal(4, back.Body.Elements.OfType<WT.Table>().Single().Rows.Sum(r => r.Cells.Count));
        }

        /// <summary>
        /// Checks how opening a file that is not a Word document fails.
        /// </summary>
        [Fact]
        public void OpeningSomethingThatIsNotADocxThrowsOpenXmlException()
        {
            // Both a path that is not a .docx and four random bytes make the open throw.
            Assert.Throws<OpenXmlException>(() => DocumentManager.Instance.OpenWordDocument("file.doc", out Document doc));
            Assert.Throws<OpenXmlException>(() => DocumentManager.Instance.OpenWordDocument(new MemoryStream(new byte[] { 1, 2, 3, 4 })));

            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            // A valid zip with only a text entry and none of the parts a Word document needs.
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                zip.CreateEntry("hello.txt");
            }
            // A zip without Word document parts is reported by returning false and a null
            // document, not by throwing.
            Assert.False(DocumentManager.Instance.OpenWordDocument(path, out Document notAPackage));
            Assert.Null(notAPackage);
        }

        /// <summary>
        /// Checks that adding a property of a type that is already there merges into the existing
        /// one.
        /// </summary>
        [Fact]
        public void AddPropertyOfAnExistingTypeCopiesIntoIt()
        {
            var doc = DocumentManager.Instance.CreateWordDocument();
            var paragraph = doc.Body.AddParagraph();
            var run = paragraph.AddRun();
            var table = doc.Body.AddTable(1, 1);

            // AddProperty returns true when it adds a new property and false when one of that type
            // exists. In that case the new values are copied into the existing one, so the last
            // values win: "00FF00", Right, 200 and 3 below.
            Assert.True(run.AddProperty(new RP.Color { Value = "FF0000" }));
            Assert.False(run.AddProperty(new RP.Color { Value = "00FF00" }));
            Assert.True(paragraph.AddProperty(new PP.ParagraphAlignment { Value = ST_Jc.Left }));
            Assert.False(paragraph.AddProperty(new PP.ParagraphAlignment { Value = ST_Jc.Right }));
            Assert.True(table.AddProperty(new TP.Width { Value = 100, Type = ST_TblWidth.Dxa }));
            Assert.False(table.AddProperty(new TP.Width { Value = 200, Type = ST_TblWidth.Dxa }));
            Assert.True(doc.Body.AddSectionProperty(new SP.ColumnDefinitions { NumberOfEqualWidthColumns = 2 }));
            Assert.False(doc.Body.AddSectionProperty(new SP.ColumnDefinitions { NumberOfEqualWidthColumns = 3 }));
            Assert.True(doc.Body.AddSectionProperty(new SP.PageBorder { Top = Line(ST_Border.Single) }));
            // The second page border carries z-order, display and offset. These are copied onto
            // the existing border, as checked below.
            Assert.False(doc.Body.AddSectionProperty(new SP.PageBorder { ZOrder = ST_PageBorderZOrder.Back, Display = ST_PageBorderDisplay.FirstPage, OffsetFrom = ST_PageBorderOffset.Page, Top = Line(ST_Border.Double) }));
            var border = new PP.BorderDefinition { Color = "FF0000", ThemeColorTint = "99" };
            // Copy replaces every field, including ones the source leaves unset. Value becomes
            // Dotted and Color, which the source does not set, becomes null.
            border.Copy(new PP.BorderDefinition { Value = ST_Border.Dotted });

            Assert.Equal("00FF00", run.Properties.Elements.OfType<RP.Color>().Single().Value);
            Assert.Equal(ST_Jc.Right, paragraph.Properties.Elements.OfType<PP.ParagraphAlignment>().Single().Value);
            Assert.Equal(200, table.Properties.Properties.OfType<TP.Width>().Single().Value);
            Assert.Equal(3, doc.Body.SectionProperties.Elements.OfType<SP.ColumnDefinitions>().Single().NumberOfEqualWidthColumns);
            var pageBorder = doc.Body.SectionProperties.Elements.OfType<SP.PageBorder>().Single();
            Assert.Equal(new object[] { ST_PageBorderZOrder.Back, ST_PageBorderDisplay.FirstPage, ST_PageBorderOffset.Page }, new object[] { pageBorder.ZOrder, pageBorder.Display, pageBorder.OffsetFrom });
            Assert.Equal(ST_Border.Dotted, border.Value);
            Assert.Null(border.Color);
        }
    }
}

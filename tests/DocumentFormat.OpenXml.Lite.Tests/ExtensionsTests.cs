/*
 * Integration tests for features that cross package parts: workbooks embedded in Word documents,
 * theme parts, charts and pictures anchored in worksheet drawings, and chart parts in documents.
 * Each test builds a document through DocumentManager and saves it to bytes with Bytes. It then
 * either inspects the raw zip entries with Entry or reopens the package and reads parsed parts
 * from the DocumentFS sandbox with Part. BarChart and Cell build the minimal chart and anchor
 * objects the drawing tests need.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using Xunit;
using DFS = DocumentFormat.OpenXml.Lite.Core.DocumentFS.DocumentFS;
using Props = DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using XPoint = DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing.Point;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class ExtensionsTests
    {
        /// <summary>
        /// Runs a save callback against a memory stream and returns its contents, so tests can pass
        /// a method group such as doc.Save.
        /// </summary>
        private static byte[] Bytes(Action<Stream> save)
        {
            using (var ms = new MemoryStream())
            {
                save(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads one zip entry as text; if the entry is missing, GetEntry returns null and the test
        /// fails on Open.
        /// </summary>
        private static string Entry(byte[] package, string name)
        {
            using (var zip = new ZipArchive(new MemoryStream(package)))
            using (var reader = new StreamReader(zip.GetEntry(name).Open()))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Looks up a parsed part in the sandbox of an opened document; the null-conditional makes
        /// a missing file return null instead of throwing here.
        /// </summary>
        private static object Part(Guid id, string path)
        {
            return DFS.GetSandbox(id).GetFile(path)?.Object;
        }

        /// <summary>
        /// Builds a one-series column chart over the given values with category axis 1 and value
        /// axis 2 crossing each other, the ids named by the bar chart.
        /// </summary>
        private static ChartSpace BarChart(params double[] values)
        {
            var cache = new NumberLiteral { FormatCode = new SimpleText("General"), PointCount = new RequiredValue<uint>((uint)values.Length) };
            for (int i = 0; i < values.Length; i++)
            {
                // Values are formatted with the invariant culture, so 20.5 becomes "20.5" on any
                // machine locale and the string caches stay comparable.
                cache.Points.Add(new DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements.Point { Index = (uint)i, Value = new SimpleText(values[i].ToString(System.Globalization.CultureInfo.InvariantCulture)) });
            }
            var bar = new BarChart { Direction = new NullableValue<ST_BarDir>(ST_BarDir.Column), Axis1Id = new RequiredValue<uint>(1), Axis2Id = new RequiredValue<uint>(2) };
            bar.Series.Add(new BarSeries
            {
                Index = new RequiredValue<uint>(0),
                Order = new RequiredValue<uint>(0),
                ShapeProperties = new Props.ShapeProperties { Fill = new DocumentFormat.OpenXml.Lite.DrawingML.Visual.SolidFill { ColorElement = new DocumentFormat.OpenXml.Lite.DrawingML.Color.RgbColorHexVariant { Value = "4472C4" } } },
                Value = new Value { Val = new NumberReference { Formula = new SimpleText("Sheet1!$A$1:$A$3"), NumberCache = cache } }
            });
            var plot = new PlotArea { Layout = new Layout() };
            plot.Charts.Add(bar);
            var scaling = new DocumentFormat.OpenXml.Lite.DrawingML.Transformation.Scaling { Orientation = new NullableValue<ST_Orientation>(ST_Orientation.MinMax) };
            plot.Axes.Add(new CategoryAxis { AxisId = new RequiredValue<uint>(1), Scaling = scaling, AxisPosition = new RequiredValue<ST_AxPos>(ST_AxPos.Bottom), CrossAxesId = new RequiredValue<uint>(2) });
            plot.Axes.Add(new ValueAxis { AxisId = new RequiredValue<uint>(2), Scaling = scaling, AxisPosition = new RequiredValue<ST_AxPos>(ST_AxPos.Left), CrossAxesId = new RequiredValue<uint>(1) });
            return new ChartSpace { Chart = new Chart { PlotArea = plot } };
        }

        /// <summary>
        /// An anchor point at a column and row with both offsets set to zero.
        /// </summary>
        private static XPoint Cell(int column, int row)
        {
            return new XPoint { Column = new Text<int>(column), ColumnOffset = new Text<long>(0), Row = new Text<int>(row), RowOffset = new Text<long>(0) };
        }

        /// <summary>
        /// Image bytes from a base64 literal, stored as a PNG picture below and compared byte for
        /// byte after reopening.
        /// </summary>
        private static byte[] Png()
        {
            return Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC");
        }

        [Fact]
        public void WorkbookEmbeddedInDocumentIsReadBackAfterSaveAndReopen()
        {
            // The cell created at (1, 1) holds "42", read back below through Data[1][1] before and
            // after the save.
            var wb = DocumentManager.Instance.CreateSpreadsheet();
            wb.CreateWorksheet("Data").CreateCell(1, 1).AddSimpleText("42");
            var doc = DocumentManager.Instance.CreateWordDocument();
            doc.Body.AddParagraph().AddRun().AddText("See data");

            // The workbook is embedded into the document under the name data.xlsx, and the
            // returned relationship id is the only handle used to find it again.
            var relId = doc.AddWorkbookFor(doc, wb, "data.xlsx");
            Assert.Equal("42", doc.GetEmbeddedWorkbookFor(doc, relId).GetWorksheet("Data").Data[1][1].Value.Value);

            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            // The round trip goes through a temporary file path rather than a stream; the file is
            // deleted once the reopen has returned.
            doc.Save(path);
            Assert.True(DocumentManager.Instance.OpenWordDocument(path, out Document back));
            File.Delete(path);
            Assert.Equal("42", back.GetEmbeddedWorkbookFor(back, relId).GetWorksheet("Data").Data[1][1].Value.Value);
        }

        [Fact]
        public void EmbeddingsAreRelatedAsPackagesUnderOneXlsxDefault()
        {
            var wb = DocumentManager.Instance.CreateSpreadsheet();
            wb.CreateWorksheet("Data");
            var doc = DocumentManager.Instance.CreateWordDocument();

            // The same workbook is embedded twice under different names, and each call must yield
            // its own relationship id.
            var first = doc.AddWorkbookFor(doc, wb, "a.xlsx");
            var second = doc.AddWorkbookFor(doc, wb, "b.xlsx");

            var package = Bytes(doc.Save);
            Assert.NotEqual(first, second);
            // Splitting on the xlsx default and skipping the first piece counts occurrences: one
            // occurrence gives two pieces, leaving one, so both embeddings share a single
            // content-type default.
            Assert.Single(Entry(package, "[Content_Types].xml").Split("Extension=\"xlsx\"").Skip(1));
            var rels = Entry(package, "word/_rels/document.xml.rels");
            // The second embedding is related with the package relationship type and targets
            // embeddings/b.xlsx.
            Assert.Contains("Id=\"" + second + "\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/package\" Target=\"embeddings/b.xlsx\"", rels);
        }

        [Fact]
        public void ThemePartOfDocumentIsReadBack()
        {
            var doc = DocumentManager.Instance.CreateWordDocument();
            // The returned theme is modified after creation and before saving, so the theme is
            // written from the object state at save time.
            doc.CreateTheme().Name = "Word theme";

            var back = DocumentManager.Instance.OpenWordDocument(new MemoryStream(Bytes(doc.Save)));

            Assert.Equal("Word theme", (Part(back.Id, "word/theme/theme1.xml") as Theme).Name);
        }

        [Fact]
        public void ThemePartOfWorkbookIsReadBack()
        {
            var wb = DocumentManager.Instance.CreateSpreadsheet();
            wb.CreateWorksheet("Sheet1");
            wb.CreateTheme().Name = "Workbook theme";

            var back = DocumentManager.Instance.OpenExcelDocument(new MemoryStream(Bytes(wb.Save)));

            Assert.Equal("Workbook theme", (Part(back.Id, "xl/theme/theme1.xml") as Theme).Name);
            // Adding a theme must leave the workbook's sheet list unchanged after reopening.
            Assert.Equal("Sheet1", back.Sheets.Single().Name);
        }

        [Fact]
        public void EachThemeGetsItsOwnNumberedPartContentTypeAndRelationship()
        {
            var doc = DocumentManager.Instance.CreateWordDocument();
            doc.CreateTheme();
            doc.CreateTheme();
            var wb = DocumentManager.Instance.CreateSpreadsheet();
            wb.CreateTheme();
            wb.CreateTheme();

            // The same checks run for a Word package and a spreadsheet package, each with its own
            // folder and main part, by deconstructing tuples.
            foreach (var (package, folder, main) in new[] { (Bytes(doc.Save), "word", "document"), (Bytes(wb.Save), "xl", "workbook") })
            {
                var types = Entry(package, "[Content_Types].xml");
                var rels = Entry(package, folder + "/_rels/" + main + ".xml.rels");
                foreach (var n in new[] { 1, 2 })
                {
                    // Each theme must get its own numbered part name with the theme content type,
                    // theme1.xml and theme2.xml in turn.
                    Assert.Contains("PartName=\"/" + folder + "/theme/theme" + n + ".xml\" ContentType=\"application/vnd.openxmlformats-officedocument.theme+xml\"", types);
                    Assert.Contains("Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/theme\" Target=\"theme/theme" + n + ".xml\"", rels);
                }
            }
        }

        [Fact]
        public void ChartAndPictureAnchoredToCellsAreReadBack()
        {
            var wb = DocumentManager.Instance.CreateSpreadsheet();
            var sheet = wb.CreateWorksheet("Sheet1");
            sheet.CreateCell(1, 1).AddSimpleText("10");
            var drawing = sheet.CreateDrawing();
            // The chart is registered with the drawing first; the returned relationship id is what
            // the graphic frame below refers to.
            var chartId = drawing.CreateChartElement(BarChart(10, 20, 30));
            drawing.CellAnchors.Add(new TwoCellAnchor
            {
                From = Cell(2, 1),
                To = Cell(8, 15),
                Graphic = new GraphicFrame
                {
                    Properties = new GraphicFrameProperties { NonVisualProperties = new Props.NonVisualProperties { Id = 2, Name = "Chart 1" }, NonVisualFrameProperties = new Props.NonVisualGraphicFrameDrawingProperties() },
                    Transformation = new Transform2d { Offset = new SimplePosition(0, 0), Extents = new Extent(0, 0) },
                    Graphic = new Graphic { Data = new GraphicData { Uri = "http://schemas.openxmlformats.org/drawingml/2006/chart", DrawingElement = new Chart { RelationshipId = chartId } } }
                },
                ClientData = new ClientData()
            });
            // AddPicture returns the relationship id that the blip's embedded picture reference
            // must carry.
            var pictureId = drawing.AddPicture(new Image(Png(), ImageType.PNG));
            drawing.CellAnchors.Add(new TwoCellAnchor
            {
                From = Cell(1, 17),
                To = Cell(4, 25),
                Graphic = new Picture
                {
                    NonVisualProperties = new NonVisualPictureProperties { NonVisualProperties = new Props.NonVisualProperties { Id = 3, Name = "Picture 1" }, NonVisualPictureDrawingProperties = new Props.NonVisualPictureDrawingProperties() },
                    BlipFill = new DocumentFormat.OpenXml.Lite.DrawingML.Visual.BlipFill { Blip = new DocumentFormat.OpenXml.Lite.DrawingML.Text.Blip { EmbeddedPictureReference = pictureId } },
                    ShapeProperties = new Props.ShapeProperties()
                },
                ClientData = new ClientData()
            });

            var back = DocumentManager.Instance.OpenExcelDocument(new MemoryStream(Bytes(wb.Save)));

            var anchors = back.GetWorksheet("Sheet1").DrawingElement.CellAnchors.Cast<TwoCellAnchor>().ToList();
            // Checks the first anchor's From cell (2, 1) and the second anchor's To cell (4, 25),
            // so both anchors and both ends are read back in order.
            Assert.Equal(new[] { 2, 1, 4, 25 }, new[] { anchors[0].From.Column.Value, anchors[0].From.Row.Value, anchors[1].To.Column.Value, anchors[1].To.Row.Value });
            var data = ((GraphicFrame)anchors[0].Graphic).Graphic.Data;
            Assert.Equal("http://schemas.openxmlformats.org/drawingml/2006/chart", data.Uri);
            Assert.Equal(chartId, ((Chart)data.DrawingElement).RelationshipId);
            Assert.Equal(pictureId, ((Picture)anchors[1].Graphic).BlipFill.Blip.EmbeddedPictureReference);
            // The chart object is stored as xl/charts/chart1.xml and must parse back into a single
            // bar chart.
            Assert.IsType<BarChart>((Part(back.Id, "xl/charts/chart1.xml") as ChartSpace).Chart.PlotArea.Charts.Single());
            Assert.Equal(Png(), (Part(back.Id, "xl/media/image1.png") as Image).Serialize());
        }

        [Fact]
        public void GraphicDataReadsItsUriByNameWhateverComesFirst()
        {
            // The graphicData element declares the r namespace before its uri attribute, so the
            // reader must find uri by name rather than by attribute position.
            var xml = "<xdr:wsDr xmlns:xdr=\"http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing\" xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\">"
                + "<xdr:twoCellAnchor><xdr:from><xdr:col>0</xdr:col><xdr:colOff>0</xdr:colOff><xdr:row>0</xdr:row><xdr:rowOff>0</xdr:rowOff></xdr:from>"
                + "<xdr:to><xdr:col>1</xdr:col><xdr:colOff>0</xdr:colOff><xdr:row>1</xdr:row><xdr:rowOff>0</xdr:rowOff></xdr:to>"
                + "<xdr:graphicFrame macro=\"\"><a:graphic><a:graphicData xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" uri=\"http://schemas.openxmlformats.org/drawingml/2006/chart\">"
                + "<c:chart xmlns:c=\"http://schemas.openxmlformats.org/drawingml/2006/chart\" r:id=\"rId7\"/></a:graphicData></a:graphic></xdr:graphicFrame><xdr:clientData/></xdr:twoCellAnchor></xdr:wsDr>";
            var drawing = new WorksheetDrawing();

            drawing.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(xml)));

            var data = ((GraphicFrame)((TwoCellAnchor)drawing.CellAnchors.Single()).Graphic).Graphic.Data;
            Assert.Equal("http://schemas.openxmlformats.org/drawingml/2006/chart", data.Uri);
            // The nested chart element's r:id must reach Chart.RelationshipId even though the r
            // prefix is declared on graphicData.
            Assert.Equal("rId7", ((Chart)data.DrawingElement).RelationshipId);
        }

        [Fact]
        public void ChartPartOfDocumentIsReadBack()
        {
            var doc = DocumentManager.Instance.CreateWordDocument();
            // A chart added straight to the Word document, outside any drawing.
            var relId = doc.CreateChartElement(BarChart(1, 2, 3));

            var package = Bytes(doc.Save);
            var back = DocumentManager.Instance.OpenWordDocument(new MemoryStream(package));

            // The relationship for the returned id must carry the chart type and target
            // charts/chart1.xml under the word folder.
            Assert.Contains("Id=\"" + relId + "\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/chart\" Target=\"charts/chart1.xml\"", Entry(package, "word/_rels/document.xml.rels"));
            var bar = (Part(back.Id, "word/charts/chart1.xml") as ChartSpace).Chart.PlotArea.Charts.OfType<BarChart>().Single();
            // The cached numbers are compared as the invariant-culture strings that the BarChart
            // helper wrote.
            Assert.Equal(new[] { "1", "2", "3" }, ((NumberReference)bar.Series.Single().Value.Val).NumberCache.Points.Select(p => p.Value.Value));
        }
    }
}

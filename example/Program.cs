/*
 * A single shared DocumentManager instance handles all three formats. Each block builds a document
 * in memory, saves it under the chosen folder, reopens it through the matching Open method's out
 * parameter, and prints text taken from the reopened object rather than the one it built. The
 * blocks run in sequence, so an unhandled exception in one stops the ones after it.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Transformation;
using DocumentFormat.OpenXml.Lite.PresentationML.Drawing;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DML = DocumentFormat.OpenXml.Lite.DrawingML.Text;
using RP = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties;
using WordText = DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Texts.Text;

// Creates a .docx, a .xlsx and a .pptx in the folder named on the command line, opens them again and prints what it read.
string folder = args.Length > 0 ? args[0] : "out";
// CreateDirectory does nothing when the folder already exists and creates any missing parent
// folders.
Directory.CreateDirectory(folder);
var manager = DocumentManager.Instance;

var doc = manager.CreateWordDocument();
var run = doc.Body.AddParagraph().AddRun();
run.AddProperty(new RP.Bold());
run.AddText("Hello from DocumentFormat.OpenXml.Lite");
string docPath = Path.Combine(folder, "example.docx");
doc.Save(docPath);
manager.OpenWordDocument(docPath, out Document docBack);
foreach (Paragraph paragraph in docBack.Body.Elements.OfType<Paragraph>())
{
    // A paragraph's text is the concatenation of the Text elements across all its runs, so the
    // Bold property added above does not show in the output.
    Console.WriteLine("docx paragraph: " + string.Concat(paragraph.Runs.SelectMany(r => r.Elements).OfType<WordText>().Select(t => t.Value)));
}

Workbook wb = manager.CreateSpreadsheet();
Worksheet sheet = wb.CreateWorksheet("Numbers");
// CreateCell takes row then column, so (1, 3) is C1, and Data is indexed the same way when read
// back.
sheet.CreateCell(1, 1).AddSimpleText("20");
sheet.CreateCell(1, 2).AddSimpleText("22");
sheet.CreateCell(1, 3).AddFormula("A1+B1");
string xlsxPath = Path.Combine(folder, "example.xlsx");
wb.Save(xlsxPath);
manager.OpenExcelDocument(xlsxPath, out Workbook wbBack);
Worksheet sheetBack = wbBack.GetWorksheet("Numbers");
// The formula is printed as stored, with "=" added in front, and is not evaluated, so the line
// ends with "=A1+B1" rather than 42.
Console.WriteLine("xlsx Numbers!A1, B1, C1: " + sheetBack.Data[1][1].Value.Value + ", " + sheetBack.Data[1][2].Value.Value + ", =" + sheetBack.Data[1][3].Formula.Value);

Presentation presentation = manager.CreatePresentation();
SlideMaster master = presentation.CreateSlideMaster();
// The theme and the layout are both attached to the master before the slide is made from that
// layout.
presentation.CreateTheme(master);
SlideLayout layout = presentation.CreateLayout(master);
// DrawingML positions and sizes are in EMUs, at 914400 per inch, so the title box sits 0.5 in from
// the left and about 0.3 in from the top, and is 9 in wide and 1.25 in tall.
var title = new Shape { NonVisualProperties = new NonVisualShapeProperties(), Properties = new ShapeProperties { Transform = new Transform2d { Offset = new Offset { X = 457200, Y = 274638 }, Extents = new Extent { Width = 8229600, Height = 1143000 } } }, Body = new DML.Body() };
title.NonVisualProperties.NonVisualDrawingProperties = new NonVisualProperties { Id = 2, Name = "Title" };
title.NonVisualProperties.ApplicationProperties.Placeholder = new PlaceholderShape { Type = ST_PlaceholderType.Title };
var text = new DML.Paragraph();
text.Elements.Add(new DML.Run { Text = new SimpleText("A slide made by the example") });
title.Body.Paragraphs.Add(text);
presentation.CreateSlide(layout).CommonSlideData.ShapeTree.Elements.Add(title);
string pptxPath = Path.Combine(folder, "example.pptx");
presentation.Save(pptxPath);
manager.OpenPresentation(pptxPath, out Presentation presentationBack);
foreach (Slide slide in presentationBack.Slides)
{
    // First() throws if a slide holds no Shape.
    var shape = slide.CommonSlideData.ShapeTree.Elements.OfType<Shape>().First();
    Console.WriteLine("pptx slide title: " + string.Concat(shape.Body.Paragraphs.SelectMany(p => p.Elements).OfType<DML.Run>().Select(r => r.Text.Value)));
}

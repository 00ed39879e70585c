/*
 * Builds spreadsheet workbooks through DocumentManager and the Workbook and Worksheet factory
 * methods, saves them, and reads them back to check cells, shared strings, styles, column widths,
 * merged cells, conditional formatting and tables. Bytes serializes a workbook to an array. Reopen
 * opens a new, independent workbook from those bytes, and PartXml pulls one package entry's XML
 * text, so tests can check either the object model or the raw output. InlineText makes inline
 * string cells for headers and labels. Further tests cover a workbook made by LibreOffice, input
 * that is not a spreadsheet, one-based column lettering, reuse of an existing cell by CreateCell,
 * and the order of a cell's child elements.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using Xunit;
using Color = DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties.Color;
using Font = DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements.Font;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class SpreadsheetTests
    {
        private static byte[] Bytes(Workbook wb)
        {
            // ToArray copies the bytes out before the using block disposes the stream. Each caller
            // gets its own snapshot of the workbook's current state.
            using (MemoryStream ms = new MemoryStream())
            {
                wb.Save(ms);
                return ms.ToArray();
            }
        }

        private static Workbook Reopen(Workbook wb)
        {
            // A MemoryStream built over a byte array starts at position 0, so no rewind is needed
            // before opening.
            return DocumentManager.Instance.OpenExcelDocument(new MemoryStream(Bytes(wb)));
        }

        private static string PartXml(Workbook wb, string part)
        {
            // A ZipArchive created without a mode opens in read mode. A missing part makes
            // GetEntry return null, and the Open call then throws.
            using (ZipArchive zip = new ZipArchive(new MemoryStream(Bytes(wb))))
            using (StreamReader reader = new StreamReader(zip.GetEntry(part).Open()))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Row and column are one-based, so InlineText(sheet, 2, 1, ...) fills A2. The cell type
        /// must say InlineString so the text is read from InlineRichText rather than from a value.
        /// </summary>
        private static Cell InlineText(Worksheet sheet, int row, int column, string text)
        {
            Cell cell = sheet.CreateCell(row, column);
            cell.CellType = ST_CellType.InlineString;
            cell.InlineRichText = new InlineRichText { Text = new SimpleText(text) };
            return cell;
        }

        [Fact]
        public void CreatedWorkbookWithNumbersInlineStringsAndFormulaReadsBackFromPathAndStream()
        {
            Workbook wb = DocumentManager.Instance.CreateSpreadsheet();
            Worksheet first = wb.CreateWorksheet("First");
            // The second sheet passes its visibility state explicitly, and the first relies on the
            // default. Both must read back under their names and in creation order.
            Worksheet second = wb.CreateWorksheet("Second", ST_SheetState.Visible);
            first.CreateCell(1, 1).AddSimpleText("12");
            first.CreateCell(1, 2).AddSimpleText("30");
            // The formula references A1 and B1 without a leading equals sign, and no cached value
            // is set for it.
            first.CreateCell(1, 3).AddFormula("A1+B1");
            InlineText(first, 2, 1, "hello");
            second.CreateCell(3, 2).AddSimpleText("7.5");

            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            wb.Save(path);
            Assert.True(DocumentManager.Instance.OpenExcelDocument(path, out Workbook fromPath));
            File.Delete(path);
            Workbook fromStream = Reopen(wb);

            // The same assertions run on the copy saved to a file path and on the copy reopened
            // from memory. Data is indexed as [row][column], both one-based.
            foreach (Workbook read in new[] { fromPath, fromStream })
            {
                Assert.Equal(new[] { "First", "Second" }, read.Sheets.Select(s => s.Name));
                Worksheet sheet = read.GetWorksheet("First");
                Assert.Equal("12", sheet.Data[1][1].Value.Value);
                Assert.Equal("A1+B1", sheet.Data[1][3].Formula.Value);
                Assert.Equal("hello", sheet.Data[2][1].InlineRichText.Text.Value);
                Assert.Equal(ST_CellType.InlineString, sheet.Data[2][1].CellType);
                Assert.Equal("7.5", read.GetWorksheet("Second").Data[3][2].Value.Value);
                // No drawing was added to the sheet, so none may be invented on save or read.
                Assert.Null(sheet.DrawingElement);
            }
        }

        [Fact]
        public void SharedStringsAreStoredOnceAndCountedAcrossSaveAndReopen()
        {
            Workbook wb = DocumentManager.Instance.CreateSpreadsheet();
            Worksheet sheet = wb.CreateWorksheet("S");
            SharedStringTable sst = wb.CreateSharedStringTable();
            // A second CreateSharedStringTable call returns the existing table instead of
            // replacing it.
            Assert.Same(sst, wb.CreateSharedStringTable());
            string[] words = { "apple", "pear", "apple" };
            for (int i = 0; i < words.Length; i++)
            {
                Cell cell = sheet.CreateCell(i + 1, 1);
                cell.CellType = ST_CellType.SharedString;
                // CreateSimpleStringItem returns the existing item for a repeated string, so
                // IndexOf gives its first position. Tracing the words: apple goes to 0, pear to 1,
                // and apple again to 0. The cell stores that index as text.
                cell.AddSimpleText(sst.StringItems.IndexOf(sst.CreateSimpleStringItem(words[i])).ToString());
            }

            Assert.Equal(new[] { "0", "1", "0" }, sheet.Data.Rows.Select(r => r[1].Value.Value));
            // Count counts every request, three here, while UniqueCount counts the distinct
            // strings, two. Both must survive saving.
            Assert.Equal(3, sst.Count);
            Assert.Equal(2, sst.UniqueCount);

            Workbook read = Reopen(wb);
            SharedStringTable readSst = read.SharedStringTable;
            Assert.Equal(new[] { "apple", "pear" }, readSst.StringItems.Select(s => s.Text.Value));
            Assert.Equal(3, readSst.Count);
            Assert.Equal(2, readSst.UniqueCount);
            // A new string after reopening lands after the two read-in items at index 2, and only
            // then does UniqueCount rise to 3.
            Assert.Equal(2, readSst.StringItems.IndexOf(readSst.CreateSimpleStringItem("plum")));
            Assert.Equal(3, readSst.UniqueCount);
        }

        [Fact]
        public void StyleSheetFormatsUsedByCellsReadBack()
        {
            Workbook wb = DocumentManager.Instance.CreateSpreadsheet();
            Worksheet sheet = wb.CreateWorksheet("Styled");
            StyleSheet styles = wb.CreateStyleSheet();
            // As with shared strings, a second CreateStyleSheet call returns the same style sheet.
            Assert.Same(styles, wb.CreateStyleSheet());
            Font font = new Font();
            font.Elements.Add(new Bold());
            font.Elements.Add(new FontSize { Value = 14 });
            font.Elements.Add(new Color { RGB = "FFFF0000" });
            uint fontId = styles.Fonts.AddFont(font);
            uint fillId = styles.Fills.AddFill(new Fill { PatternFill = new PatternFill { Type = ST_PatternType.Solid, ForegroundColor = new Color { RGB = "FFFFFF00" } } });
            uint borderId = styles.Borders.AddBorder(new Border { Bottom = new BorderElement { BorderStyle = ST_BorderStyle.Thick } });
            // Number format id 164 is passed in explicitly, and the cell format refers to it by
            // that same number.
            styles.NumberFormats.AddNumberFormat(164, "0.000");
            uint xf = styles.CellFormats.AddElement(new FormattingElement { NumberFormatId = 164, FontId = fontId, FillId = fillId, BorderId = borderId, FormatId = 0, ApplyFont = true, ApplyFill = true });
            // The expected ids show what a new style sheet already holds. The first added font
            // gets index 1 and the first border gets 1, so one default of each sits at 0. The fill
            // gets 2, so two default fills come first. The cell format gets 1. StyleIndex is a
            // string, so the cell stores "1".
            Assert.Equal(new uint[] { 1, 2, 1, 1 }, new[] { fontId, fillId, borderId, xf });
            Cell cell = sheet.CreateCell(2, 2);
            cell.AddSimpleText("3.14159");
            cell.StyleIndex = xf.ToString();

            Workbook read = Reopen(wb);
            StyleSheet readStyles = read.StyleSheet;
            Assert.Equal("1", read.Worksheets[0].Data[2][2].StyleIndex);
            FormattingElement readXf = readStyles.CellFormats.FormattingElements[1];
            Assert.Equal(new uint?[] { 164, 1, 2, 1 }, new[] { readXf.NumberFormatId, readXf.FontId, readXf.FillId, readXf.BorderId });
            Assert.True(readXf.ApplyFont);
            Assert.Equal("0.000", readStyles.NumberFormats.Formats.Single().Code);
            // The three font child elements must come back in the order they were added, with the
            // colour's RGB text unchanged.
            Assert.Equal(new[] { typeof(Bold), typeof(FontSize), typeof(Color) }, readStyles.Fonts.FontList[1].Elements.Select(e => e.GetType()));
            Assert.Equal("FFFF0000", readStyles.Fonts.FontList[1].Elements.OfType<Color>().Single().RGB);
            Assert.Equal(ST_PatternType.Solid, readStyles.Fills.FillList[2].PatternFill.Type);
            Assert.Equal(ST_BorderStyle.Thick, readStyles.Borders.BorderList[1].Bottom.BorderStyle);
            // The test added no named cell style, yet exactly one, "Normal", must be present after
            // reopening.
            Assert.Equal("Normal", readStyles.CellStyles.Styles.Single().Name);
        }

        [Fact]
        public void ColumnWidthsMergedCellsAndConditionalFormattingReadBack()
        {
            Workbook wb = DocumentManager.Instance.CreateSpreadsheet();
            Worksheet sheet = wb.CreateWorksheet("Layout");
            // This is the first differential format in the sheet, and the reopened rule expects
            // its id to be 0.
            uint dxf = wb.CreateStyleSheet().DifferentialFormats.AddFormat(new Dxf { Fill = new Fill { PatternFill = new PatternFill { Type = ST_PatternType.Solid, BackgroundColor = new Color { RGB = "FF00FF00" } } } });
            // Columns 1 to 2 (A and B) share one entry with a width of 30 and the custom width
            // flag set.
            sheet.AddColumnInformation().Informations.Add(new Column { Minimum = 1, Maximum = 2, Width = 30, CustomWidth = true });
            for (int r = 1; r <= 4; r++)
            {
                sheet.CreateCell(r, 1).AddSimpleText((r * 10).ToString());
            }
            InlineText(sheet, 6, 1, "merged");
            // Merges are given as corner references and read back as range strings in the order
            // they were added. A6:C7 covers the inline text placed in A6.
            sheet.MergeCells("A6", "C7");
            sheet.MergeCells("E1", "F1");
            // The rule marks cells in A1:A4 greater than 25. With values 10, 20, 30 and 40, that
            // covers A3 and A4. The formula is stored as plain text without an equals sign.
            CfRule rule = new CfRule { Type = ST_CfType.CellIs, Operator = ST_ConditionalFormattingOperator.GreaterThan, Priority = 1, DifferentialFormattingId = dxf };
            rule.Formula.Add(new FormulaFormatting { Value = "25" });
            ConditionalFormatting formatting = new ConditionalFormatting { SequenceOfReferences = "A1:A4" };
            formatting.Rules.Add(rule);
            sheet.ConditionalFormattings.Add(formatting);

            Worksheet read = Reopen(wb).Worksheets[0];
            Column column = read.ColumnInformations.Single().Informations.Single();
            Assert.Equal(new object[] { 1u, 2u, 30d, true }, new object[] { column.Minimum, column.Maximum, column.Width, column.CustomWidth });
            Assert.Equal(2u, read.MergedCells.Count);
            Assert.Equal(new[] { "A6:C7", "E1:F1" }, read.MergedCells.MergedCells.Select(m => m.Reference));
            ConditionalFormatting readFormatting = read.ConditionalFormattings.Single();
            CfRule readRule = readFormatting.Rules.Single();
            Assert.Equal("A1:A4", readFormatting.SequenceOfReferences);
            Assert.Equal(ST_ConditionalFormattingOperator.GreaterThan, readRule.Operator);
            Assert.Equal(0u, readRule.DifferentialFormattingId);
            Assert.Equal("25", readRule.Formula.Single().Value);
        }

        [Fact]
        public void TwoTablesOnASheetWithColumnsStyleAndAutoFilterReadBack()
        {
            Workbook wb = DocumentManager.Instance.CreateSpreadsheet();
            Worksheet sheet = wb.CreateWorksheet("Tables");
            string[] refs = { "A1:B3", "D1:E3" };
            for (int t = 0; t < 2; t++)
            {
                // For t = 0 the headers go to columns 1 and 2 (A1:B1). For t = 1 they go to 4 and
                // 5 (D1:E1), matching each table's reference.
                InlineText(sheet, 1, 3 * t + 1, "Name" + t);
                InlineText(sheet, 1, 3 * t + 2, "Qty" + t);
                Table table = wb.CreateTable(sheet);
                table.Reference = refs[t];
                table.AddColumn("Name" + t);
                table.AddColumn("Qty" + t);
                table.AutoFilter = new AutoFilter { Reference = refs[t] };
                table.TableStyleInfo = new TableStyleInfo { Name = "TableStyleMedium9", ShowRowStripes = true };
            }
            Table last = wb.Tables.Last();
            // Deserializing the last table's own serialized bytes into it must keep the
            // relationship id it got from CreateTable, rId2 for the sheet's second table.
            last.Deserialize(new MemoryStream(last.Serialize()));
            Assert.Equal("rId2", last.RelationshipId);

            Workbook read = Reopen(wb);
            Assert.Equal(2u, read.Worksheets[0].TableParts.Count);
            Assert.Equal(new[] { "rId1", "rId2" }, read.Worksheets[0].TableParts.TablePartList.Select(p => p.RelationshipId));
            // The order of the read-back tables is not asserted, so they are sorted by Id before
            // comparing. Ids 1 and 2, the names Table1 and Table2, and the sheet's table parts
            // rId1 and rId2 are all created by the library.
            Table[] tables = read.Tables.OrderBy(t => t.Id).ToArray();
            Assert.Equal(new uint[] { 1, 2 }, tables.Select(t => t.Id));
            Assert.Equal(new[] { "Table1", "Table2" }, tables.Select(t => t.DisplayName));
            Assert.Equal(refs, tables.Select(t => t.AutoFilter.Reference));
            Assert.Equal(new[] { "Name1", "Qty1" }, tables[1].TableColumns.Columns.Select(c => c.Name));
            Assert.Equal(2u, tables[1].TableColumns.Count);
            Assert.Equal("TableStyleMedium9", tables[0].TableStyleInfo.Name);
            Assert.True(tables[0].TableStyleInfo.ShowRowStripes);
        }

        [Fact]
        public void WorkbookMadeByLibreOfficeIsReadChangedAndSavedAgain()
        {
            string path = Path.Combine(AppContext.BaseDirectory, "data", "spreadsheet_lo.xlsx");
            Assert.True(DocumentManager.Instance.OpenExcelDocument(path, out Workbook wb));
            Worksheet sheet = wb.Worksheets.Single();
            SharedStringTable sst = wb.SharedStringTable;
            // The first cell of row 2 holds a shared string index as its value, which is looked up
            // in the table read from the file.
            Assert.Equal("apple", sst.StringItems[int.Parse(sheet.Data[2][1].Value.Value)].Text.Value);
            Assert.Equal("1.25", sheet.Data[2][3].Value.Value);
            Assert.Equal("0", sheet.Data[2][3].StyleIndex);

            // Row 2, column 2 is overwritten in memory only. The check that follows reads the file
            // on disk again and must still find its value "3".
            sheet.Data[2][2].AddSimpleText("42");
            Cell added = sheet.CreateCell(4, 1);
            added.CellType = ST_CellType.SharedString;
            // A new shared string is appended to the table read from the file. The cell stores the
            // index it got, and it must resolve to "plum" after reopening.
            added.AddSimpleText(sst.StringItems.IndexOf(sst.CreateSimpleStringItem("plum")).ToString());

            using (FileStream fs = File.OpenRead(path))
            {
                Assert.Equal("3", DocumentManager.Instance.OpenExcelDocument(fs).GetWorksheet("fruit").Data[2][2].Value.Value);
            }
            Workbook read = Reopen(wb);
            Worksheet readSheet = read.GetWorksheet("fruit");
            Assert.Equal("42", readSheet.Data[2][2].Value.Value);
            Assert.Equal("plum", read.SharedStringTable.StringItems[int.Parse(readSheet.Data[4][1].Value.Value)].Text.Value);
            // The font count and the first font's name must survive the save, so fonts read from
            // the LibreOffice file are written back unchanged.
            Assert.Equal(wb.StyleSheet.Fonts.Count, read.StyleSheet.Fonts.Count);
            Assert.Equal("Arial", read.StyleSheet.Fonts.FontList[0].Elements.OfType<FontName>().Single().Value);
        }

        [Fact]
        public void OpeningAWrongFileGivesOpenXmlException()
        {
            // A path with a word-processing extension and four bytes that aren't a zip archive
            // must both give OpenXmlException.
            Assert.Throws<OpenXmlException>(() => DocumentManager.Instance.OpenExcelDocument("book.docx", out Workbook wb));
            Assert.Throws<OpenXmlException>(() => DocumentManager.Instance.OpenExcelDocument(new MemoryStream(new byte[] { 1, 2, 3, 4 })));
        }

        /// <summary>
        /// Column letters count in base 26 with no zero digit. Column 26 is Z and 27 starts over at
        /// AA. ZZ is 26 + 26 * 26 = 702, so 703 is AAA.
        /// </summary>
        [Theory]
        [InlineData(1, "A")]
        [InlineData(26, "Z")]
        [InlineData(27, "AA")]
        [InlineData(703, "AAA")]
        public void CellReferenceAndColumnIndexAreOneBased(int column, string letters)
        {
            Worksheet sheet = DocumentManager.Instance.CreateSpreadsheet().CreateWorksheet("S");
            Cell cell = sheet.CreateCell(12, column);

            // Reference joins the letters and the row number. Resolve gives the letters alone, and
            // Index parses them back out of a reference. The sheet's Data must hand back the very
            // cell that CreateCell made.
            Assert.Equal(letters + "12", cell.Reference);
            Assert.Equal(letters, Cell.Resolve(column));
            Assert.Equal(column, new Cell { Reference = cell.Reference }.Index);
            Assert.Same(cell, sheet.Data[12][column]);
        }

        [Fact]
        public void CreateCellReusesAnExistingCellAndKeepsColumnOrder()
        {
            Worksheet sheet = DocumentManager.Instance.CreateSpreadsheet().CreateWorksheet("S");
            Cell c = sheet.CreateCell(1, 3);
            sheet.CreateCell(1, 1);

            // Asking again for C1 returns the existing cell instead of adding a second one. The
            // row lists A1 before C1, even though C1 was created first.
            Assert.Same(c, sheet.CreateCell(1, 3));
            Assert.Equal(new[] { "A1", "C1" }, sheet.Data[1].Cells.Select(x => x.Reference));
            Assert.Single(sheet.Data.Rows);
        }

        [Fact]
        public void CellChildrenAreWrittenInSchemaOrder()
        {
            Workbook wb = DocumentManager.Instance.CreateSpreadsheet();
            Cell cell = wb.CreateWorksheet("S").CreateCell(1, 1);
            cell.AddSimpleText("2");
            cell.AddFormula("1+1");

            string xml = PartXml(wb, "xl/worksheets/sheet1.xml");
            // AddSimpleText is called before AddFormula, yet the formula element must come before
            // the value element. The exact match also means no cell type attribute is written for
            // a plain value cell.
            Assert.Contains("<c r=\"A1\"><f>1+1</f><v>2</v></c>", xml);
        }
    }
}

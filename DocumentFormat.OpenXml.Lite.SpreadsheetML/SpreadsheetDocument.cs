/*
 * Builds and loads an Excel workbook package inside an in-memory sandbox directory tree keyed by
 * the document's Id. CreateDefault lays down the skeleton: the root relationships, xl/workbook.xml
 * and the content types. ExtractFile then fills that skeleton from the parts of an existing
 * package, and the Create* methods add sheets, shared strings, styles, tables, drawings, charts
 * and images. Each Create* method wires its new part in the same way: it registers a content type,
 * writes a sandbox file, and records a relationship in the owning part's _rels file. The per-kind
 * counters are shared by loading and creating, so new part names continue after the ones already
 * loaded.
 */
using DocumentFormat.OpenXml.Lite.Core.ContentType;
using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Shared;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Directory = DocumentFormat.OpenXml.Lite.Core.DocumentFS.Directory;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML
{
    class SpreadsheetDocument : DocumentBase
    {
        /// <summary>
        /// Set only by CreateDefault, and ExtractFile dereferences it for the workbook,
        /// shared-strings, styles, sheet and table parts, so CreateDefault must run before any of
        /// those parts are extracted.
        /// </summary>
        public Workbook Workbook { get; private set; }

        public SpreadsheetDocument(Guid id, DocumentType type) : base(id, type)
        {
        }

        /// <summary>
        /// Running totals of the charts, images, drawings and tables the package holds. ExtractFile
        /// raises them and the Create* methods pre-increment them to name the next file. For
        /// example, after table1.xml and table2.xml are extracted, tables is 2 and CreateTable
        /// writes table3.xml.
        /// </summary>
        private int charts = 0;
        private int images = 0;
        private int drawings = 0;
        private int tables = 0;

        /// <summary>
        /// Routes one package entry, named by its path inside the package, to the object that
        /// parses it. Both backslash and forward-slash spellings are accepted, and the file is
        /// stored under its forward-slash path. Returns true when the entry was taken, false for an
        /// unrecognised media extension, and otherwise whatever the base class returns.
        /// </summary>
        public override bool ExtractFile(string file, Stream content)
        {
            Directory sandbox = DocumentFS.GetSandbox(this.Id);
            if (file == "[Content_Types].xml")
            {
                // The content-types part is parsed into the existing manager rather than stored as
                // a new sandbox file.
                ContentTypeManager.Deserialize(content);
                return true;
            }
            else if (file == @"_rels\.rels" || file == "_rels/.rels")
            {
                // The root relationships are read into the manager that CreateDefault already
                // placed at _rels/.rels, so that file must exist first.
                RelationshipManager manager = (sandbox.GetDirectory("_rels").GetFile(".rels").Object as RelationshipManager);
                manager.Deserialize(content);
                return true;
            }
            else if (file == @"xl\workbook.xml" || file == "xl/workbook.xml")
            {
                this.Workbook.Deserialize(content);
                return true;
            }
            else if (file == @"xl\sharedStrings.xml" || file == "xl/sharedStrings.xml")
            {
                SharedStringTable sst = new SharedStringTable();
                sst.Deserialize(content);
                sst.DocumentId = this.Id;
                this.Workbook.SharedStringTable = sst;
                sandbox.CreateFile(file.Replace('\\', '/'), sst);
                return true;
            }
            else if (file == @"xl\styles.xml" || file == "xl/styles.xml")
            {
                StyleSheet styleSheet = new StyleSheet();
                styleSheet.Deserialize(content);
                styleSheet.DocumentId = this.Id;
                this.Workbook.StyleSheet = styleSheet;
                sandbox.CreateFile(file.Replace('\\', '/'), styleSheet);
                return true;
            }
            else if (file.StartsWith(@"xl\worksheets\sheet") || file.StartsWith("xl/worksheets/sheet"))
            {
                Worksheet worksheet = new Worksheet();
                worksheet.Deserialize(content);
                worksheet.DocumentId = this.Id;

                if (this.Workbook.Worksheets == null)
                {
                    this.Workbook.Worksheets = new List<Worksheet>();
                }
                this.Workbook.Worksheets.Add(worksheet);

                sandbox.CreateFile(file.Replace('\\', '/'), worksheet);
                return true;
            }
            else if (file.StartsWith(@"xl\tables\") || file.StartsWith("xl/tables/"))
            {
                tables++;
                Table table = new Table();
                table.Deserialize(content);
                table.DocumentId = this.Id;

                if (this.Workbook.Tables == null)
                {
                    this.Workbook.Tables = new List<Table>();
                }
                this.Workbook.Tables.Add(table);

                sandbox.CreateFile(file.Replace('\\', '/'), table);
                return true;
            }
            else if (file.StartsWith(@"xl\drawings\drawing") || file.StartsWith("xl/drawings/drawing"))
            {
                drawings++;
                WorksheetDrawing drawing = new WorksheetDrawing();
                drawing.Deserialize(content);
                drawing.DocumentId = this.Id;
                sandbox.CreateFile(file.Replace('\\', '/'), drawing);
                return true;
            }
            else if (file.StartsWith(@"xl\charts\chart") || file.StartsWith("xl/charts/chart"))
            {
                // The chart counter rises even when the DrawingML helper cannot be loaded. In that
                // case neither return runs and the entry falls through to the base class, because
                // its name does not end in .rels.
                charts++;
                // The DrawingML assembly is found by name at run time, so this assembly has no
                // compile-time reference to it; a null type means that assembly is not available.
                var helperType = Type.GetType("DocumentFormat.OpenXml.Lite.DrawingML.Helper, DocumentFormat.OpenXml.Lite.DrawingML");
                if (helperType != null)
                {
                    var extractMethod = helperType.GetMethod("ExtractChart", BindingFlags.Public | BindingFlags.Static);
                    // The helper gets the sandbox and stores the parsed chart itself.
                    extractMethod.Invoke(null, new object[] { file, content, sandbox });
                    return true;
                }
            }
            else if (file.StartsWith(@"xl\theme\theme") || file.StartsWith("xl/theme/theme"))
            {
                var helperType = Type.GetType("DocumentFormat.OpenXml.Lite.DrawingML.Helper, DocumentFormat.OpenXml.Lite.DrawingML");
                if (helperType != null)
                {
                    var extractMethod = helperType.GetMethod("ExtractTheme", BindingFlags.Public | BindingFlags.Static);
                    extractMethod.Invoke(null, new object[] { file, content, sandbox });
                    return true;
                }
            }
            else if (file.StartsWith(@"xl\media\") || file.StartsWith("xl/media/"))
            {
                ImageType imageType = ImageType.None;
                // Only the text after the last dot is used, compared case-insensitively, so
                // "xl/media/image1.PNG" maps to PNG.
                string[] nameSplitted = file.Split('.');
                switch (nameSplitted.Last().ToLowerInvariant())
                {
                    case "bmp":
                        imageType = ImageType.BMP;
                        break;
                    case "gif":
                        imageType = ImageType.GIF;
                        break;
                    case "jpeg":
                        imageType = ImageType.JPEG;
                        break;
                    case "jpg":
                        imageType = ImageType.JPG;
                        break;
                    case "png":
                        imageType = ImageType.PNG;
                        break;
                    case "tiff":
                        imageType = ImageType.TIFF;
                        break;
                }

                // Unknown extensions are rejected before the image counter moves, so the counter
                // counts only images that were actually stored.
                if (imageType == ImageType.None)
                {
                    return false;
                }

                images++;
                Image image = new Image(null, imageType);
                image.Deserialize(content);

                sandbox.CreateFile(file.Replace('\\', '/'), image);

                return true;
            }

            // Catches every relationship part not handled above, such as
            // xl/_rels/workbook.xml.rels or a sheet's, drawing's or chart's _rels file, and stores
            // each under its own path.
            if (file.EndsWith(".rels"))
            {
                RelationshipManager manager = new RelationshipManager();
                manager.Deserialize(content);
                sandbox.CreateFile(file.Replace('\\', '/'), manager);
                return true;
            }
            else
            {
                return base.ExtractFile(file, content);
            }
        }

        /// <summary>
        /// Resolves a relationship id used inside a part to the object that part points at. It
        /// finds the sandbox file whose object is obj by reference, then the relationships file
        /// named after it, then the target of the matching relationship. It throws
        /// NullReferenceException when any of these is missing and ArgumentException when the
        /// target is not a T.
        /// </summary>
        public override T FindElementFor<T>(object obj, string relationshipId)
        {
            Directory sandbox = DocumentFS.GetSandbox(this.Id);

            Core.DocumentFS.File file = sandbox.GetFilesRecursive().FirstOrDefault(f => f.Object == obj);
            if (file == null)
            {
                throw new System.NullReferenceException("Cannot find object!");
            }

            // The relationships file is matched by name alone across the whole sandbox, so the
            // first file named, for example, sheet1.xml.rels is used wherever it sits.
            file = sandbox.GetFilesRecursive().FirstOrDefault(f => f.Name == file.Name + ".rels");
            if (file == null)
            {
                throw new System.NullReferenceException("Cannot find object!");
            }

            string target = (file.Object as RelationshipManager).RelationshipTags.FirstOrDefault(r => r.Id == relationshipId)?.Target;
            if (target == null || target == String.Empty)
            {
                throw new System.NullReferenceException("Cannot find object!");
            }
            // A relationships file sits in a _rels folder beside its source part, so its
            // grandparent is the source part's folder, and targets are resolved against that
            // folder.
            ISerializable resultElement = sandbox.GetFile(Directory.Combine(file.Parent.Parent, target)).Object;

            if (!(resultElement is T))
            {
                throw new ArgumentException("Invalid object type: " + typeof(T).ToString() + ".");
            }

            return (T)resultElement;
        }

        /// <summary>
        /// Builds the minimal package skeleton. The workbook file is created before the
        /// relationship because CreateRelationship takes the file it points to.
        /// </summary>
        public override void CreateDefault()
        {
            Directory sandbox = DocumentFS.GetSandbox(this.Id);
            Directory rels = sandbox.CreateDirectory("_rels");
            Directory xl = sandbox.CreateDirectory("xl");

            this.Workbook = new Workbook(this);
            Core.DocumentFS.File workbook = xl.CreateFile("workbook.xml", Workbook);

            RelationshipManager relWorkbook = new RelationshipManager();
            rels.CreateFile(".rels", relWorkbook);
            relWorkbook.CreateRelationship(RelationshipURI.OfficeDocument, workbook);

            // The root manager is also kept in the base class's RelationshipManagers list, as are
            // the managers made by CreateRelationsipFile.
            this.RelationshipManagers.Add(relWorkbook);

            this.ContentTypeManager = new ContentTypeManager();
            sandbox.CreateFile("[Content_Types].xml", ContentTypeManager);

            // Default entries cover every .xml and .rels part by extension; parts with a more
            // specific type get an override.
            ContentTypeManager.CreateDefault(Core.ContentType.ContentType.Xml, ExtensionType.Xml);
            ContentTypeManager.CreateDefault(Core.ContentType.ContentType.Rels, ExtensionType.Rels);

            ContentTypeManager.CreateOverride(Core.ContentType.ContentType.Spreadsheet, workbook);
        }

        /// <summary>
        /// Adds a worksheet part, links it from the workbook relationships and registers it in the
        /// workbook's sheet list.
        /// </summary>
        public Worksheet CreateWorksheet(string name, ST_SheetState? sheetState)
        {
            Worksheet worksheet = new Worksheet(name);
            worksheet.DocumentId = this.Id;

            Directory sandbox = DocumentFS.GetSandbox(this.Id);
            if (!sandbox.ExistsDirectory("xl/worksheets"))
            {
                sandbox.CreateDirectory("xl/worksheets");
            }

            Directory worksheetsDir = sandbox.GetDirectory("xl/worksheets");
            // The sheet number is one more than the number of files already in xl/worksheets. With
            // sheet1.xml and sheet2.xml present, the new part is sheet3.xml and gets id 3. This
            // count also picks up sheets loaded by ExtractFile.
            uint id = (uint)worksheetsDir.GetFiles().Count + 1;
            Core.DocumentFS.File worksheetFile = worksheetsDir.CreateFile("sheet" + id + ".xml", worksheet);

            this.ContentTypeManager.CreateOverride(Core.ContentType.ContentType.Worksheet, worksheetFile);

            // The workbook relationships file is created on first need by whichever of the sheet,
            // shared-strings or style creators runs first.
            if (!sandbox.ExistsDirectory("xl/_rels"))
            {
                CreateRelationsipFile(sandbox.GetDirectory("xl"), "workbook.xml.rels");
            }
            Core.DocumentFS.File file = sandbox.GetFile("xl/_rels/workbook.xml.rels");
            RelationshipManager relManager = file.Object as RelationshipManager;
            int relId = relManager.CreateRelationship(RelationshipURI.Worksheet, worksheetFile, sandbox.GetDirectory("xl"));

            // Declares the "r" prefix on the workbook so the sheet entry can carry its
            // relationship id.
            this.Workbook.AddNamespace("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            this.Workbook.AddSheet(name, sheetState, id, RelationshipManager.GetRelationshipId(relId));

            return worksheet;
        }

        /// <summary>
        /// Writes the shared-strings part at its fixed path and links it from the workbook
        /// relationships. The returned table is not assigned to Workbook.SharedStringTable here.
        /// </summary>
        public SharedStringTable CreateSharedStringTable()
        {
            SharedStringTable sst = new SharedStringTable();
            sst.DocumentId = this.Id;

            Directory sandbox = DocumentFS.GetSandbox(this.Id);

            Core.DocumentFS.File sstFile = sandbox.CreateFile("xl/sharedStrings.xml", sst);

            this.ContentTypeManager.CreateOverride(Core.ContentType.ContentType.SharedStrings, sstFile);

            if (!sandbox.ExistsDirectory("xl/_rels"))
            {
                CreateRelationsipFile(sandbox.GetDirectory("xl"), "workbook.xml.rels");
            }
            Core.DocumentFS.File file = sandbox.GetFile("xl/_rels/workbook.xml.rels");
            RelationshipManager relManager = file.Object as RelationshipManager;
            relManager.CreateRelationship(RelationshipURI.SharedStrings, sstFile, sandbox.GetDirectory("xl"));

            return sst;
        }

        /// <summary>
        /// Adds a table part for a sheet and links it from that sheet's own relationships file. The
        /// sheet must be the object stored in xl/worksheets, for example one returned by
        /// CreateWorksheet. Otherwise sheetFile is null and reading its Name throws.
        /// </summary>
        public Table CreateTable(Worksheet sheet)
        {
            Table table = new Table();
            table.DocumentId = this.Id;

            Directory sandbox = DocumentFS.GetSandbox(this.Id);
            // The counter is raised before the name is built, so the file number, Id, Name and
            // DisplayName below all share one value.
            Core.DocumentFS.File tableFile = sandbox.CreateFile($"xl/tables/table{++tables}.xml", table);

            this.ContentTypeManager.CreateOverride(Core.ContentType.ContentType.SmlTable, tableFile);

            Directory dir = sandbox.GetDirectory("xl/worksheets");
            Core.DocumentFS.File sheetFile = dir.GetFiles()
                .FirstOrDefault(f => f.Object == sheet);
            // Each sheet has its own relationships file, created here if neither the _rels folder
            // nor that sheet's file exists yet.
            if (!dir.ExistsDirectory("_rels"))
            {
                CreateRelationsipFile(dir, sheetFile.Name + ".rels");
            }
            else if (!dir.ExistsFile("_rels/" + sheetFile.Name + ".rels"))
            {
                RelationshipManager r = new RelationshipManager();
                dir.CreateFile("_rels/" + sheetFile.Name + ".rels", r);
            }

            Core.DocumentFS.File file = dir.GetFile("_rels/" + sheetFile.Name + ".rels");

            RelationshipManager relManager = file.Object as RelationshipManager;
            int relId = relManager.CreateRelationship(RelationshipURI.SmlTable, tableFile, dir);

            table.Id = (uint)tables; // Set to num of table for more sheets whith tables
            table.Name = "table" + tables;
            table.DisplayName = "Table" + tables;
            table.RelationshipId = RelationshipManager.GetRelationshipId(relId);

            // The sheet records the relationship id so it can refer to the table part.
            sheet.AddTable(table.RelationshipId);

            return table;
        }

        /// <summary>
        /// Creates a stylesheet filled with its default entries, writes it to xl/styles.xml and
        /// links it from the workbook relationships.
        /// </summary>
        public StyleSheet CreateStyleSheet()
        {
            StyleSheet styleSheet = new StyleSheet();
            styleSheet.DocumentId = this.Id;
            styleSheet.AddDefaults();

            Directory sandbox = DocumentFS.GetSandbox(this.Id);

            Core.DocumentFS.File styleFile = sandbox.CreateFile("xl/styles.xml", styleSheet);

            this.ContentTypeManager.CreateOverride(Core.ContentType.ContentType.SmlStyle, styleFile);
            if (!sandbox.ExistsDirectory("xl/_rels"))
            {
                CreateRelationsipFile(sandbox.GetDirectory("xl"), "workbook.xml.rels");
            }
            Core.DocumentFS.File file = sandbox.GetFile("xl/_rels/workbook.xml.rels");
            RelationshipManager relManager = file.Object as RelationshipManager;
            relManager.CreateRelationship(RelationshipURI.Style, styleFile, sandbox.GetDirectory("xl"));

            return styleSheet;
        }

        /// <summary>
        /// Adds a drawing part and links it from the given sheet's relationships file, using the
        /// same lookup rule as CreateTable. The relationship id is stored on the drawing; this
        /// method adds no reference to it on the sheet.
        /// </summary>
        public WorksheetDrawing CreateDrawingElement(Excel.Base.Worksheet sheet)
        {
            WorksheetDrawing drawing = new WorksheetDrawing();
            drawing.DocumentId = this.Id;

            Directory sandbox = DocumentFS.GetSandbox(this.Id);

            if (!sandbox.ExistsDirectory("xl/drawings"))
            {
                sandbox.CreateDirectory("xl/drawings");
            }

            Core.DocumentFS.File drawingFile = sandbox.CreateFile($"xl/drawings/drawing{++drawings}.xml", drawing);

            ContentTypeManager.CreateOverride(Core.ContentType.ContentType.OfficeDrawing, drawingFile);

            Directory dir = sandbox.GetDirectory("xl/worksheets");
            Core.DocumentFS.File sheetFile = dir.GetFiles()
                .FirstOrDefault(f => f.Object == sheet);

            string name = sheetFile.Name + ".rels";

            if (!sandbox.ExistsDirectory("xl/worksheets/_rels"))
            {
                CreateRelationsipFile(sandbox.GetDirectory("xl/worksheets"), name);
            }
            else if (!sandbox.ExistsFile("xl/worksheets/_rels/" + name))
            {
                RelationshipManager r = new RelationshipManager();
                sandbox.CreateFile("xl/worksheets/_rels/" + name, r);
            }

            Core.DocumentFS.File file = sandbox.GetFile("xl/worksheets/_rels/" + name);
            RelationshipManager relManager = file.Object as RelationshipManager;
            int relId = relManager.CreateRelationship(RelationshipURI.OfficeDrawing, drawingFile, sandbox.GetDirectory("xl/worksheets"));

            drawing.RelationshipId = RelationshipManager.GetRelationshipId(relId);

            return drawing;
        }

        /// <summary>
        /// Stores a chart part and links it from the drawing's relationships file. The returned
        /// relationship id is what the drawing must use to reference the chart. The drawing must
        /// already exist in xl/drawings, as CreateDrawingElement leaves it.
        /// </summary>
        public string CreateChartElementFor(WorksheetDrawing obj, IDrawingElement chart)
        {
            Directory sandbox = DocumentFS.GetSandbox(this.Id);

            if (!sandbox.ExistsDirectory("xl/charts"))
            {
                sandbox.CreateDirectory("xl/charts");
            }

            // The chart object is stored as given; the sandbox keeps the IDrawingElement reference
            // it receives.
            Core.DocumentFS.File chartFile = sandbox.CreateFile($"xl/charts/chart{++charts}.xml", chart);

            ContentTypeManager.CreateOverride(Core.ContentType.ContentType.Chart, chartFile);

            Directory dir = sandbox.GetDirectory("xl/drawings");
            Core.DocumentFS.File drawingFile = dir.GetFiles()
                .FirstOrDefault(f => f.Object == obj);
            string name = drawingFile.Name + ".rels";
            if (!sandbox.ExistsDirectory("xl/drawings/_rels"))
            {
                CreateRelationsipFile(sandbox.GetDirectory("xl/drawings"), name);
            }
            else if (!sandbox.GetDirectory("xl/drawings/_rels").ExistsFile(name))
            {
                RelationshipManager r = new RelationshipManager();
                sandbox.CreateFile("xl/drawings/_rels/" + name, r);
            }

            Core.DocumentFS.File file = sandbox.GetFile("xl/drawings/_rels/" + name);
            RelationshipManager relManager = file.Object as RelationshipManager;
            int relId = relManager.CreateRelationship(RelationshipURI.Chart, chartFile, sandbox.GetDirectory("xl/drawings"));

            return RelationshipManager.GetRelationshipId(relId);
        }

        /// <summary>
        /// Stores an image under xl/media and links it from the drawing's relationships file,
        /// returning the relationship id.
        /// </summary>
        public string CreatePictureElementFor(WorksheetDrawing obj, Image image)
        {
            // Images get a default content type for their extension instead of a per-file
            // override.
            ContentTypeManager.CreateDefaultForImage(image);
            Directory sandbox = DocumentFS.GetSandbox(this.Id);

            if (!sandbox.ExistsDirectory("xl/media"))
            {
                sandbox.CreateDirectory("xl/media");
            }

            // The extension comes from the image type's description, which is the same text
            // ContentTypeManager keyed by in the line above.
            Core.DocumentFS.File imageFile = sandbox.CreateFile($"xl/media/image{++images}.{image.Type.GetDescription()}", image);

            Directory dir = sandbox.GetDirectory("xl/drawings");
            Core.DocumentFS.File drawingFile = dir.GetFiles()
                .FirstOrDefault(f => f.Object == obj);
            string name = drawingFile.Name + ".rels";
            if (!sandbox.ExistsDirectory("xl/drawings/_rels"))
            {
                CreateRelationsipFile(sandbox.GetDirectory("xl/drawings"), name);
            }
            else if (!sandbox.GetDirectory("xl/drawings/_rels").ExistsFile(name))
            {
                RelationshipManager r = new RelationshipManager();
                sandbox.CreateFile("xl/drawings/_rels/" + name, r);
            }

            Core.DocumentFS.File file = sandbox.GetFile("xl/drawings/_rels/" + name);

            RelationshipManager relManager = file.Object as RelationshipManager;
            int relId = relManager.CreateRelationship(RelationshipURI.Image, imageFile, sandbox.GetDirectory("xl/drawings"));

            return RelationshipManager.GetRelationshipId(relId);
        }

        /// <summary>
        /// Creates a _rels folder under dir holding one new relationships file, and keeps the
        /// manager in RelationshipManagers. Callers reach this only when that _rels folder does not
        /// yet exist.
        /// </summary>
        private void CreateRelationsipFile(Directory dir, string fileName)
        {
            RelationshipManager relManager = new RelationshipManager();
            this.RelationshipManagers.Add(relManager);

            Directory relDir = dir.CreateDirectory("_rels");
            relDir.CreateFile(fileName, relManager);
        }
    }
}

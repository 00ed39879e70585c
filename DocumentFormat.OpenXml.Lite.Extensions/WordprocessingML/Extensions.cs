/*
 * Adds extension methods to a Word Document. CreateTheme works like the workbook version, but
 * under word/ and with document.xml.rels. Spreadsheet embeds a Workbook in the document as an xlsx
 * package and reads it back. To embed, it saves the workbook to memory, wraps the bytes with a
 * file name, and passes them to the document's manager with a Default content-type entry for the
 * xlsx extension. To read back, it looks up the embedding by owning object and relationship id and
 * opens its bytes as an Excel document.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using System.IO;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Core.ContentType;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML
{
    public static class Extensions
    {
        public static Theme CreateTheme(this Document doc)
        {
            Theme theme = new Theme();
            Core.DocumentFS.Directory dir = Core.DocumentFS.DocumentFS.GetSandbox(doc.Id);
            if (!dir.ExistsDirectory("word/theme")) dir.CreateDirectory("word/theme");
            // Same numbering as the workbook variant. With word/theme/theme1.xml present, the new
            // part is theme2.xml.
            int n = 1;
            while (dir.ExistsFile("word/theme/theme" + n + ".xml")) n++;
            Core.DocumentFS.File f = dir.GetDirectory("word/theme").CreateFile("theme" + n + ".xml", theme);
            Core.ContentType.ContentTypeManager ctManager = dir.GetFile("[Content_Types].xml").Object as Core.ContentType.ContentTypeManager;
            ctManager.CreateOverride(Core.ContentType.ContentType.Theme, f);
            if (!dir.ExistsDirectory("word/_rels")) dir.CreateDirectory("word/_rels");
            if (!dir.ExistsFile("word/_rels/document.xml.rels")) dir.CreateFile("word/_rels/document.xml.rels", new Core.Relationship.RelationshipManager());
            Core.Relationship.RelationshipManager rel = dir.GetFile("word/_rels/document.xml.rels").Object as Core.Relationship.RelationshipManager;
            // The target is resolved relative to the word directory, which holds document.xml.
            rel.CreateRelationship(RelationshipURI.Theme, f, dir.GetDirectory("word"));
            return theme;
        }
    }

    public static class Spreadsheet
    {
        /// <summary>
        /// Attaches the embedding to obj using the Package relationship type, and returns the
        /// string from AddEmbeddingFor unchanged.
        /// </summary>
        public static string AddWorkbookFor(this Document doc, ISerializable obj, Workbook wb, string filename)
        {
            Embedding e;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                wb.Save(memoryStream);
                // ToArray copies the saved bytes out, so the Embedding keeps its data after the
                // stream is disposed.
                e = new Embedding(memoryStream.ToArray(), filename);
            }

            // Maps the xlsx extension to the spreadsheetml sheet content type, so the embedded
            // file is described by extension instead of by a per-part override.
            var extensionDefinition = new Default()
            {
                Extension = "xlsx",
                ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"
            };
            // The document is looked up through the DocumentManager singleton using its Id.
            return DocumentManager.Instance.FindDocument(doc.Id).AddEmbeddingFor(obj, e, RelationshipURI.Package, extensionDefinition);
        }

        public static Workbook GetEmbeddedWorkbookFor(this Document doc, ISerializable obj, string relId)
        {
            // The embedding is found by the owning object together with the relationship id.
            var emb = DocumentManager.Instance.FindDocument(doc.Id).FindElementFor<Embedding>(obj, relId);
            using (MemoryStream memoryStream = new MemoryStream(emb.Data))
            {
                // The stream is disposed as soon as OpenExcelDocument returns.
                return DocumentManager.Instance.OpenExcelDocument(memoryStream);
            }
        }
    }
}

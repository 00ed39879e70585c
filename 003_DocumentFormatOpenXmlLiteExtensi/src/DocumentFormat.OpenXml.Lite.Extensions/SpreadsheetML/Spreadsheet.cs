using System;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Paragraphs;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML
{
    public static class Extensions
    {
        public static Theme CreateTheme(this Document doc)
        {
            Theme theme = new Theme();
            Core.DocumentFS.Directory dir = Core.DocumentFS.DocumentFS.GetSandbox(doc.Id);
            Core.DocumentFS.File f = dir.GetDirectory("xl/theme").CreateFile("theme" + theme.ToString() + ".xml", theme);
            Core.ContentType.ContentTypeManager cnt = dir.GetFile("[Content_Types].xml").Object as Core.ContentType.ContentTypeManager;
            cnt.CreateOverride(Core.ContentType.ContentType.Theme, f);
            Core.Relationship.RelationshipManager rel = dir.GetFile("word/_rels/workbook.xml.rels").Object as Core.Relationship.RelationshipManager;
            rel.CreateRelationship(RelationshipURI.Theme, f, dir.GetDirectory("xl"));
            return theme;
        }
    }
}

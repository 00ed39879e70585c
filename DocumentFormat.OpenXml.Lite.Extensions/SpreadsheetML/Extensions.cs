/*
 * Adds a new, empty theme part to a workbook's package and connects it. The theme is written under
 * xl/theme, a content-type override is registered for it, and a theme relationship is added to the
 * workbook's relationship part.
 */
using System;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base;
using DocumentFormat.OpenXml.Lite.Core.Relationship;
using DocumentFormat.OpenXml.Lite.Core.Interfaces;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML
{
    public static class Extensions
    {
        /// <summary>
        /// Tries theme1.xml, theme2.xml and so on, and takes the first unused number. For example,
        /// with theme1 and theme2 present, n ends at 3 and theme3.xml is created. Requires
        /// [Content_Types].xml to exist already, and creates workbook.xml.rels when it is missing.
        /// </summary>
        public static Theme CreateTheme(this Workbook doc)
        {
            Theme theme = new Theme();
            Core.DocumentFS.Directory dir = Core.DocumentFS.DocumentFS.GetSandbox(doc.Id);
            if (!dir.ExistsDirectory("xl/theme")) dir.CreateDirectory("xl/theme");
            int n = 1;
            while (dir.ExistsFile("xl/theme/theme" + n + ".xml")) n++;
            Core.DocumentFS.File f = dir.GetDirectory("xl/theme").CreateFile("theme" + n + ".xml", theme);
            Core.ContentType.ContentTypeManager ctManager = dir.GetFile("[Content_Types].xml").Object as Core.ContentType.ContentTypeManager;
            ctManager.CreateOverride(Core.ContentType.ContentType.Theme, f);
            if (!dir.ExistsDirectory("xl/_rels")) dir.CreateDirectory("xl/_rels");
            if (!dir.ExistsFile("xl/_rels/workbook.xml.rels")) dir.CreateFile("xl/_rels/workbook.xml.rels", new Core.Relationship.RelationshipManager());
            Core.Relationship.RelationshipManager rel = dir.GetFile("xl/_rels/workbook.xml.rels").Object as Core.Relationship.RelationshipManager;
            // The relationship target is given relative to the xl directory, which is where
            // workbook.xml lives.
            rel.CreateRelationship(RelationshipURI.Theme, f, dir.GetDirectory("xl"));
            return theme;
        }
    }
}

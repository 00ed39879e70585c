/*
 * Describes one sheet entry in a workbook as four XML attributes: name, sheetId, an optional state
 * and a relationship id. Only the id attribute sits in the relationships namespace, and name and
 * sheetId have no explicit Form setting, unlike state and id.
 */
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorkbookElements
{
   [XmlRoot("sheet", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
   public class Sheet : XmlSerializable
   {
      private string name;
      private uint id;
      /// <summary>
      /// Nullable, so that an absent state is kept apart from any member of the enum.
      /// </summary>
      private ST_SheetState? state;
      private string relationshipId;

      [XmlAttribute("name")]
      public string Name
      {
         get { return this.name; }
         set { this.name = value; }
      }

      [XmlAttribute("sheetId")]
      public uint Id
      {
         get { return this.id; }
         set { this.id = value; }
      }

      [OptionalAttribute]
      [XmlAttribute("state", Form = XmlSchemaForm.Qualified)]
      public ST_SheetState? State
      {
         get { return this.state; }
         set { this.state = value; }
      }

      [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships", Form = XmlSchemaForm.Qualified)]
      public string RelationshipId
      {
         get { return this.relationshipId; }
         set { this.relationshipId = value; }
      }
   }
}

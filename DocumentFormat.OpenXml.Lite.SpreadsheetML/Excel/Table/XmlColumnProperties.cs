/*
 * Describes how a table column maps to XML data: mapId picks a map, xPath locates the value,
 * xmlDataType gives its type, denormalized is an optional flag and extLst holds extensions. MapId,
 * XPath and XmlDataType carry no OptionalAttribute marker, while the other two do.
 */
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Table
{
   [XmlRoot("tableColumn", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
   public class XmlColumnProperties : XmlSerializable
   {
      private uint mapId;
      private string xPath;
      private bool? denormalized;
      /// <summary>
      /// This is a non-nullable enum, so it always holds a value; if it is never set it holds the
      /// enum's zero value.
      /// </summary>
      private ST_XmlDataType xmlDataType;
      /// <summary>
      /// Stays null unless assigned, because no constructor creates it.
      /// </summary>
      private ExtensionList extensionList;

      [XmlAttribute("mapId", Form = XmlSchemaForm.Qualified)]
      public uint MapId
      {
         get { return this.mapId; }
         set { this.mapId = value; }
      }

      [XmlAttribute("xPath", Form = XmlSchemaForm.Qualified)]
      public string XPath
      {
         get { return this.xPath; }
         set { this.xPath = value; }
      }

      [OptionalAttribute]
      [XmlAttribute("denormalized", Form = XmlSchemaForm.Qualified)]
      public bool? Denormalized
      {
         get { return this.denormalized; }
         set { this.denormalized = value; }
      }

      [XmlAttribute("xmlDataType", Form = XmlSchemaForm.Qualified)]
      public ST_XmlDataType XmlDataType
      {
         get { return this.xmlDataType; }
         set { this.xmlDataType = value; }
      }

      [OptionalAttribute]
      [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
      public ExtensionList ExtensionList
      {
         get { return this.extensionList; }
         set { this.extensionList = value; }
      }
   }
}

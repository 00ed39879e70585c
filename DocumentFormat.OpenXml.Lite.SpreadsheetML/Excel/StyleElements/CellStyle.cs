/*
 * Describes a named 'cellStyle' entry. Its attributes link a display name to a formatting record
 * by index (FormatId) and can mark the entry as built-in, hidden or customized, with an optional
 * extension list. Every member is nullable and marked Optional, so an instance starts with nothing
 * set.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlRoot("cellStyle", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class CellStyle : XmlSerializable
    {
        private string name;

        /// <summary>
        /// Written as the 'xfId' attribute, an unsigned index into the formatting records; nothing
        /// here checks that the index exists.
        /// </summary>
        private uint? formatId;

        /// <summary>
        /// BuiltinId and CustomBuiltin are separate values, and nothing here requires one when the
        /// other is set.
        /// </summary>
        private uint? builtinId;

        private uint? outlineStyle;

        private bool? hidden;

        private bool? customBuiltin;

        private ExtensionList extensionList;

        [Optional]
        [XmlAttribute("name", Form = XmlSchemaForm.Qualified)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [XmlAttribute("xfId", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? FormatId
        {
            get { return formatId; }
            set { formatId = value; }
        }

        [Optional]
        [XmlAttribute("builtinId", Form = XmlSchemaForm.Qualified)]
        public uint? BuiltinId
        {
            get { return builtinId; }
            set { builtinId = value; }
        }

        /// <summary>
        /// The property name differs from its XML name: it reads and writes the 'iLevel' attribute,
        /// so use that string when matching against XML.
        /// </summary>
        [XmlAttribute("iLevel", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public uint? OutlineStyle
        {
            get { return outlineStyle; }
            set { outlineStyle = value; }
        }

        [Optional]
        [XmlAttribute("hidden", Form = XmlSchemaForm.Qualified)]
        public bool? Hidden
        {
            get { return hidden; }
            set { hidden = value; }
        }

        [XmlAttribute("customBuiltin", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? CustomBuiltin
        {
            get { return customBuiltin; }
            set { customBuiltin = value; }
        }

        /// <summary>
        /// Unlike the attributes, this child element carries an explicit main-namespace qualifier.
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public ExtensionList ExtensionList
        {
            get { return extensionList; }
            set { extensionList = value; }
        }
    }
}

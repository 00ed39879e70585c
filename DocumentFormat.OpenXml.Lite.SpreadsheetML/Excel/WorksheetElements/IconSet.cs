/*
 * Models the conditional formatting icon set element 'iconSet' in the SpreadsheetML main
 * namespace. It holds optional attributes for the icon set type and its display flags, plus a list
 * of 'cfvo' child elements, all read and written through the shared XmlSerializable base.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("iconSet", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class IconSet : Xml.XmlSerializable
    {
        /// <summary>
        /// Each flag is nullable, so an unset attribute can be told apart from an explicit false.
        /// </summary>
        [OptionalAttribute, XmlAttribute("iconSet", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_IconSetType? Type { get; set; }
        [OptionalAttribute, XmlAttribute("showValue", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? ShowValue { get; set; }
        [OptionalAttribute, XmlAttribute("percent", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? Percent { get; set; }
        [OptionalAttribute, XmlAttribute("reverse", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? Reverse { get; set; }
        /// <summary>
        /// Repeated 'cfvo' children map to this list, one entry per element; the constructor
        /// creates it empty so callers can append without a null check.
        /// </summary>
        [XmlElement("cfvo", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Xml.XmlList<CFVO> Cfvos { get; set; }

        public IconSet()
        {
            Cfvos = new Xml.XmlList<CFVO>();
        }
    }
}

/*
 * Describes the width and display settings shared by a run of columns, from min to max, as a col
 * element that ColumnInformation collects.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("col", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Column : Xml.XmlSerializable
    {
        /// <summary>
        /// min and max are non-nullable, so both are always set. With min 2 and max 4 the settings
        /// cover columns 2 through 4, and nothing here checks that min does not exceed max.
        /// </summary>
        [XmlAttribute("min", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UInt32 Minimum { get; set; }
        [XmlAttribute("max", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UInt32 Maximum { get; set; }
        /// <summary>
        /// The optional settings are nullable, so an unset one can stay null instead of taking
        /// false or 0.
        /// </summary>
        [XmlAttribute("width", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Double? Width { get; set; }
        [XmlAttribute("style", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public UInt32? Style { get; set; }
        [XmlAttribute("hidden", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Boolean? Hidden { get; set; }
        [XmlAttribute("bestFit", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Boolean? BestFit { get; set; }
        [XmlAttribute("customWidth", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Boolean? CustomWidth { get; set; }
        [XmlAttribute("phonetic", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Boolean? Phonetic { get; set; }
        /// <summary>
        /// Byte limits the outline level to 255 on the C# side.
        /// </summary>
        [XmlAttribute("outlineLevel", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Byte? OutlineLevel { get; set; }
        [XmlAttribute("collapsed", Form = System.Xml.Schema.XmlSchemaForm.Qualified), OptionalAttribute]
        public Boolean? Collapsed { get; set; }
    }
}

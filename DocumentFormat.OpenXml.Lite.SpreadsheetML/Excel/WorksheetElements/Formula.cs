/*
 * Models the formula element of a cell. Its text is the formula, and the optional attributes set
 * how it is calculated and how it relates to other cells, as part of a shared formula, an array
 * formula or a data table. Every attribute is nullable, so an attribute the caller never sets
 * stays null.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    /// <summary>
    /// The formula of a cell 'f'.
    /// </summary>
    [XmlRoot("f", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Formula : Xml.XmlSerializable
    {
        /// <summary>
        /// The formula kind, such as normal, array, data table or shared. The attributes below
        /// apply only to some kinds.
        /// </summary>
        [OptionalAttribute, XmlAttribute("t", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_CellFormulaType? Type { get; set; }
        [OptionalAttribute, XmlAttribute("aca", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? AlwaysCalculateArray { get; set; }
        /// <summary>
        /// The range covered by an array or shared formula, or by a data table.
        /// </summary>
        [OptionalAttribute, XmlAttribute("ref", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public String Reference { get; set; }
        [OptionalAttribute, XmlAttribute("dt2D", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? DataTable2D { get; set; }
        [OptionalAttribute, XmlAttribute("dtr", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? DataTableRow { get; set; }
        [OptionalAttribute, XmlAttribute("del1", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? Input1Deleted { get; set; }
        [OptionalAttribute, XmlAttribute("del2", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? Input2Deleted { get; set; }
        /// <summary>
        /// r1 and r2 name the input cells of a data table.
        /// </summary>
        [OptionalAttribute, XmlAttribute("r1", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public String DataTableCell1 { get; set; }
        [OptionalAttribute, XmlAttribute("r2", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public String InputCell2 { get; set; }
        [OptionalAttribute, XmlAttribute("ca", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? CalculateCell { get; set; }
        /// <summary>
        /// Links the cells of one shared formula: cells with the same index belong to the same
        /// group.
        /// </summary>
        [OptionalAttribute, XmlAttribute("si", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UInt32? SharedGroupIndex { get; set; }
        [OptionalAttribute, XmlAttribute("bx", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Boolean? AssignsValueToName { get; set; }
        /// <summary>
        /// The formula text.
        /// </summary>
        [XmlText]
        public String Value { get; set; }
    }
}

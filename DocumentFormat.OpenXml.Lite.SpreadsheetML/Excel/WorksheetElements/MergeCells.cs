/*
 * Models the worksheet 'mergeCells' element and its 'mergeCell' children. The container holds an
 * optional count and a list of children, and each child carries one range reference in its 'ref'
 * attribute.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("mergeCells", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class MergeCells : Xml.XmlSerializable
    {
        /// <summary>
        /// Count is stored independently of MergedCells and is not updated by this class when the
        /// list changes.
        /// </summary>
        [OptionalAttribute, XmlAttribute("count", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public UInt32? Count { get; set; }
        [XmlElement("mergeCell", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Xml.XmlList<MergeCell> MergedCells { get; set; }

        public MergeCells()
        {
            // Created empty so entries can be added straight away.
            MergedCells = new Xml.XmlList<MergeCell>();
        }
    }

    [XmlRoot("mergeCell", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class MergeCell : Xml.XmlSerializable
    {
        [XmlAttribute("ref", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public String Reference { get; set; }
    }
}

/*
 * Models the tblCellMar table property as up to four MarginDefinition children for top, left,
 * bottom and right, each with an optional width and width type written as qualified attributes in
 * the main namespace. CellMargin is internal to the assembly and copies its sides from another
 * CellMargin.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    [XmlRoot("tblCellMar", Namespace = Constants.Main)]
    internal class CellMargin : XmlSerializable , ITablePropElement, ICopyable
    {
        [XmlElement("top", Namespace = Constants.Main)]
        public MarginDefinition Top { get; set; }
        [XmlElement("left", Namespace = Constants.Main)]
        public MarginDefinition Left { get; set; }
        [XmlElement("bottom", Namespace = Constants.Main)]
        public MarginDefinition Bottom { get; set; }
        [XmlElement("right", Namespace = Constants.Main)]
        public MarginDefinition Right { get; set; }
        public CellMargin()
        {}
        /// <summary>
        /// Assigns the four side references from another CellMargin, so both instances afterwards
        /// point at the same MarginDefinition objects; other types and null are ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is CellMargin)
            {
                this.Top = (obj as CellMargin).Top;
                this.Left = (obj as CellMargin).Left;
                this.Right = (obj as CellMargin).Right;
                this.Bottom = (obj as CellMargin).Bottom;
            }
        }

    }
    /// <summary>
    /// MarginDefinition has no Copy method of its own, and both of its attributes are nullable and
    /// marked Optional.
    /// </summary>
    public class MarginDefinition : XmlSerializable
    {
        /// <summary>
        /// (Preferred Table Cell Width)
        /// </summary>
        [Optional]
        [XmlAttribute("w",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Int32? Width { get; set; }
        /// <summary>
        /// (Table Cell Width Measurement Type)
        /// </summary>
        [Optional]
        [XmlAttribute("type",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TblWidth? Type { get; set; }
        public MarginDefinition()
        {}
    }
}

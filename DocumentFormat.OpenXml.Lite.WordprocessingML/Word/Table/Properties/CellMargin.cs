using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    [XmlRoot("tblCellMar", Namespace = XmlNamespaces.WordProcessingML)]
    internal class CellMargin : XmlSerializable , ITablePropElement, ICopyable
    {
        [XmlElement("top", Namespace = XmlNamespaces.WordProcessingML)]
        public MarginDefinition Top { get; set; }
        [XmlElement("left", Namespace = XmlNamespaces.WordProcessingML)]
        public MarginDefinition Left { get; set; }
        [XmlElement("bottom", Namespace = XmlNamespaces.WordProcessingML)]
        public MarginDefinition Bottom { get; set; }
        [XmlElement("right", Namespace = XmlNamespaces.WordProcessingML)]
        public MarginDefinition Right { get; set; }
        public CellMargin()
        {}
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
    public class MarginDefinition : XmlSerializable
    {
        /// <summary>
        /// (Preferred Table Cell Width)
        /// </summary>
        [Optional]
        [XmlAttribute("w",
            Namespace = XmlNamespaces.WordProcessingML,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Int32? Width { get; set; }
        /// <summary>
        /// (Table Cell Width Measurement Type)
        /// </summary>
        [Optional]
        [XmlAttribute("type",
            Namespace = XmlNamespaces.WordProcessingML,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TblWidth? Type { get; set; }
        public MarginDefinition()
        {}
    }
}

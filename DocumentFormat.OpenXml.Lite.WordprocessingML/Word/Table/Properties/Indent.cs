/*
 * Represents the tblInd table property with an optional Int32 width in w and an optional
 * ST_TblWidth type, both qualified attributes in the main namespace.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    [XmlRoot("tblInd", Namespace = Constants.Main)]
    public class Indent : XmlSerializable, ITablePropElement, ICopyable
    {
        [XmlAttribute("w",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public Int32? Width { get; set; }
        [XmlAttribute("type",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_TblWidth? Type { get; set; }
        public Indent()
        {
        }
        /// <summary>
        /// Copies type and width from another Indent, nulls included; any other object or null
        /// leaves this instance as it was.
        /// </summary>
        public void Copy(object obj)
        {
            if(obj is Indent)
            {
                this.Type = (obj as Indent).Type;
                this.Width = (obj as Indent).Width;
            }
        }
    }
}

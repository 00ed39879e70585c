/*
 * Represents the tblLayout table property, whose single optional type attribute holds a nullable
 * ST_TblLayoutType, and copies it from another Layout.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    [XmlRoot("tblLayout", Namespace = Constants.Main)]
    public class Layout : XmlSerializable , ITablePropElement, ICopyable
    {
        [XmlAttribute("type",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_TblLayoutType? Type { get; set; }
        public Layout()
        {}

        /// <summary>
        /// Only a Layout source is read; copying a null Type clears this one.
        /// </summary>
        public void Copy(object obj)
        {
            if(obj is Layout)
            {
                this.Type = (obj as Layout).Type;
            }
        }
    }
}

/*
 * Represents the tblStyle table property, one val attribute holding an unvalidated string, and
 * copies it from another Style.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    [XmlRoot("tblStyle", Namespace = Constants.Main)]
    public class Style : XmlSerializable , ITablePropElement, ICopyable
    {
        [XmlAttribute("val",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public String Value { get; set; }
        public Style()
        {
        }

        /// <summary>
        /// Copies the string reference from another Style; any other object leaves Value unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if(obj is Style)
            {
                this.Value = (obj as Style).Value;
            }
        }
    }
}

/*
 * Represents the tblLook table property, a val attribute that must be a four-character string
 * passing the shared hexadecimal check, and copies it from another Look.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    [XmlRoot("tblLook", Namespace = Constants.Main)]
    public class Look : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// (Conditional Table Behaviors)
        /// </summary>
        [XmlAttribute("val", Namespace = Constants.Main, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Value
        {
            get
            {
                return value;
            }
            // Here value is the incoming argument, so storing into the field needs this.value.
            set
            {
                // Four characters that pass the hex check, such as 04A0, are stored; 4A0 throws
                // ArgumentException, and null fails earlier on Length with NullReferenceException.
                if (value.Length == 4 && (DocumentFormat.OpenXml.Lite.Helper.Helpers.ParseHexadecimalValue(value)))
                {
                    this.value = value;
                    return;
                }
                throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 4!");
            }
        }
        [XmlIgnore]
        private string value;

        public Look()
        {
        }
        public void Copy(object obj)
        {
            if(obj is Look)
            {
                // Copies the field directly, skipping the setter's check, so a never-set null
                // copies too.
                this.value = (obj as Look).value;
            }
        }
    }
}

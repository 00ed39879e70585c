/*
 * Represents the bidiVisual table property as an element whose optional qualified val attribute
 * holds a nullable ST_OnOff, and copies that value from another instance through ICopyable.
 */
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    [XmlRoot("bidiVisual", Namespace = Constants.Main)]
    public class BidiVisual : XmlSerializable, ITablePropElement, ICopyable
    {
        [XmlAttribute("val",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_OnOff? Value { get; set; }
        public BidiVisual()
        {}
        /// <summary>
        /// Copies Value only when obj is a BidiVisual; any other object, null included, leaves this
        /// instance unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if(obj is BidiVisual)
            {
                this.Value = (obj as BidiVisual).Value;
            }
        }
    }
}

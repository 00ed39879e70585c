/*
 * Represents the tblOverlap table property with a non-nullable ST_TblOverlap val attribute and
 * copies that value from another Overlap.
 */
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    [XmlRoot("tblOverlap", Namespace = Constants.Main)]
    public class Overlap : XmlSerializable , ITablePropElement, ICopyable
    {
        [XmlAttribute("val",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TblOverlap Value { get; set; }
        public Overlap()
        {}
        /// <summary>
        /// Arguments that are not an Overlap, and null, leave Value as it is.
        /// </summary>
        public void Copy(object obj)
        {
            if(obj is Overlap)
            {
                this.Value = (obj as Overlap).Value;
            }
        }
    }
}

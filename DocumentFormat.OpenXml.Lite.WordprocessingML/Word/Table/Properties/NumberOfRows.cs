/*
 * Represents the tblStyleRowBandSize table property as one non-nullable int val attribute, 0 in a
 * new instance, and copies it from another NumberOfRows.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// (Number of Rows per Table Band)
    /// </summary>
    [XmlRoot("tblStyleRowBandSize", Namespace = Constants.Main)]
    public class NumberOfRows : XmlSerializable, ITablePropElement, ICopyable
    {
        [XmlAttribute("val",
            Namespace = Constants.Main,
            Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value { get; set; }
        public NumberOfRows()
        {}
        /// <summary>
        /// Anything other than a NumberOfRows, null included, is ignored and Value stays unchanged.
        /// </summary>
        public void Copy(object obj)
        {
            if(obj is NumberOfRows)
            {
                this.Value = (obj as NumberOfRows).Value;
            }
        }
    }
}

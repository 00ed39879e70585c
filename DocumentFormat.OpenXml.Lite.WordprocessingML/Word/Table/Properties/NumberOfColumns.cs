/*
 * Represents the tblStyleColBandSize table property as one int val attribute without the Optional
 * marker, so a new instance holds 0 until set, and copies that number from another
 * NumberOfColumns.
 */
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// (Number of Columns per Row in a Table Band)
    /// </summary>
    [XmlRoot("tblStyleColBandSize", Namespace = Constants.Main)]
    public class NumberOfColumns : XmlSerializable, ITablePropElement, ICopyable
    {
        [XmlAttribute("val",
            Namespace = Constants.Main,
            Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Value { get; set; }
        public NumberOfColumns()
        {
        }
        /// <summary>
        /// Ignores any argument that is not a NumberOfColumns.
        /// </summary>
        public void Copy(object obj)
        {
            if(obj is NumberOfColumns)
            {
                this.Value = (obj as NumberOfColumns).Value;
            }
        }

    }
}

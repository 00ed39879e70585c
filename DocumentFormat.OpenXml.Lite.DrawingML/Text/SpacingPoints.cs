/*
 * Expresses spacing in points in the spcPts element, as one ISpacing choice.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// With the unit given in the summary, a Value of 1200 stands for 12 points.
    /// </summary>
    [XmlRoot("spcPts", Namespace = Namespaces.DrawingML.Main)]
    public class SpacingPoints : XmlSerializable, ISpacing
    {
        /// <summary>
        /// 1/100 of a point.
        /// </summary>
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
        public int Value { get; set; }
    }
}

/*
 * Expresses spacing as a percentage in the spcPct element, as one ISpacing choice.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// With the unit given in the summary, a Value of 150000 stands for 150 percent.
    /// </summary>
    [XmlRoot("spcPct", Namespace = Namespaces.DrawingML.Main)]
    public class SpacingPercent : XmlSerializable, ISpacing
    {
        /// <summary>
        /// 1/1000 of a percent.
        /// </summary>
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
        public int Value { get; set; }
    }
}

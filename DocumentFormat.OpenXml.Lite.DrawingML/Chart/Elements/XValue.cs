/*
 * Defines the xVal and yVal wrappers, each holding a single child typed by an interface, so any
 * implementing class can be placed inside.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
    /// <summary>
    /// X values
    /// </summary>
    [XmlRoot("xVal", Namespace = Constants.DrawingMLChartNamespace)]
    public class XValue : XmlSerializable
    {
        /// <summary>
        /// Accepts any ICategoryElement, such as a number reference or a number literal.
        /// </summary>
        [XmlElement("", Namespace = Constants.DrawingMLChartNamespace)]
        public ICategoryElement Element { get; set; }
    }

    /// <summary>
    /// Y values
    /// </summary>
    [XmlRoot("yVal", Namespace = Constants.DrawingMLChartNamespace)]
    public class YValue : XmlSerializable
    {
        [XmlElement("", Namespace = Constants.DrawingMLChartNamespace)]
        public IChartValueElement Element { get; set; }
    }
}

/*
 * LineBreak is a break inside a paragraph. It implements IParagraphElement and can carry its own
 * optional run properties.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// Line Break
    /// </summary>
    [XmlRoot("br", Namespace = Constants.DrawingMlNamespace)]
    public class LineBreak : XmlSerializable, IParagraphElement
    {
        /// <summary>
        /// Run Properties
        /// </summary>
        [Optional]
        [XmlElement("rPr", Namespace = Constants.DrawingMlNamespace)]
        public RunProperties RunProperties
        {
            // Null when the break has no run properties of its own.
            get;
            set;
        }
    }
}

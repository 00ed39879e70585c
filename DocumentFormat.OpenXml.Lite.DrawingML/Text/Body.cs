/*
 * Body is the text body of a shape. It holds body properties, optional list styles and a sequence
 * of paragraphs.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    /// <summary>
    /// Shape Text Body
    /// </summary>
    [XmlRoot("txBody", Namespace = Constants.DrawingMlNamespace)]
    public class Body : XmlSerializable
    {
        /// <summary>
        /// Shape Text Body Properties
        /// </summary>
        [XmlElement("bodyPr", Namespace = Constants.DrawingMlNamespace)]
        public BodyProperties Properties
        {
            get;
            set;
        }

        /// <summary>
        /// Text List Styles
        /// </summary>
        [XmlElement("lstStyle", Namespace = Constants.DrawingMlNamespace)]
        [Optional]
        public TextListStyles Styles
        {
            // Styles is not created by the constructor and stays null until it is set.
            get;
            set;
        }

        /// <summary>
        /// Shape List of Paragraphs
        /// </summary>
        [XmlElement("p", Namespace = Constants.DrawingMlNamespace)]
        public XmlList<Paragraph> Paragraphs
        {
            // The paragraphs use XmlElement, not XmlArray, so each one is a direct p child with no
            // wrapper element. For example, two paragraphs give two sibling p elements after
            // bodyPr.
            get;
            set;
        }

        /// <summary>
        /// The constructor creates the required properties and an empty paragraph list, so a new
        /// Body can have paragraphs added without null checks.
        /// </summary>
        public Body()
        {
            Properties = new BodyProperties();
            Paragraphs = new XmlList<Paragraph>();
        }
    }
}

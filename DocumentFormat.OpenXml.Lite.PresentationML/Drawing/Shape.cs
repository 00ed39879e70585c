/*
 * Maps the PresentationML shape element "sp" to a class for XML serialization. It holds an
 * optional background-fill flag as an attribute and five child elements: non-visual properties,
 * shape properties, style, text body and extension list. It also implements IShapeElement, so it
 * can be handled as one kind of shape element.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.PresentationML.Drawing
{
    [XmlRoot("sp", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
    public class Shape : XmlSerializable, IShapeElement
    {
        /// <summary>
        /// Null means the useBgFill attribute is left out, which is distinct from an explicit
        /// false.
        /// </summary>
        private bool? useBgFill;

        [XmlAttribute("useBgFill", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public bool? UseBackgroundFill
        {
            get { return useBgFill; }
            set { useBgFill = value; }
        }

        /// <summary>
        /// Unlike Style, Body and ExtensionList, this element and spPr carry no [Optional] mark.
        /// </summary>
        private NonVisualShapeProperties nvSpPr;

        [XmlElement("nvSpPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public NonVisualShapeProperties NonVisualProperties
        {
            get { return nvSpPr; }
            set { nvSpPr = value; }
        }

        private ShapeProperties spPr;

        [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public ShapeProperties Properties
        {
            get { return spPr; }
            set { spPr = value; }
        }

        private Style style;

        [XmlElement("style", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        [Optional]
        public Style Style
        {
            get { return style; }
            set { style = value; }
        }

        /// <summary>
        /// The text body is kept under the DrawingML Body type but is written as the PresentationML
        /// "txBody" element.
        /// </summary>
        private Body txBody;

        [Optional]
        [XmlElement("txBody", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public Body Body
        {
            get { return txBody; }
            set { txBody = value; }
        }

        private ExtensionList extLst;

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/presentationml/2006/main")]
        public ExtensionList ExtensionList
        {
            get { return extLst; }
            set { extLst = value; }
        }
    }
}

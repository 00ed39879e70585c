/*
 * Models a theme's style matrix and the default settings for drawn objects. FormatScheme holds
 * four lists, each wrapped in its own container element. Line styles map to ln items and effect
 * styles to effectStyle items. The fill and background fill lists leave the item name empty, as
 * other properties typed by an interface such as IFillProperty do. Defaults groups optional shape
 * properties, body properties, list styles, a shape style and an extension list, and each of these
 * may be absent.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Effect;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Style
{
    /// <summary>
    /// Format scheme: the style matrix of the theme
    /// </summary>
    [XmlRoot("fmtScheme", Namespace = Constants.DrawingMlNamespace)]
    public class FormatScheme : XmlSerializable
    {
        /// <summary>
        /// Name
        /// </summary>
        [Optional]
        [XmlAttribute("name", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Name { get; set; }

        /// <summary>
        /// Fill styles
        /// </summary>
        [XmlArray("fillStyleLst", Namespace = Constants.DrawingMlNamespace)]
        [XmlArrayItem("", Namespace = Constants.DrawingMlNamespace)]
        public XmlList<IFillProperty> FillStyles { get; set; }

        /// <summary>
        /// Line styles
        /// </summary>
        [XmlArray("lnStyleLst", Namespace = Constants.DrawingMlNamespace)]
        [XmlArrayItem("ln", Namespace = Constants.DrawingMlNamespace)]
        public XmlList<Line> LineStyles { get; set; }

        /// <summary>
        /// Effect styles
        /// </summary>
        [XmlArray("effectStyleLst", Namespace = Constants.DrawingMlNamespace)]
        [XmlArrayItem("effectStyle", Namespace = Constants.DrawingMlNamespace)]
        public XmlList<EffectStyle> EffectStyles { get; set; }

        /// <summary>
        /// Background fill styles
        /// </summary>
        [XmlArray("bgFillStyleLst", Namespace = Constants.DrawingMlNamespace)]
        [XmlArrayItem("", Namespace = Constants.DrawingMlNamespace)]
        public XmlList<IFillProperty> BackgroundFillStyles { get; set; }

        /// <summary>
        /// Unlike Name, the four lists carry no Optional mark, so each is created empty here and a
        /// newly built scheme holds no null list.
        /// </summary>
        public FormatScheme()
        {
            // FillStyles and BackgroundFillStyles are typed by the IFillProperty marker, so any
            // fill kind that implements it, such as solid or gradient, can be stored side by side
            // in one list.
            FillStyles = new XmlList<IFillProperty>();
            // LineStyles holds full Line objects, one for each ln element inside lnStyleLst.
            LineStyles = new XmlList<Line>();
            // EffectStyles holds one EffectStyle for each effectStyle element inside
            // effectStyleLst.
            EffectStyles = new XmlList<EffectStyle>();
            BackgroundFillStyles = new XmlList<IFillProperty>();
        }
    }

    /// <summary>
    /// Object defaults (spDef, lnDef, txDef)
    /// </summary>
    public class Defaults : XmlSerializable
    {
        /// <summary>
        /// Shape properties
        /// </summary>
        [Optional]
        [XmlElement("spPr", Namespace = Constants.DrawingMlNamespace)]
        public ShapeProperties ShapeProperties { get; set; }

        /// <summary>
        /// Body properties
        /// </summary>
        [Optional]
        [XmlElement("bodyPr", Namespace = Constants.DrawingMlNamespace)]
        public BodyProperties BodyProperties { get; set; }

        /// <summary>
        /// List styles
        /// </summary>
        [Optional]
        [XmlElement("lstStyle", Namespace = Constants.DrawingMlNamespace)]
        public TextListStyles ListStyles { get; set; }

        /// <summary>
        /// Shape style
        /// </summary>
        [Optional]
        [XmlElement("style", Namespace = Constants.DrawingMlNamespace)]
        public Color.Style Style { get; set; }

        /// <summary>
        /// Extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.DrawingMlNamespace)]
        public ExtensionList ExtensionList { get; set; }
    }
}

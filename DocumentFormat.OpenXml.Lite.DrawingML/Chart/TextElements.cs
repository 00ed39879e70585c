/*
 * Map chart text and surface elements onto XML through System.Xml.Serialization attributes.
 * RichText pairs body properties and a list style with a paragraph list, Title and Wall group
 * chart-namespace children each marked OptionalAttribute, and Wall links Thickness and
 * PictureOptions with shape properties. RichText's two-argument constructor builds a complete
 * one-paragraph, one-run tree, so a caller can set a single styled string in one step, while the
 * parameterless constructor prepares only an empty paragraph list.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    /// <summary>
    /// The root element sits in the chart namespace, but all three children use Constants.Main, so
    /// one rich element mixes both namespaces.
    /// </summary>
    [XmlRoot("rich", Namespace=Constants.Chart)]
    public class RichText : XmlSerializable, IChartTextElement
    {
        [XmlElement("bodyPr", Namespace=Constants.Main)]
        public BodyProperties BodyProperties { get; set; }

        [OptionalAttribute]
        [XmlElement("lstStyle", Namespace=Constants.Main)]
        public TextListStyles TextListStyles { get; set; }

        [XmlElement("p", Namespace=Constants.Main)]
        public XmlList<Paragraph> Paragraphs { get; set; }

        /// <summary>
        /// Creates a new instance of the <see cref="RichText"/> class.
        /// </summary>
        public RichText() {
            // Paragraphs is created here so callers can Add at once; BodyProperties and
            // TextListStyles stay null until set.
            Paragraphs = new XmlList<Paragraph>();
        }

        /// <summary>
        /// Creates a new instance of the <see cref="RichText"/> class.
        /// </summary>
        /// <param name="text">Text to set</param>
        /// <param name="properties">Properties to set</param>
        public RichText(string text, RunProperties properties) {
            // Trace: RichText("Sales", props) gives an empty BodyProperties and one Paragraph
            // whose Elements hold a single Run with Text "Sales" and Properties props.
            Paragraphs = new XmlList<Paragraph>();
            // bodyPr is the only child here without OptionalAttribute, and this constructor fills
            // it with a default instance while the parameterless one leaves it null.
            BodyProperties = new BodyProperties();

            Paragraph paragraph = new Paragraph();
            Run run = new Run { Text = new SimpleText(text) }
            ;
            // The run takes the argument as given; passing null leaves Run.Properties null.
            run.Properties = properties;

            // The run goes into the paragraph before the paragraph joins the list, so every
            // RichText built this way holds exactly one paragraph with one run.
            paragraph.Elements.Add(run);
            Paragraphs.Add(paragraph);
        }
    }

    [XmlRoot("title", Namespace=Constants.Chart)]
    public class Title : XmlSerializable
    {
        [OptionalAttribute]
        [XmlElement("tx", Namespace=Constants.Chart)]
        public Text ChartText { get; set; }

        [OptionalAttribute]
        [XmlElement("layout", Namespace=Constants.Chart)]
        public Layout Layout { get; set; }

        [OptionalAttribute]
        [XmlElement("overlay", Namespace=Constants.Chart)]
        public NullableValue<bool> Overlay { get; set; }

        [OptionalAttribute]
        [XmlElement("spPr", Namespace=Constants.Chart)]
        public ShapeProperties ShapeProperties { get; set; }

        [OptionalAttribute]
        [XmlElement("txPr", Namespace=Constants.Chart)]
        public TextProperties TextProperties { get; set; }

        [OptionalAttribute]
        [XmlElement("extLst", Namespace=Constants.Chart)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Unlike every other class in this file, Wall carries no XmlRoot attribute.
    /// </summary>
    public class Wall : XmlSerializable
    {
        [OptionalAttribute]
        [XmlElement("thickness", Namespace=Constants.Chart)]
        public Thickness Thickness { get; set; }

        [OptionalAttribute]
        [XmlElement("spPr", Namespace=Constants.Chart)]
        public ShapeProperties ShapeProperties { get; set; }

        [OptionalAttribute]
        [XmlElement("pictureOptions", Namespace=Constants.Chart)]
        public PictureOptions PictureOptions { get; set; }

        [OptionalAttribute]
        [XmlElement("extLst", Namespace=Constants.Chart)]
        public ExtensionList ExtensionList { get; set; }
    }

    [XmlRoot("thickness", Namespace=Constants.Chart)]
    public class Thickness : XmlSerializable
    {
        /// <summary>
        /// Value is a uint, so a negative thickness cannot be stored, and the val attribute is
        /// written namespace-qualified.
        /// </summary>
        [XmlAttribute("val", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public uint Value { get; set; }
    }

    [XmlRoot("pictureOptions", Namespace=Constants.Chart)]
    public class PictureOptions : XmlSerializable
    {
        [OptionalAttribute]
        [XmlElement("applyToFront", Namespace=Constants.Chart)]
        public NullableValue<bool> ApplyToFront { get; set; }

        [OptionalAttribute]
        [XmlElement("applyToSides", Namespace=Constants.Chart)]
        public NullableValue<bool> ApplyToSides { get; set; }

        [OptionalAttribute]
        [XmlElement("applyToEnd", Namespace=Constants.Chart)]
        public NullableValue<bool> ApplyToEnd { get; set; }

        /// <summary>
        /// The picture format wraps the ST_PictureFormat enum rather than a raw string.
        /// </summary>
        [OptionalAttribute]
        [XmlElement("pictureFormat", Namespace=Constants.Chart)]
        public NullableValue<DrawingML.Types.ST_PictureFormat> PictureFormat { get; set; }

        [OptionalAttribute]
        [XmlElement("pictureStackUnit", Namespace=Constants.Chart)]
        public NullableValue<double> PictureStackUnit { get; set; }
    }
}

/*
 * Maps the chart dLbls element onto a class whose properties each bind to one child element in the
 * chart namespace through XmlElement attributes. The constructor creates the per-label list, and
 * all other children start as null until the caller sets them or they are filled when reading.
 * Labels holds per-label entries. The remaining properties hold settings shared by the whole
 * group, such as which parts of a label to show, number format, position and separator text.
 * LeaderLines reuses LineBar, so it carries only shape properties.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
    // §21.2.2.49
    [XmlRoot("dLbls", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class DataLabels : XmlSerializable
    {
        public DataLabels()
        {
            // Created up front so labels can be added straight away without a null check; every
            // other property here stays null until assigned.
            Labels = new XmlList<DataLabel>();
        }

        /// <summary>
        /// The only member without [Optional]; it binds each dLbl element to one entry of the list,
        /// and right after construction it is empty rather than null.
        /// </summary>
        [XmlElement("dLbl", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public XmlList<DataLabel> Labels { get; set; }

        [Optional]
        [XmlElement("delete", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> Delete { get; set; }

        [XmlElement("numFmt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NumberFormat NumberFormat { get; set; }

        [Optional]
        [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public ShapeProperties ShapeProperties { get; set; }

        [Optional]
        [XmlElement("txPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public TextProperties TextProperties { get; set; }

        /// <summary>
        /// Uses the RequiredValue wrapper while the show flags use NullableValue, so the two kinds
        /// are read and assigned through different wrapper types.
        /// </summary>
        [Optional]
        [XmlElement("dLblPos", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<ST_DLblPos> DataLabelPosition { get; set; }

        [XmlElement("showLegendKey", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<bool> ShowLegendKey { get; set; }

        [Optional]
        [XmlElement("showVal", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> ShowValue { get; set; }

        [Optional]
        [XmlElement("showCatName", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> ShowCategoryName { get; set; }

        [Optional]
        [XmlElement("showSerName", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> ShowSeriesName { get; set; }

        [XmlElement("showPercent", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<bool> ShowPercent { get; set; }

        [XmlElement("showBubbleSize", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<bool> ShowBubbleSize { get; set; }

        /// <summary>
        /// Held as SimpleText rather than the boolean or enum wrappers its neighbours use.
        /// </summary>
        [Optional]
        [XmlElement("separator", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public SimpleText Separator { get; set; }

        [XmlElement("showLeaderLines", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<bool> ShowLeaderLines { get; set; }

        [Optional]
        [XmlElement("leaderLines", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public LineBar LeaderLines { get; set; }

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public ExtensionList ExtensionList { get; set; }
    }
}

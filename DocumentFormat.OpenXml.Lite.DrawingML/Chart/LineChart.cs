/*
 * Maps the chart lineChart element onto a class that also implements IChartElement, so a line
 * chart can be handled alongside other chart element types through that interface. Its series list
 * is created in the constructor. Grouping, color variation, shared data labels, drop lines,
 * high-low lines, up-down bars, marker and smoothing flags stay null until set. The two axis id
 * properties are the only members not marked [Optional].
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    // §21.2.2.94
    [XmlRoot("lineChart", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class LineChart : XmlSerializable, IChartElement
    {
        public LineChart()
        {
            // Marked [Optional] below but still created here, so series can be added directly
            // after construction.
            Series = new XmlList<LineSeries>();
        }

        [XmlElement("grouping", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<ST_Grouping> Grouping { get; set; }

        [XmlElement("varyColors", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<bool> VaryColors { get; set; }

        [Optional]
        [XmlElement("ser", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public XmlList<LineSeries> Series { get; set; }

        [Optional]
        [XmlElement("dLbls", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public DataLabels DataLabels { get; set; }

        [Optional]
        [XmlElement("dropLines", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public LineBar DropLines { get; set; }

        [Optional]
        [XmlElement("hiLowLines", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public LineBar HighLowLines { get; set; }

        [Optional]
        [XmlElement("upDownBars", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public UpDownBars UpDownBars { get; set; }

        /// <summary>
        /// A plain boolean flag for the whole chart, unlike the Marker element type used on
        /// DataPoint.
        /// </summary>
        [Optional]
        [XmlElement("marker", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> Marker { get; set; }

        [Optional]
        [XmlElement("smooth", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> Smooth { get; set; }
        /// <summary>
        /// Shares the element name axId with Axis2Id, so the two are told apart only by position:
        /// this one stands for the first axId element, Axis2Id for the second.
        /// </summary>
        [XmlElement("axId", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> Axis1Id { get; set; }

        [XmlElement("axId", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> Axis2Id { get; set; }

        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }
}

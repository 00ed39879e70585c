/*
 * Models the DrawingML barChart element, a bar or column chart group inside a plot area. It holds
 * the group's series, its bar spacing and the two axis ids that bind it to axes. Properties follow
 * the schema sequence, and the constructor starts both repeating collections out empty.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart
{
    [XmlRoot("barChart", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class BarChart : XmlSerializable, IChartElement
    {
        /// <summary>
        /// barDir selects horizontal bars or vertical columns.
        /// </summary>
        [XmlElement("barDir", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<ST_BarDir> Direction { get; set; }

        [XmlElement("grouping", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<ST_BarGrouping> Grouping { get; set; }

        [XmlElement("varyColors", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<bool> VaryColors { get; set; }

        [Optional]
        [XmlElement("ser", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public XmlList<BarSeries> Series { get; set; }

        [XmlElement("dLbls", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public DataLabels DataLabels { get; set; }

        /// <summary>
        /// Gap between bar clusters as a percentage of bar width; the schema allows 0 to 500, which
        /// is why the type is unsigned.
        /// </summary>
        [Optional]
        [XmlElement("gapWidth", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<uint> GapWidth { get; set; }

        /// <summary>
        /// Signed because the schema allows -100 to 100: negative values separate the bars within a
        /// category, while positive values make them overlap.
        /// </summary>
        [Optional]
        [XmlElement("overlap", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<int> Overlap { get; set; }

        [XmlElement("serLines", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public XmlList<SeriesLine> SeriesLines { get; set; }

        /// <summary>
        /// Both ids serialize under the same axId name. The schema requires exactly two, each equal
        /// to the AxisId of an axis in the same plot area, for example a category axis and a
        /// ValueAxis.
        /// </summary>
        [XmlElement("axId", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> Axis1Id { get; set; }

        [XmlElement("axId", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> Axis2Id { get; set; }

        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }

        /// <summary>
        /// Series and SeriesLines start as empty lists so that series can be added right away
        /// without a null check.
        /// </summary>
        public BarChart()
        {
            Series = new XmlList<BarSeries>();
            SeriesLines = new XmlList<SeriesLine>();
        }
    }
}

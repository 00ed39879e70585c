/*
 * Maps the DrawingML chart valAx element, the numeric axis of a chart, to an object whose
 * properties can be set directly. Each property's attribute gives the element name and chart
 * namespace it corresponds to, and [Optional] marks the elements that may be left unset. The
 * properties are declared in the same order as the schema's valAx sequence, so new ones should be
 * placed to keep that order. AxisId and CrossAxesId link this axis to its perpendicular partner
 * and to the axId pairs held by chart groups such as BarChart.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Transformation;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes
{
    [XmlRoot("valAx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class ValueAxis : XmlSerializable, IAxis
    {
        /// <summary>
        /// Other elements refer to this axis by this number: a chart group's axId and the partner
        /// axis's crossAx must hold the same value to link to it.
        /// </summary>
        [XmlElement("axId", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> AxisId { get; set; }

        /// <summary>
        /// Required in the schema, so it has no [Optional] mark; it holds the axis orientation and
        /// any fixed minimum, maximum or log base.
        /// </summary>
        [XmlElement("scaling", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public Scaling Scaling { get; set; }

        /// <summary>
        /// True hides the axis while it stays defined in the chart.
        /// </summary>
        [Optional]
        [XmlElement("delete", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<bool> Delete { get; set; }

        [XmlElement("axPos", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<ST_AxPos> AxisPosition { get; set; }

        [Optional]
        [XmlElement("majorGridlines", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public Gridlines MajorGridlines { get; set; }

        [XmlElement("minorGridlines", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public Gridlines MinorGridlines { get; set; }

        [Optional]
        [XmlElement("title", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public Title Title { get; set; }

        [Optional]
        [XmlElement("numFmt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NumberFormat NumberFormat { get; set; }

        [Optional]
        [XmlElement("majorTickMark", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<ST_TickMark> MajorTickMark { get; set; }

        [Optional]
        [XmlElement("minorTickMark", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public NullableValue<ST_TickMark> MinorTickMark { get; set; }

        [XmlElement("tickLblPos", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public NullableValue<ST_TickLblPos> TickLabelPosition { get; set; }

        [Optional]
        [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public ShapeProperties ShapeProperties { get; set; }

        [Optional]
        [XmlElement("txPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public TextProperties TextProperties { get; set; }

        /// <summary>
        /// Id of the perpendicular axis this one crosses. For example, if a category axis has
        /// AxisId 1 and this axis has AxisId 2, this axis sets CrossAxesId to 1 and the category
        /// axis sets its own to 2.
        /// </summary>
        [XmlElement("crossAx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<uint> CrossAxesId { get; set; }

        /// <summary>
        /// The schema offers a choice here between crosses, a named crossing point, and crossesAt,
        /// a numeric value. The empty element name leaves the actual name to whichever
        /// IAxesCrossElement implementation is assigned.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public IAxesCrossElement Crosses { get; set; }

        [XmlElement("crossBetween", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public RequiredValue<ST_CrossBetween> CrossBetween { get; set; }

        /// <summary>
        /// Spacing between major tick marks in axis values; for example, 20 on a 0 to 100 axis
        /// places ticks at 0, 20, 40, 60, 80 and 100.
        /// </summary>
        [Optional]
        [XmlElement("majorUnit", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        public RequiredValue<double> MajorUnit { get; set; }

        [XmlElement("minorUnit", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public RequiredValue<double> MinorUnit { get; set; }

        /// <summary>
        /// Scales the labels shown on the axis, for example showing values in thousands, without
        /// changing the plotted data.
        /// </summary>
        [XmlElement("dispUnits", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public DisplayUnits DisplayUnits { get; set; }

        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }
}

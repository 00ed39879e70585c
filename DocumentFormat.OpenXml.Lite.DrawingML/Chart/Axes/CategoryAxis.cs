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
    /// <summary>
    /// Category axis
    /// </summary>
    [XmlRoot("catAx", Namespace = Constants.Chart)]
    public class CategoryAxis : XmlSerializable, IAxis
    {
        /// <summary>
        /// Gets or sets the axis id
        /// </summary>
        [XmlElement("axId", Namespace = Constants.Chart)]
        public RequiredValue<uint> AxisId { get; set; }

        /// <summary>
        /// Gets or sets the scaling
        /// </summary>
        [XmlElement("scaling", Namespace = Constants.Chart)]
        public Scaling Scaling { get; set; }

        /// <summary>
        /// Gets or sets whether the axis is deleted
        /// </summary>
        [Optional]
        [XmlElement("delete", Namespace = Constants.Chart)]
        public NullableValue<bool> Delete { get; set; }

        /// <summary>
        /// Gets or sets the axis position
        /// </summary>
        [XmlElement("axPos", Namespace = Constants.Chart)]
        public RequiredValue<ST_AxPos> AxisPosition { get; set; }

        /// <summary>
        /// Gets or sets the major gridlines
        /// </summary>
        [Optional]
        [XmlElement("majorGridlines", Namespace = Constants.Chart)]
        public Gridlines MajorGridlines { get; set; }

        /// <summary>
        /// Gets or sets the minor gridlines
        /// </summary>
        [Optional]
        [XmlElement("minorGridlines", Namespace = Constants.Chart)]
        public Gridlines MinorGridlines { get; set; }

        /// <summary>
        /// Gets or sets the title
        /// </summary>
        [Optional]
        [XmlElement("title", Namespace = Constants.Chart)]
        public Title Title { get; set; }

        /// <summary>
        /// Gets or sets the number format
        /// </summary>
        [Optional]
        [XmlElement("numFmt", Namespace = Constants.Chart)]
        public NumberFormat NumberFormat { get; set; }

        /// <summary>
        /// Gets or sets the major tick mark
        /// </summary>
        [Optional]
        [XmlElement("majorTickMark", Namespace = Constants.Chart)]
        public NullableValue<ST_TickMark> MajorTickMark { get; set; }

        /// <summary>
        /// Gets or sets the minor tick mark
        /// </summary>
        [Optional]
        [XmlElement("minorTickMark", Namespace = Constants.Chart)]
        public NullableValue<ST_TickMark> MinorTickMark { get; set; }

        /// <summary>
        /// Gets or sets the tick label position
        /// </summary>
        [Optional]
        [XmlElement("tickLblPos", Namespace = Constants.Chart)]
        public NullableValue<ST_TickLblPos> TickLabelPosition { get; set; }

        /// <summary>
        /// Gets or sets the shape properties
        /// </summary>
        [Optional]
        [XmlElement("spPr", Namespace = Constants.Chart)]
        public ShapeProperties ShapeProperties { get; set; }

        /// <summary>
        /// Gets or sets the text properties
        /// </summary>
        [Optional]
        [XmlElement("txPr", Namespace = Constants.Chart)]
        public TextProperties TextProperties { get; set; }

        /// <summary>
        /// Gets or sets the id of the crossing axis
        /// </summary>
        [XmlElement("crossAx", Namespace = Constants.Chart)]
        public RequiredValue<uint> CrossAxesId { get; set; }

        /// <summary>
        /// Gets or sets where the axis crosses
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = Constants.Chart)]
        public IAxesCrossElement Crosses { get; set; }

        /// <summary>
        /// Gets or sets whether the axis type is automatic
        /// </summary>
        [Optional]
        [XmlElement("auto", Namespace = Constants.Chart)]
        public NullableValue<bool> Auto { get; set; }

        /// <summary>
        /// Gets or sets the label offset
        /// </summary>
        [Optional]
        [XmlElement("lblOffset", Namespace = Constants.Chart)]
        public NullableValue<uint> LabelOffset { get; set; }

        /// <summary>
        /// Gets or sets whether multi-level labels are off
        /// </summary>
        [Optional]
        [XmlElement("noMultiLvlLbl", Namespace = Constants.Chart)]
        public NullableValue<bool> NoMultiLevelLabels { get; set; }

        /// <summary>
        /// Gets or sets the extension list
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.Chart)]
        public ExtensionList ExtensionList { get; set; }
    }

    /// <summary>
    /// Where the axis crosses its crossing axis
    /// </summary>
    [XmlRoot("crosses", Namespace = Constants.Chart)]
    public class Crosses : RequiredValue<ST_Crosses>, IAxesCrossElement
    {
    }

    /// <summary>
    /// The value at which the axis crosses its crossing axis
    /// </summary>
    [XmlRoot("crossesAt", Namespace = Constants.Chart)]
    public class CrossesAt : RequiredValue<double>, IAxesCrossElement
    {
    }
}

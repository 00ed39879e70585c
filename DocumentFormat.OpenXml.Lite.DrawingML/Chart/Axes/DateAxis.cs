/*
 * Models the chart schema's date axis (dateAx) as an object whose properties map one-to-one to
 * child elements in the chart namespace. The members without the Optional flag carry the axis
 * identity, its position, its scaling and the id of the axis it crosses. The Optional members
 * describe gridlines, title, ticks, labels, formatting and time units. Implementing IAxis lets it
 * fill any slot typed as an axis, and it reuses Gridlines, NumberFormat and ShapeProperties from
 * the other chart files.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using TextProperties = DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties.TextProperties;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes
{
	/// <summary>
	/// Properties are declared in the order of the child elements in the schema's date-axis
	/// sequence; keep that order when adding or moving members.
	/// </summary>
	[XmlRoot("dateAx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
	public class DateAxis : XmlSerializable, IAxis
	{
		/// <summary>
		/// Id that another axis points back to through its crossAx element, so it must be unique
		/// among the axes of one plot area.
		/// </summary>
		[XmlElement("axId", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		public RequiredValue<uint> AxisId { get; set; }

		[XmlElement("scaling", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		public Transformation.Scaling Scaling { get; set; }

		[XmlElement("delete", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public NullableValue<bool> Delete { get; set; }

		[XmlElement("axPos", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		public RequiredValue<ST_AxPos> AxisPosition { get; set; }

		[XmlElement("majorGridlines", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public Elements.Gridlines MajorGridlines { get; set; }

		[XmlElement("minorGridlines", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public Elements.Gridlines MinorGridlines { get; set; }

		[XmlElement("title", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public Title Title { get; set; }

		[XmlElement("numFmt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public Properties.NumberFormat NumberFormat { get; set; }

		[XmlElement("majorTickMark", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public NullableValue<ST_TickMark> MajorTickMark { get; set; }

		[XmlElement("minorTickMark", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public NullableValue<ST_TickMark> MinorTickMark { get; set; }

		[XmlElement("tickLblPos", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public NullableValue<ST_TickLblPos> TickLabelPosition { get; set; }

		[XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public ShapeProperties ShapeProperties { get; set; }

		[XmlElement("txPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public TextProperties TextProperties { get; set; }

		/// <summary>
		/// Holds the AxisId of the perpendicular axis, so a pair of axes refer to each other: a
		/// date axis with id 1 and a value axis with id 2 store 2 and 1 here.
		/// </summary>
		[XmlElement("crossAx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		public RequiredValue<uint> CrossAxesId { get; set; }

		/// <summary>
		/// The empty element name leaves the tag to the assigned object, which is one of the
		/// schema's alternative elements saying where this axis crosses the other one.
		/// </summary>
		[XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public IAxesCrossElement Crosses { get; set; }

		[XmlElement("auto", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public NullableValue<bool> Auto { get; set; }

		/// <summary>
		/// Distance of the labels from the axis; the schema limits it to 0 through 1000 percent.
		/// </summary>
		[XmlElement("lblOffset", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public NullableValue<uint> LabelOffset { get; set; }

		/// <summary>
		/// Unit (days, months or years) that the date values on the axis are grouped by.
		/// </summary>
		[XmlElement("baseTimeUnit", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public NullableValue<ST_TimeUnit> BaseTimeUnit { get; set; }

		/// <summary>
		/// Read together with MajorTimeUnit: a MajorUnit of 3 with a MajorTimeUnit of months puts a
		/// major tick every three months.
		/// </summary>
		[XmlElement("majorUnit", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public RequiredValue<double> MajorUnit { get; set; }

		[XmlElement("majorTimeUnit", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public NullableValue<ST_TimeUnit> MajorTimeUnit { get; set; }

		/// <summary>
		/// Same pairing as MajorUnit, with MinorTimeUnit, for the minor ticks.
		/// </summary>
		[XmlElement("minorUnit", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public RequiredValue<double> MinorUnit { get; set; }

		[XmlElement("minorTimeUnit", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public NullableValue<ST_TimeUnit> MinorTimeUnit { get; set; }

		[XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public ExtensionList ExtensionList { get; set; }
	}
}

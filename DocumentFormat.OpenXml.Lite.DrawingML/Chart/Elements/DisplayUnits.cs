/*
 * Describes how a value axis scales its numbers for display. DisplayUnits holds one unit, either a
 * custom divisor or a built-in unit, and an optional label with its own layout, text, shape and
 * text formatting. Both unit classes implement IDisplayUnit, so either one can fill the same slot.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using TextProperties = DocumentFormat.OpenXml.Lite.DrawingML.Text.Properties.TextProperties;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
	[XmlRoot("dispUnits", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
	public class DisplayUnits : XmlSerializable
	{
		/// <summary>
		/// The empty element name leaves the tag to the assigned object; CustomDisplayUnit and
		/// BuiltInDisplayUnit below declare custUnit and builtInUnit as their root names.
		/// </summary>
		[XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		public IDisplayUnit DisplayUnit { get; set; }

		[XmlElement("dispUnitsLbl", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public DisplayUnitsLabel Label { get; set; }

		[XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public ExtensionList ExtensionList { get; set; }
	}

	[XmlRoot("custUnit", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
	public class CustomDisplayUnit : XmlSerializable, IDisplayUnit
	{
		/// <summary>
		/// Divisor applied to axis values; for example, 1000 shows 25000 as 25.
		/// </summary>
		[XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
		public double Value { get; set; }
	}

	[XmlRoot("builtInUnit", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
	public class BuiltInDisplayUnit : XmlSerializable, IDisplayUnit
	{
		/// <summary>
		/// Nullable, so the val attribute can be left out when no built-in unit is set.
		/// </summary>
		[XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public ST_BuiltInUnit? Value { get; set; }
	}

	[XmlRoot("dispUnitsLbl", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
	public class DisplayUnitsLabel : XmlSerializable
	{
		[XmlElement("layout", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public Layout Layout { get; set; }

		[XmlElement("tx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public Text Text { get; set; }

		[XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public ShapeProperties ShapeProperties { get; set; }

		[XmlElement("txPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public TextProperties TextProperties { get; set; }
	}
}

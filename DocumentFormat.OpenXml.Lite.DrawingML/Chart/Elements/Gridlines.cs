/*
 * Line formatting for one set of gridlines; it has no XmlRoot, so its tag comes from the property
 * that refers to it, such as majorGridlines on DateAxis.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Elements
{
	public class Gridlines : XmlSerializable
	{
		[XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
		[Optional]
		public ShapeProperties ShapeProperties { get; set; }
	}
}

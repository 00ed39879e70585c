using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using XmlProperties = DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;


namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
	/// <summary>
	/// Describes a DrawingML connector shape (cxnSp) for XML mapping: non-visual properties, shape
	/// properties, and an optional style and extension list, each bound to a child element in the
	/// DrawingML main namespace. It implements IGroupShape, so it can sit among the children of a
	/// GroupShape.
	/// </summary>
	[XmlRoot(ElementName = "cxnSp", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class ConnectionShape : XmlSerializable, IGroupShape
	{
		[XmlElement(ElementName = "nvCxnSpPr", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public XmlProperties.NonVisualConnectionShapeProperties NonVisualProperties { get; set; }

		[XmlElement(ElementName = "spPr", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public XmlProperties.ShapeProperties Properties { get; set; }

		[XmlElement(ElementName = "style", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public Color.Style Style { get; set; }

		[Optional]
		[XmlElement(ElementName = "extLst", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public ExtensionList ExtensionList { get; set; }
	}  // class
}  // namespace

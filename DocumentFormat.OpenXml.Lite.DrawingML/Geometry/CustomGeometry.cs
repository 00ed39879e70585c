/*
 * Models a DrawingML custom geometry (custGeom) and its text rectangle for XML mapping.
 * CustomGeometry implements IGeometry and holds six child elements, all marked Optional: adjust
 * values, shape guides, adjust handles, connection sites, the text rectangle and the path list.
 * GeometryRectangle supplies the rect child, with its four edges as the l, t, r and b attributes.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Transformation;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;


namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
	[XmlRoot(ElementName = "custGeom", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class CustomGeometry : XmlSerializable, IGeometry
	{
		[Optional]
		[XmlElement(ElementName = "avLst", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public AdjustValueList AdjustValues { get; set; }

		/// <summary>
		/// Shape guides reuse the AdjustValueList type, so avLst and gdLst share one element layout
		/// and differ only by element name.
		/// </summary>
		[XmlElement(ElementName = "gdLst", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public AdjustValueList ShapeGuides { get; set; }

		[Optional]
		[XmlElement(ElementName = "ahLst", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public AdjustHandle AdjustHandleList { get; set; }

		[XmlElement(ElementName = "cxnLst", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public ConnectionSiteList ShapeConnectionSites { get; set; }

		[Optional]
		[XmlElement(ElementName = "rect", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public GeometryRectangle TextRectangle { get; set; }

		[XmlElement(ElementName = "pathLst", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public ShapePaths ShapePaths { get; set; }
	}  // class

	// the text rectangle of a custom geometry takes guide names as well as coordinates
	[XmlRoot(ElementName = "rect", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class GeometryRectangle : XmlSerializable
	{
		/// <summary>
		/// Edges are strings, not numbers; a value that is not numeric passes through here
		/// unchanged, with no parsing or range check.
		/// </summary>
		[XmlAttribute(AttributeName = "l", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string Left { get; set; }

		[XmlAttribute(AttributeName = "t", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string Top { get; set; }

		[XmlAttribute(AttributeName = "r", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string Right { get; set; }

		[XmlAttribute(AttributeName = "b", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string Bottom { get; set; }
	}  // class
}  // namespace

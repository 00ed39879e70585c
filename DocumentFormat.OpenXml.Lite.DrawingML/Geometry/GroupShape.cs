/*
 * Describes a DrawingML group shape (grpSp) that nests other shapes: non-visual and group-level
 * visual properties, a list of child shapes and an optional extension list. Because GroupShape
 * itself implements IGroupShape, a group can hold further groups as well as connection shapes and
 * graphic frames.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using XmlProperties = DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;


namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
	[XmlRoot(ElementName = "grpSp", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class GroupShape : XmlSerializable, IGroupShape
	{
		[XmlElement(ElementName = "nvGrpSpPr", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public XmlProperties.NonVisualGroupShapeProperties NonVisualProperties { get; set; }

		[XmlElement(ElementName = "grpSpPr", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public XmlProperties.GroupShapeProperties VisualProperties { get; set; }

		/// <summary>
		/// Initialized to an empty list, so a newly built group has a non-null Elements collection
		/// until a caller assigns null.
		/// </summary>
		[XmlElement(ElementName = "", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public XmlList<IGroupShape> Elements { get; set; } = new XmlList<IGroupShape>();

		[XmlElement(ElementName = "extLst", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public ExtensionList ExtensionList { get; set; }
	}  // class
}  // namespace

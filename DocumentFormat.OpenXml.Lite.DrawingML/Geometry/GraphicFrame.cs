/*
 * Describes a DrawingML graphic frame (graphicFrame): non-visual properties, a 2-D transform from
 * the Transformation namespace, the Graphic wrapper and an optional extension list. Implementing
 * IGroupShape lets it appear as a child of a GroupShape.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Transformation;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using XmlProperties = DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Properties;


namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
	[XmlRoot(ElementName = "graphicFrame", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class GraphicFrame : XmlSerializable, IGroupShape
	{
		[XmlElement(ElementName = "nvGraphicFramePr", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public XmlProperties.NonVisualGraphicFrameProperties NonVisualProperties { get; set; }

		/// <summary>
		/// The frame has no spPr child; its xfrm element is mapped directly on the frame instead.
		/// </summary>
		[XmlElement(ElementName = "xfrm", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public Transform2d Transform2d { get; set; }

		[XmlElement(ElementName = "graphic", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public Graphic Graphic { get; set; }

		[Optional]
		[XmlElement(ElementName = "extLst", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public ExtensionList ExtensionList { get; set; }
	}  // class
}  // namespace

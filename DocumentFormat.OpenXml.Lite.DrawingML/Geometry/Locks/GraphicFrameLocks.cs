/*
 * Maps graphicFrameLocks, the editing locks of a graphic frame, as six nullable bool attributes
 * plus an optional extension list. A null flag leaves that lock unstated, which is distinct from
 * an explicit false.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;


namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Locks
{
	[XmlRoot(ElementName = "graphicFrameLocks", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class GraphicFrameLocks : XmlSerializable
	{
		/// <summary>
		/// Attribute names are the XML names read and written, so renaming one changes the document
		/// format.
		/// </summary>
		[XmlAttribute(AttributeName = "noGrp", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowShapeGrouping { get; set; }

		/// <summary>
		/// noDrilldown appears only in this lock type of the three, and this type has no rotation
		/// lock.
		/// </summary>
		[XmlAttribute(AttributeName = "noDrilldown", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowSelectionOfChildShapes { get; set; }

		[XmlAttribute(AttributeName = "noSelect", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowShapeSelection { get; set; }

		[Optional]
		[XmlAttribute(AttributeName = "noChangeAspect", Form = XmlSchemaForm.Qualified)]
		public bool? DisallowAspectRatioChanging { get; set; }

		[XmlAttribute(AttributeName = "noMove", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowShapeMoving { get; set; }

		[XmlAttribute(AttributeName = "noResize", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowShapeResizing { get; set; }

		[XmlElement(ElementName = "extLst", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		[Optional]
		public ExtensionList ExtensionList { get; set; }
	}  // class
}  // namespace

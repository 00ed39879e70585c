/*
 * Maps the cxnSpLocks element, the editing locks of a connection shape. Each of its ten flags is a
 * nullable bool bound to one attribute, so a flag can be true, false or left unset as null, and
 * unset stays distinct from false; an optional extension list follows as a child element.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;


namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry.Locks
{
	[XmlRoot(ElementName = "cxnSpLocks", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class ConnectionShapeLocks : XmlSerializable
	{
		[XmlAttribute(AttributeName = "noGrp", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowShapeGrouping { get; set; }

		[Optional]
		[XmlAttribute(AttributeName = "noSelect", Form = XmlSchemaForm.Qualified)]
		public bool? DisallowShapeSelection { get; set; }

		/// <summary>
		/// Unlike GraphicFrameLocks, this type carries a rotation lock.
		/// </summary>
		[XmlAttribute(AttributeName = "noRot", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowShapeRotation { get; set; }

		[XmlAttribute(AttributeName = "noChangeAspect", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowAspectRatioChanging { get; set; }

		[Optional]
		[XmlAttribute(AttributeName = "noMove", Form = XmlSchemaForm.Qualified)]
		public bool? DisallowShapeMoving { get; set; }

		[Optional]
		[XmlAttribute(AttributeName = "noResize", Form = XmlSchemaForm.Qualified)]
		public bool? DisallowShapeResizing { get; set; }

		/// <summary>
		/// The last four flags, for point editing, adjust handles, arrowheads and shape type,
		/// appear among the three lock types only here.
		/// </summary>
		[XmlAttribute(AttributeName = "noEditPoints", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowShapePointEditing { get; set; }

		[XmlAttribute(AttributeName = "noAdjustHandles", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowShowingAdjustHandles { get; set; }

		[XmlAttribute(AttributeName = "noChangeArrowheads", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowArrowheadChanges { get; set; }

		[XmlAttribute(AttributeName = "noChangeShapeType", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? DisallowShapeTypeChanges { get; set; }

		[Optional]
		[XmlElement(ElementName = "extLst", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public ExtensionList ExtensionList { get; set; }
	}  // class
}  // namespace

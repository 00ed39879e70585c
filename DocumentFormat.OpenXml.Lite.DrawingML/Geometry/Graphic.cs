/*
 * Maps the DrawingML graphic element and its graphicData child. Graphic wraps one GraphicData, and
 * GraphicData declares only the uri attribute, which is marked Optional.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using DocumentFormat.OpenXml.Lite.Xml;


namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
	[XmlRoot(ElementName = "graphic", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class Graphic : XmlSerializable
	{
		[XmlElement(ElementName = "graphicData", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public GraphicData Data { get; set; }
	}


	[XmlRoot(ElementName = "graphicData", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class GraphicData : XmlSerializable
	{
		/// <summary>
		/// Uri is a plain string; its format is not checked here.
		/// </summary>
		[XmlAttribute(AttributeName = "uri", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public string Uri { get; set; }
	}  // class
}  // namespace

/*
 * Maps a DrawingML connection reference to XML as two unsigned attributes, id and idx; both are
 * uint, so negative values cannot be stored.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
	[XmlRoot(ElementName = "", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class Connection : XmlSerializable
	{
		[XmlAttribute(AttributeName = "id", Form = XmlSchemaForm.Qualified)]
		public uint Id { get; set; }

		[XmlAttribute(AttributeName = "idx", Form = XmlSchemaForm.Qualified)]
		public uint Index { get; set; }
	}  // class
}  // namespace

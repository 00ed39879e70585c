/*
 * Maps a connection-site list: ConnectionSiteList wraps any number of cxn elements, and each
 * ConnectionSite holds an ang attribute and a pos child element read into a Position.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Transformation;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
	[XmlRoot(ElementName = "cxnLst", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class ConnectionSiteList : XmlSerializable
	{
		[Optional]
		[XmlElement(ElementName = "cxn", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public XmlList<ConnectionSite> Sites { get; set; }

		public ConnectionSiteList()
		{
			// Sites starts empty rather than null, so a list with no sites still has a collection
			// to add to.
			Sites = new XmlList<ConnectionSite>();
		}
	}  // class

	[XmlRoot(ElementName = "cxn", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
	public class ConnectionSite : XmlSerializable
	{
		/// <summary>
		/// Angle is kept as a string and is not parsed to a number here.
		/// </summary>
		[XmlAttribute(AttributeName = "ang", Form = XmlSchemaForm.Qualified)]
		public string Angle { get; set; }

		[XmlElement(ElementName = "pos", Namespace = @"http://schemas.openxmlformats.org/drawingml/2006/main")]
		public Position Position { get; set; }
	}  // class
}  // namespace

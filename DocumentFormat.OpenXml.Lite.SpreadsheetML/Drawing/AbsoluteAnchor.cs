/*
 * Serializable model of an absolute drawing anchor: a start point, a size, the graphic being
 * placed and its client-data flags, all as elements in the spreadsheet drawing namespace.
 */
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Drawing
{
	[XmlRoot("absoluteAnchor", Namespace = Constants.Drawing)]
	public class AbsoluteAnchor : XmlSerializable, ICellAnchor
	{
		[XmlElement("from", Namespace = Constants.Drawing)]
		public Point From { get; set; }

		[XmlElement("extent", Namespace = Constants.Drawing)]
		public Extent Extent { get; set; }

		[XmlElement("", Namespace = Constants.Drawing)]
		public IGraphicObject Graphic { get; set; }

		[XmlElement("clientData", Namespace = Constants.Drawing)]
		public ClientData ClientData { get; set; }
	}
}

/*
 * Maps the numFmt element: a format code for numbers on an axis or label, and whether that format
 * follows the source data.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Properties
{
	[XmlRoot("numFmt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
	public class NumberFormat : XmlSerializable
	{
		[XmlAttribute("formatCode", Form = XmlSchemaForm.Qualified)]
		public string FormatCode { get; set; }

		/// <summary>
		/// Nullable, so the attribute is left out unless it is set; true keeps the format linked to
		/// the source data.
		/// </summary>
		[XmlAttribute("sourceLinked", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? SourceLinked { get; set; }
	}
}

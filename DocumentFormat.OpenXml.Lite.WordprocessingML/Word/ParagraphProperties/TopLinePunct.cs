/*
 * Binds the topLinePunct paragraph element to a class that adds nothing beyond its base class
 * SimpleProperty.
 */
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
	[XmlRoot("topLinePunct", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class TopLinePunct : SimpleProperty
	{
	}
}

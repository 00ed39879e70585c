/*
 * Binds the wordWrap paragraph element to a class that adds only its XML root name to
 * SimpleProperty.
 */
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
	[XmlRoot("wordWrap", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class WordWrap : SimpleProperty
	{
	}
}

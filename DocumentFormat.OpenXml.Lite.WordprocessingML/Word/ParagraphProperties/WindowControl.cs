/*
 * Binds the widowControl paragraph element to WindowControl, which adds nothing but the XML root
 * name to SimpleProperty.
 */
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
	[XmlRoot("widowControl", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class WindowControl : SimpleProperty
	{
	}
}

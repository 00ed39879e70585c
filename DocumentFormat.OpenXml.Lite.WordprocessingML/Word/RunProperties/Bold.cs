/*
 * Maps b to a SimpleProperty carrying just the optional on/off val attribute.
 */
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
	[XmlRoot("b", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class Bold : SimpleProperty
	{
	}
}

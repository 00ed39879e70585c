using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.RunProperties
{
	/// <summary>
	/// Maps w:caps; the on/off value comes from SimpleProperty.
	/// </summary>
	[XmlRoot("caps", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class Capital : SimpleProperty
	{
	}
}

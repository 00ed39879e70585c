/*
 * Represents the paragraph textDirection element, whose single val attribute holds an
 * ST_TextDirection value. The backing field is a non-nullable enum, so an instance that never set
 * it carries the enum's default member.
 */
using DocumentFormat.OpenXml.Lite.Interfaces;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
	[XmlRoot("textDirection", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class TextDirection : XmlSerializable, IParagraphPropElement, ICopyable
	{
		private ST_TextDirection textDirection;
		
		[XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public ST_TextDirection Value
		{
			get => textDirection;
			set => textDirection = value;
		}
		
		/// <summary>
		/// Takes the value only from another TextDirection; null or any other type fails the type
		/// test and leaves this instance unchanged.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is TextDirection)
			{
				Value = (obj as TextDirection).Value;
			}
		}
	}
}

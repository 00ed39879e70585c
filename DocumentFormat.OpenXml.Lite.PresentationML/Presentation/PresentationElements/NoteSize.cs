using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Types;
using System.Xml.Serialization;
using System.Xml.Schema;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements
{
    /// <summary>
    /// Notes page size. Width and Height are long here, while SlideSize uses int for the same cx/cy
    /// attributes.
    /// </summary>
    public class NoteSize : XmlSerializable
    {
        [XmlAttribute("cx", Form = XmlSchemaForm.Qualified)]
        public long Width { get; set; }
        [XmlAttribute("cy", Form = XmlSchemaForm.Qualified)]
        public long Height { get; set; }
        public NoteSize()
        {
        }
    }
}

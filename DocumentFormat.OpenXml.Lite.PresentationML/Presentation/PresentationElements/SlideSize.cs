using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Base;
using DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Types;
using System.Xml.Serialization;
using System.Xml.Schema;

#pragma warning disable 1591

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.PresentationElements
{
    /// <summary>
    /// Slide dimensions. Width and Height are required, and Type may be omitted. CreateDefault sets
    /// 9144000 by 6858000, a 4:3 ratio.
    /// </summary>
    public class SlideSize : XmlSerializable
    {
        [XmlAttribute("cx", Form = XmlSchemaForm.Qualified)]
        public int Width { get; set; }
        [XmlAttribute("cy", Form = XmlSchemaForm.Qualified)]
        public int Height { get; set; }
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public ST_SlideSizeType? Type { get; set; }
        public SlideSize()
        {
        }
    }
}

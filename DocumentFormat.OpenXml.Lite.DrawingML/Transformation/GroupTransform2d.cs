/*
 * Maps the xfrm element for a group. Rotation and the two flips are attributes, and the elements
 * give the group's offset and extent plus a second offset and extent for the child coordinate
 * space. Every member is nullable or a reference and is marked Optional.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Geometry;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Transformation
{
    [XmlRoot("xfrm", Namespace = Namespaces.DrawingML.Main)]
    public class GroupTransform2d : XmlSerializable
    {
        /// <summary>
        /// Null means no rotation attribute was given, while 0 is a stated value.
        /// </summary>
        [XmlAttribute("rot", Form = XmlSchemaForm.Qualified), Optional]
        public int? Rotation { get; set; }
        [XmlAttribute("flipH", Form = XmlSchemaForm.Qualified), Optional]
        public bool? HorizontalFlip { get; set; }
        [XmlAttribute("flipV", Form = XmlSchemaForm.Qualified), Optional]
        public bool? VerticalFlip { get; set; }
        [XmlElement("off", Namespace = Namespaces.DrawingML.Main)]
        [Optional] public Offset Offset { get; set; }
        [XmlElement("ext", Namespace = Namespaces.DrawingML.Main)]
        [Optional] public Extent Extents { get; set; }
        /// <summary>
        /// ChildOffset and ChildExtents reuse the Offset and Extent types under the chOff and chExt
        /// names.
        /// </summary>
        [XmlElement("chOff", Namespace = Namespaces.DrawingML.Main)]
        [Optional] public Offset ChildOffset { get; set; }
        [XmlElement("chExt", Namespace = Namespaces.DrawingML.Main)]
        [Optional] public Extent ChildExtents { get; set; }
    }
}

/*
 * Maps the DrawingML ln element, the outline settings of a shape. It combines four optional
 * attributes (width, cap, compound type, alignment) with optional children: a fill, a dash style
 * and a join style, each typed by an interface, head and tail end styles, and an extension list.
 * Every member is marked [Optional] and is either nullable or a reference type, so a new instance
 * sets nothing.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using DocumentFormat.OpenXml.Lite.DrawingML.Base;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Geometry
{
    [XmlRoot("ln",Namespace = DrawingSchema.Namespace)]
    public class Line : XmlSerializable
    {
        public Line()
        {
        }

        /// <summary>
        /// Width is an int here, while the other geometry classes shown use long for their
        /// measures.
        /// </summary>
        [XmlAttribute("w", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? Width { get; set; }

        [XmlAttribute("cap", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_LineCap? EndingType { get; set; } 

        [Optional]
        [XmlAttribute("cmpd", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_CompoundLine? Compound { get; set; } 

        [XmlAttribute("algn", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_PenAlignment? Alignment { get; set; }

        /// <summary>
        /// This slot and the two below use an empty element name and an interface type, so the
        /// object assigned decides what each holds. For the join slot, LineJoinBevel and
        /// MiterLineJoin both implement ILineJoinProperty.
        /// </summary>
        [XmlElement("",Namespace = DrawingSchema.Namespace)]
        [Optional]
        public ILineFillProperty LineFillProperty { get; set; }

        [XmlElement("",Namespace = DrawingSchema.Namespace)]
        [Optional]
        public ILineDashProperty LineDashProperty { get; set; }

        [XmlElement("",Namespace = DrawingSchema.Namespace)]
        [Optional]
        public ILineJoinProperty LineJoinProperty { get; set; }

        [XmlElement("headEnd",Namespace = DrawingSchema.Namespace)]
        [Optional]
        public EndStyle HeadEndStyle { get; set; }

        [Optional]
        [XmlElement("tailEnd",Namespace = DrawingSchema.Namespace)]
        public EndStyle TailEndStyle { get; set; }

        [XmlElement("extLst",Namespace = DrawingSchema.Namespace)]
        [Optional]
        public ExtensionList ExtensionList { get; set; }
    }
}

/*
 * Maps the DrawingML effectLst element: a flat set of up to eight named effect children, each held
 * in its own property and each marked [Optional]. Each effect appears at most once, because every
 * property holds a single object rather than a list. Because it implements IEffectProperty, it is
 * one of the forms an EffectStyle can hold.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Style;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Visual;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Effect
{
    [XmlRoot("effectLst", Namespace = DrawingSchema.Namespace)]
    public class EffectList : XmlSerializable, IEffectProperty
    {
        /// <summary>
        /// Nothing is set up here, so every effect property starts null until a caller assigns it.
        /// </summary>
        public EffectList()
        {
        }
        
        /// <summary>
        /// Each property below maps one fixed element name to its own effect type.
        /// </summary>
        [XmlElement("blur", Namespace = DrawingSchema.Namespace)]
        [Optional]
        public Blur Blur { get; set; }

        [XmlElement("fillOverlay", Namespace = DrawingSchema.Namespace)]
        [Optional]
        public FillOverlay FillOverlay { get; set; }

        [Optional]
        [XmlElement("glow", Namespace = DrawingSchema.Namespace)]
        public Glow Glow { get; set; }

        [XmlElement("innerShdw", Namespace = DrawingSchema.Namespace)]
        [Optional]
        public InnerShadow InnerShadow { get; set; }

        [Optional]
        [XmlElement("outerShdw", Namespace = DrawingSchema.Namespace)]
        public OuterShadow OuterShadow { get; set; }

        [XmlElement("prstShdw", Namespace = DrawingSchema.Namespace)]
        [Optional]
        public PresetShadow PresetShadow { get; set; }

        [XmlElement("reflection", Namespace = DrawingSchema.Namespace)]
        [Optional]
        public Reflection Reflection { get; set; }

        [Optional]
        [XmlElement("softEdge", Namespace = DrawingSchema.Namespace)]
        public SoftEdge SoftEdge { get; set; }
    }
}

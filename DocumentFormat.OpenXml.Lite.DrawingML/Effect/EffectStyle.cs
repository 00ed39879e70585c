/*
 * Maps the DrawingML effectStyle element: one required effect slot typed by the IEffectProperty
 * interface, plus optional 3D scene and 3D shape settings.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Visual;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Effect
{
    [XmlRoot("effectStyle", Namespace = DrawingSchema.Namespace)]
    public class EffectStyle : XmlSerializable
    {
        public EffectStyle()
        {
        }

        /// <summary>
        /// The element name is left empty and the type is an interface, so what fills this slot is
        /// set by whichever class is assigned, such as EffectList or EffectDag, which both
        /// implement IEffectProperty.
        /// </summary>
        [XmlElement("", Namespace = DrawingSchema.Namespace)]
        public IEffectProperty EffectProperty
        {
            get;set;
        }

        [XmlElement("scene3d",Namespace = DrawingSchema.Namespace)]
        [Optional]
        public Scene3dProperties Scene3dProperties { get; set; }

        [Optional]
        [XmlElement("sp3d",Namespace = DrawingSchema.Namespace)]
        public Shape3dProperties Shape3dProperties { get; set;}
    }
}

/*
 * Maps the DrawingML effectDag element onto an object: two optional qualified attributes, type and
 * name, plus an ordered list of child elements typed only by the IContainerElement interface.
 * Because it implements IEffectProperty, an EffectStyle can hold it in its EffectProperty slot.
 */
using System;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Effect
{
    [XmlRoot("effectDag", Namespace = DrawingSchema.Namespace)]
    public class EffectDag : XmlSerializable,IEffectProperty
    {
        public EffectDag()
        {
            // The list is created here so that a new instance holds an empty list rather than
            // null, and callers can add items without allocating one first.
            Elements = new XmlList<IContainerElement>();
        }

        [XmlAttribute("type", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public ST_EffectContainerType? Type { get; set; }
        
        [Optional]
        [XmlAttribute("name", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Name { get; set; }

        [XmlElement("",Namespace = DrawingSchema.Namespace)]
        public XmlList<IContainerElement> Elements { get; set; }
    }
}

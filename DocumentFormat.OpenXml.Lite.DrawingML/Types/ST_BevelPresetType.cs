/*
 * Names the twelve preset bevel shapes, each bound by XmlEnumAttribute to its camel-case XML
 * token, so XML text maps by token rather than by the C# member name.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    /// <summary>
    /// Members carry implicit values 0 to 11 in declaration order; inserting or reordering members
    /// shifts those numbers but leaves the XML tokens unchanged.
    /// </summary>
    public enum ST_BevelPresetType {
        
        [System.Xml.Serialization.XmlEnumAttribute("relaxedInset")]
        RelaxedInset,
        
        [System.Xml.Serialization.XmlEnumAttribute("circle")]
        Circle,
        
        [System.Xml.Serialization.XmlEnumAttribute("slope")]
        Slope,
        
        [System.Xml.Serialization.XmlEnumAttribute("cross")]
        Cross,
        
        [System.Xml.Serialization.XmlEnumAttribute("angle")]
        Angle,
        
        [System.Xml.Serialization.XmlEnumAttribute("softRound")]
        SoftRound,
        
        [System.Xml.Serialization.XmlEnumAttribute("convex")]
        Convex,
        
        [System.Xml.Serialization.XmlEnumAttribute("coolSlant")]
        CoolSlant,
        
        [System.Xml.Serialization.XmlEnumAttribute("divot")]
        Divot,
        
        [System.Xml.Serialization.XmlEnumAttribute("riblet")]
        Riblet,
        
        [System.Xml.Serialization.XmlEnumAttribute("hardEdge")]
        HardEdge,
        
        [System.Xml.Serialization.XmlEnumAttribute("artDeco")]
        ArtDeco,
    }
}

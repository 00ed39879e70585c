/*
 * Maps the five blend modes to their XML tokens; over and mult are the short forms for Overlay and
 * Multiplay.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_BlendMode {
        
        [System.Xml.Serialization.XmlEnumAttribute("over")]
        Overlay,
        
        [System.Xml.Serialization.XmlEnumAttribute("mult")]
        Multiplay,
        
        [System.Xml.Serialization.XmlEnumAttribute("screen")]
        Screen,
        
        [System.Xml.Serialization.XmlEnumAttribute("darken")]
        Darken,
        
        [System.Xml.Serialization.XmlEnumAttribute("lighten")]
        Lighten,
    }
}

/*
 * Maps chart axis positions to the one-letter tokens b, l, r and t that XmlEnumAttribute gives
 * each member for XML serialization.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_AxPos {
        
        [System.Xml.Serialization.XmlEnumAttribute("b")]
        Bottom,
        
        [System.Xml.Serialization.XmlEnumAttribute("l")]
        Left,
        
        [System.Xml.Serialization.XmlEnumAttribute("r")]
        Right,
        
        [System.Xml.Serialization.XmlEnumAttribute("t")]
        Top,
    }
}

/*
 * Maps the error bar kinds both, minus and plus to like-named members for XML serialization.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_ErrBarType {
        
        [System.Xml.Serialization.XmlEnumAttribute("both")]
        Both,
        
        [System.Xml.Serialization.XmlEnumAttribute("minus")]
        Minus,
        
        [System.Xml.Serialization.XmlEnumAttribute("plus")]
        Plus,
    }
}

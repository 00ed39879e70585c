/*
 * Maps the layout target tokens inner and outer to Inner and Outer.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_LayoutTarget {
        
        [System.Xml.Serialization.XmlEnumAttribute("inner")]
        Inner,
        
        [System.Xml.Serialization.XmlEnumAttribute("outer")]
        Outer,
    }
}

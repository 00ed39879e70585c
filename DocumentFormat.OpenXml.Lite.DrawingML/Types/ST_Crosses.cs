/*
 * Maps the axis crossing tokens autoZero, max and min to AutoZero, Maximum and Minimum for XML
 * serialization.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_Crosses {
        
        [System.Xml.Serialization.XmlEnumAttribute("autoZero")]
        AutoZero,
        
        [System.Xml.Serialization.XmlEnumAttribute("max")]
        Maximum,
        
        [System.Xml.Serialization.XmlEnumAttribute("min")]
        Minimum,
    }
}

/*
 * Lists image compression states with their XML tokens; Printing and HighQualityPrinting serialize
 * as print and hqprint, and None as none.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_BlipCompression {
        
        [System.Xml.Serialization.XmlEnumAttribute("email")]
        Email,
        
        [System.Xml.Serialization.XmlEnumAttribute("screen")]
        Screen,
        
        [System.Xml.Serialization.XmlEnumAttribute("print")]
        Printing,
        
        [System.Xml.Serialization.XmlEnumAttribute("hqprint")]
        HighQualityPrinting,
        
        [System.Xml.Serialization.XmlEnumAttribute("none")]
        None,
    }
}

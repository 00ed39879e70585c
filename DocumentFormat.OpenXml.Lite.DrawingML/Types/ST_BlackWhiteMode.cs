/*
 * Lists the eleven black-and-white rendering modes, pairing each readable member name with the
 * abbreviated XML token it serializes as.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_BlackWhiteMode {
        
        /// <summary>
        /// The member is Color but its token is clr, and Automatic is auto; code that compares raw
        /// attribute text must use the token, not the name.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("clr")]
        Color,
        
        [System.Xml.Serialization.XmlEnumAttribute("auto")]
        Automatic,
        
        [System.Xml.Serialization.XmlEnumAttribute("gray")]
        Gray,
        
        [System.Xml.Serialization.XmlEnumAttribute("ltGray")]
        LightGray,
        
        [System.Xml.Serialization.XmlEnumAttribute("invGray")]
        InverseGray,
        
        [System.Xml.Serialization.XmlEnumAttribute("grayWhite")]
        GrayAndWhite,
        
        [System.Xml.Serialization.XmlEnumAttribute("blackGray")]
        BlackAndGray,
        
        [System.Xml.Serialization.XmlEnumAttribute("blackWhite")]
        BlackAndWhite,
        
        [System.Xml.Serialization.XmlEnumAttribute("black")]
        Black,
        
        [System.Xml.Serialization.XmlEnumAttribute("white")]
        White,
        
        [System.Xml.Serialization.XmlEnumAttribute("hidden")]
        Hidden,
    }
}

/*
 * Names the twelve theme color slots (four dark and light base colors, six accents and two
 * hyperlink colors), each bound to its XML token.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_ColorSchemeIndex {
        
        /// <summary>
        /// dk1, lt1, dk2 and lt2 alternate dark and light in declaration order, giving them
        /// implicit values 0 to 3.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("dk1")]
        Dark1,
        
        [System.Xml.Serialization.XmlEnumAttribute("lt1")]
        Light1,
        
        [System.Xml.Serialization.XmlEnumAttribute("dk2")]
        Dark2,
        
        [System.Xml.Serialization.XmlEnumAttribute("lt2")]
        Light2,
        
        [System.Xml.Serialization.XmlEnumAttribute("accent1")]
        Accent1,
        
        [System.Xml.Serialization.XmlEnumAttribute("accent2")]
        Accent2,
        
        [System.Xml.Serialization.XmlEnumAttribute("accent3")]
        Accent3,
        
        [System.Xml.Serialization.XmlEnumAttribute("accent4")]
        Accent4,
        
        [System.Xml.Serialization.XmlEnumAttribute("accent5")]
        Accent5,
        
        [System.Xml.Serialization.XmlEnumAttribute("accent6")]
        Accent6,
        
        /// <summary>
        /// The tokens hlink and folHlink map to Hyperlink and FollowedHyperlink.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("hlink")]
        Hyperlink,
        
        [System.Xml.Serialization.XmlEnumAttribute("folHlink")]
        FollowedHyperlink,
    }
}

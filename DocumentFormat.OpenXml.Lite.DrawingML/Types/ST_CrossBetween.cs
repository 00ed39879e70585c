/*
 * Maps the XML tokens between and midCat to Between and MidpointOfCategory.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_CrossBetween {
        
        [System.Xml.Serialization.XmlEnumAttribute("between")]
        Between,
        
        [System.Xml.Serialization.XmlEnumAttribute("midCat")]
        MidpointOfCategory,
    }
}

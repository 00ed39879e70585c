/*
 * Maps the effect container tokens sib and tree to Sibling and Tree.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_EffectContainerType {
        
        [System.Xml.Serialization.XmlEnumAttribute("sib")]
        Sibling,
        
        [System.Xml.Serialization.XmlEnumAttribute("tree")]
        Tree,
    }
}

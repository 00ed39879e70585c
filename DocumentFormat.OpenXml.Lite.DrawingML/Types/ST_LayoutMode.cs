/*
 * Maps the layout mode tokens edge and factor to Edge and Factor.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_LayoutMode {
        
        [System.Xml.Serialization.XmlEnumAttribute("edge")]
        Edge,
        
        [System.Xml.Serialization.XmlEnumAttribute("factor")]
        Factor,
    }
}

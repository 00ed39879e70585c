/*
 * Maps the error bar axis tokens x and y to X and Y.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_ErrDir {
        
        [System.Xml.Serialization.XmlEnumAttribute("x")]
        X,
        
        [System.Xml.Serialization.XmlEnumAttribute("y")]
        Y,
    }
}

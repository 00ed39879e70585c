/*
 * Maps bar chart direction to the XML tokens bar and col, for horizontal bars or vertical columns.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_BarDir {
        
        [System.Xml.Serialization.XmlEnumAttribute("bar")]
        Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("col")]
        Column,
    }
}

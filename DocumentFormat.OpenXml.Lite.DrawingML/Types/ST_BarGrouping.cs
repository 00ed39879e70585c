/*
 * Lists bar grouping modes with the exact strings written to and read from XML; unlike
 * ST_Grouping, it also has clustered.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_BarGrouping {
        
        [System.Xml.Serialization.XmlEnumAttribute("percentStacked")]
        PercentStacked,
        
        [System.Xml.Serialization.XmlEnumAttribute("clustered")]
        Clustered,
        
        [System.Xml.Serialization.XmlEnumAttribute("standard")]
        Standard,
        
        [System.Xml.Serialization.XmlEnumAttribute("stacked")]
        Stacked,
    }
}

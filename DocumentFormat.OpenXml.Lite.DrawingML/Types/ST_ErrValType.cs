/*
 * Lists the five ways an error bar value is set, mapping the short XML tokens cust, fixedVal,
 * stdDev and stdErr to spelled-out member names.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_ErrValType {
        
        [System.Xml.Serialization.XmlEnumAttribute("cust")]
        CustomErrorBars,
        
        [System.Xml.Serialization.XmlEnumAttribute("fixedVal")]
        FixedValue,
        
        [System.Xml.Serialization.XmlEnumAttribute("percentage")]
        Percentage,
        
        [System.Xml.Serialization.XmlEnumAttribute("stdDev")]
        StandardDeviation,
        
        [System.Xml.Serialization.XmlEnumAttribute("stdErr")]
        StandardError,
    }
}

/*
 * Lists compound line styles with their XML tokens; tri maps to ThinThickThin, and sng and dbl map
 * to Single and Double.
 */
using System;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    
    public enum ST_CompoundLine {
        
        [System.Xml.Serialization.XmlEnumAttribute("sng")]
        Single,
        
        [System.Xml.Serialization.XmlEnumAttribute("dbl")]
        Double,
        
        [System.Xml.Serialization.XmlEnumAttribute("thickThin")]
        ThickThin,
        
        [System.Xml.Serialization.XmlEnumAttribute("thinThick")]
        ThinThick,
        
        [System.Xml.Serialization.XmlEnumAttribute("tri")]
        ThinThickThin,
    }
}

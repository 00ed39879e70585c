/*
 * Lists how blank cells are shown (span, gap or zero), with each member serialized as its
 * lowercase XML token.
 */
using System;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    
    public enum ST_DispBlanksAs {
        
        [System.Xml.Serialization.XmlEnumAttribute("span")]
        Span,
        
        [System.Xml.Serialization.XmlEnumAttribute("gap")]
        Gap,
        
        [System.Xml.Serialization.XmlEnumAttribute("zero")]
        Zero,
    }
}

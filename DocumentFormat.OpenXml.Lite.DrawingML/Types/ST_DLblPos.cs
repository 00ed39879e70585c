/*
 * Lists the nine data label positions, binding each to its XML token: the one-letter sides b, l, r
 * and t, plus bestFit, ctr, inBase, inEnd and outEnd.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_DLblPos {
        
        [System.Xml.Serialization.XmlEnumAttribute("bestFit")]
        BestFit,
        
        /// <summary>
        /// These sides share tokens with ST_AxPos, but a cast between the two enums maps by number,
        /// so ST_AxPos.Bottom (0) becomes BestFit.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("b")]
        Bottom,
        
        [System.Xml.Serialization.XmlEnumAttribute("ctr")]
        Center,
        
        [System.Xml.Serialization.XmlEnumAttribute("inBase")]
        InBase,
        
        [System.Xml.Serialization.XmlEnumAttribute("inEnd")]
        InEnd,
        
        [System.Xml.Serialization.XmlEnumAttribute("l")]
        Left,
        
        [System.Xml.Serialization.XmlEnumAttribute("outEnd")]
        OutEnd,
        
        [System.Xml.Serialization.XmlEnumAttribute("r")]
        Right,
        
        [System.Xml.Serialization.XmlEnumAttribute("t")]
        Top,
    }
}

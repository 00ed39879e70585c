/*
 * Lists the nine built-in display units, hundreds through trillions, each serialized as its
 * camel-case XML token such as tenThousands.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Types {
    public enum ST_BuiltInUnit {
        
        /// <summary>
        /// Members rise in size in declaration order, so their implicit values 0 to 8 grow with the
        /// unit: Hundreds is 0 and Trillions is 8.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("hundreds")]
        Hundreds,
        
        [System.Xml.Serialization.XmlEnumAttribute("thousands")]
        Thousands,
        
        [System.Xml.Serialization.XmlEnumAttribute("tenThousands")]
        TenThousands,
        
        [System.Xml.Serialization.XmlEnumAttribute("hundredThousands")]
        HundredThousands,
        
        [System.Xml.Serialization.XmlEnumAttribute("millions")]
        Millions,
        
        [System.Xml.Serialization.XmlEnumAttribute("tenMillions")]
        TenMillions,
        
        [System.Xml.Serialization.XmlEnumAttribute("hundredMillions")]
        HundredMillions,
        
        [System.Xml.Serialization.XmlEnumAttribute("billions")]
        Billions,
        
        [System.Xml.Serialization.XmlEnumAttribute("trillions")]
        Trillions,
    }
}

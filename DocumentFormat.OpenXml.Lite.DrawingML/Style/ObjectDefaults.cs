/*
 * ObjectDefaults holds default settings for new shapes, lines and text in a theme. All three use
 * the same Defaults type, so only the element name (spDef, lnDef or txDef) tells them apart, and a
 * reader matches on that name. The shape defaults are the only ones without the Optional mark.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Style
{
    [XmlRoot("objectDefaults", Namespace = Constants.DrawingMlNamespace)]
    public class ObjectDefaults : XmlSerializable
    {
        [XmlElement("spDef", Namespace = Constants.DrawingMlNamespace)]
        public Defaults ShapeDefaults
        {
            get;
            set;
        }

        /// <summary>
        /// The line defaults are marked Optional, unlike the shape defaults above, so they may be
        /// absent.
        /// </summary>
        [Optional]
        [XmlElement("lnDef", Namespace = Constants.DrawingMlNamespace)]
        public Defaults LineDefaults
        {
            get;
            set;
        }

        [Optional]
        [XmlElement("txDef", Namespace = Constants.DrawingMlNamespace)]
        public Defaults TextDefaults
        {
            get;
            set;
        }

        /// <summary>
        /// The extension list is optional and is written as extLst in the DrawingML namespace.
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Constants.DrawingMlNamespace)]
        public ExtensionList ExtensionList
        {
            get;
            set;
        }
    }
}

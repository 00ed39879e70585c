/*
 * ThemeElements groups the color, font and format schemes and an optional extension list. A Theme
 * holds one of these under its themeElements element, and that element name comes from Theme's
 * property rather than from this class's XmlRoot. The three schemes carry no Optional mark, unlike
 * the extension list, and no constructor creates them, so they stay null until they are set or
 * read.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Base;
using DocumentFormat.OpenXml.Lite.DrawingML.Color;
using DocumentFormat.OpenXml.Lite.DrawingML.Font;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Style
{
    [XmlRoot("themeElemets", Namespace = Constants.DrawingMlNamespace)]
    public class ThemeElements : XmlSerializable
    {
        /// <summary>
        /// Color Scheme
        /// </summary>
        [XmlElement("clrScheme", Namespace = Constants.DrawingMlNamespace)]
        public ColorScheme ColorScheme
        {
            get;
            set;
        }

        /// <summary>
        /// Font Scheme
        /// </summary>
        [XmlElement("fontScheme", Namespace = Constants.DrawingMlNamespace)]
        public FontScheme FontScheme
        {
            get;
            set;
        }

        /// <summary>
        /// Format Scheme
        /// </summary>
        [XmlElement("fmtScheme", Namespace = Constants.DrawingMlNamespace)]
        public FormatScheme FormatScheme
        {
            get;
            set;
        }

        /// <summary>
        /// Extension List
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

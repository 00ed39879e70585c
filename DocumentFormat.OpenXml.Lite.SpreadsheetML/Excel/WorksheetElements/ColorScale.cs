/*
 * Holds a color scale as two lists that grow independently, one of cfvo entries and one of color
 * entries. The constructor creates both empty, so callers can add to them without a null check.
 */
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.WorksheetElements
{
    [XmlRoot("colorScale", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class ColorScale : Xml.XmlSerializable
    {
        [XmlElement("cfvo", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Xml.XmlList<CFVO> Cfvos { get; set; }
        [XmlElement("color", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Xml.XmlList<Color> Colors { get; set; }

        /// <summary>
        /// Nothing here ties the number of colors to the number of cfvo entries.
        /// </summary>
        public ColorScale()
        {
            Cfvos = new Xml.XmlList<CFVO>();
            Colors = new Xml.XmlList<Color>();
        }
    }
}

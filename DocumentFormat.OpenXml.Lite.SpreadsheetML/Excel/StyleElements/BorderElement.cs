/*
 * Holds one edge of a border, as used by each side property of Border: a style attribute and a
 * color child. The root name is empty, so the element name comes from the Border property that
 * holds it, such as 'left' or 'top'.
 */
namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Types;
    using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.RunProperties;
    using DocumentFormat.OpenXml.Lite.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlRoot("", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class BorderElement : XmlSerializable
    {
        /// <summary>
        /// Not nullable, so the style keeps the enum's default value until it is set.
        /// </summary>
        private ST_BorderStyle borderStyle;

        /// <summary>
        /// Null until assigned; neither property is marked Optional.
        /// </summary>
        private Color color;

        [XmlAttribute("style", Form = XmlSchemaForm.Qualified)]
        public ST_BorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; }
        }

        /// <summary>
        /// Gets or sets a value that represents the color of the border.
        /// </summary>
        [XmlElement("color", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }
    }
}
